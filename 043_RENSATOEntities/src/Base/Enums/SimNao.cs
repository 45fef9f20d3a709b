namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// Resposta sim ou não (a resposta da solicitação de elegibilidade).
    /// </summary>
    public enum SimNao
    {
        Nao = 0,
        Sim = 1
    }
}
