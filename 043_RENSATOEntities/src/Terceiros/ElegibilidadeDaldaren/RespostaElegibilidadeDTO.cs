using RENSATO.Entities.Gemed.Base.Enums;

namespace RENSATO.Entities.Gemed.Terceiros.ElegibilidadeDaldaren
{
    /// <summary>
    /// Resposta do servidor à verificação de elegibilidade de um agendamento (Elegibilidade/VerificarElegibilidade).
    /// </summary>
    public class RespostaElegibilidadeDTO
    {
        /// <summary>Campos da requisição que faltam preencher, quando há.</summary>
        public string MensagemValidacaoCampos { get; set; }

        public SimNao RespostaSolicitacao { get; set; }

        /// <summary>Motivos da negativa, quando o paciente não é elegível.</summary>
        public string MotivosNegativaTexto { get; set; }

        public string MensagemPadraoElegibilidade { get; set; }
    }
}
