namespace RENSATO.Entities.Gemed.PEP.DTO
{
    /// <summary>
    /// Um local de armazenamento de prontuários como a lista de locais o devolve.
    /// </summary>
    public class LocalArmazenamentoProntuarioDTO
    {
        public int IdProntuarioLocal { get; set; }
        public string NomeProntuarioLocal { get; set; }
        public string Status { get; set; }
    }
}
