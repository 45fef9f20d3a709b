namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// Sexo do paciente nos relatórios (o cadastro guarda a letra: "M", "F").
    /// </summary>
    public enum Sexo
    {
        Masculino,
        Feminino
    }
}
