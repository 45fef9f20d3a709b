using System;
using System.Collections.Generic;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.PEP.Enums;

namespace RENSATO.Entities.Gemed.PEP.DTO
{
    /// <summary>
    /// Uma solicitação de volumes: quem pediu, de que local saem (origem) e para onde vão
    /// (destino), as datas de pedido, entrega e devolução, e os volumes; com a situação e a observação
    /// da solicitação gravada (a entidade), como a lista a cancela.
    /// </summary>
    public class ProntuarioSolicitacaoDTO : RENSATO.Entities.Gemed.PEP.Entities.ProntuarioSolicitacao
    {
        public int IdUsuarioSolicitante { get; set; }
        public string UsuarioSolicitante { get; set; }
        public int? IdLocalOrigem { get; set; }
        public string LocalOrigemNome { get; set; }
        public int? IdLocalDestino { get; set; }
        public string LocalDestinoNome { get; set; }
        public DateTime DataHoraSolicitacao { get; set; }
        public DateTime? DataHoraEntrega { get; set; }
        public DateTime? DataHoraDevolucao { get; set; }
        public List<ProntuarioVolumeSolicitacaoDTO> Volumes { get; set; } = new List<ProntuarioVolumeSolicitacaoDTO>();

        public string SituacaoDescricao => EnumUtils<ProntuarioSolicitacaoSituacao>.GetDescription(Situacao);
    }
}
