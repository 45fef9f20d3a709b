namespace RENSATO.Entities.Gemed.PEP.DTO
{
    /// <summary>
    /// Um volume de prontuário como as listas o mostram: paciente, identificação, o local padrão
    /// (onde fica arquivado) e o local e o usuário com que está agora.
    /// </summary>
    public class ProntuarioVolumeDTO
    {
        public int IdProntuarioVolume { get; set; }
        public int IdPaciente { get; set; }
        public string NomePaciente { get; set; }
        public string Identificacao { get; set; }
        public int IdProntuarioLocalPadrao { get; set; }
        public string LocalPadrao { get; set; }
        public int? IdProntuarioLocalAtual { get; set; }
        public string LocalAtual { get; set; }
        public int? IdUsuarioResponsavel { get; set; }
        public string UsuarioResponsavel { get; set; }
        public string Status { get; set; }
    }
}
