namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// Categoria do profissional; o código é o Identificador da ProfissionalCategoria.
    /// </summary>
    public enum CategoriaProfissional
    {
        Medico = 1,
        Enfermagem = 2
    }
}
