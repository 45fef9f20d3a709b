namespace RENSATO.Entities.Gemed.PEP.Enums
{
    /// <summary>
    /// Para quem o paciente é encaminhado: um profissional, ou um convênio (agendado com o profissional logado).
    /// </summary>
    public enum TipoEncaminhamento
    {
        Profissional = 0,
        Convenio = 1
    }
}
