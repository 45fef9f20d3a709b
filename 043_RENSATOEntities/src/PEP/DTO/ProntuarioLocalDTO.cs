namespace RENSATO.Entities.Gemed.PEP.DTO
{
    /// <summary>
    /// Um local de guarda de prontuários (arquivo, setor) numa lista de escolha.
    /// </summary>
    public class ProntuarioLocalDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Status { get; set; }
    }
}
