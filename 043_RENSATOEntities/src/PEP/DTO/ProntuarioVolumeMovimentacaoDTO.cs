using System;

namespace RENSATO.Entities.Gemed.PEP.DTO
{
    /// <summary>
    /// Uma movimentação de um volume (empréstimo, envio, recebimento, devolução): quando, de onde
    /// para onde e com quem ficou.
    /// </summary>
    public class ProntuarioVolumeMovimentacaoDTO
    {
        public int IdProntuarioVolumeMovimentacao { get; set; }
        public int IdProntuarioVolume { get; set; }
        public int IdPaciente { get; set; }
        public string VolumeIdentificacao { get; set; }
        public DateTime DataHora { get; set; }
        public string DescricaoTipo { get; set; }
        public string DescricaoSituacao { get; set; }
        public int? IdProntuarioLocal { get; set; }
        public string Origem { get; set; }
        public string Destino { get; set; }
        public int? IdProntuarioLocalResponsavel { get; set; }
        public int? IdUsuarioResponsavel { get; set; }
        public string NomeUsuarioResponsavel { get; set; }
    }
}
