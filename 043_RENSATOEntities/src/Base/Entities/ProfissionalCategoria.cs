namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Categoria de um profissional; Identificador é o código de CategoriaProfissional.
    /// </summary>
    public class ProfissionalCategoria
    {
        public int IdProfissionalCategoria { get; set; }
        public string Identificador { get; set; }
        public string Descricao { get; set; }
    }
}
