using System.ComponentModel;
using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.PEP.Enums
{
    /// <summary>
    /// Situação de um volume dentro de uma solicitação. AguardandoEnvio é Solicitado e ENTREGUE é
    /// AguardandoRecebimento, como cada chamador os escreve (com os mesmos atributos).
    /// </summary>
    public enum ProntuarioSolicitacaoVolumeSituacao
    {
        [EnumDescription("S")] [Description("Aguardando envio")] Solicitado = 1,
        [EnumDescription("E")] [Description("Enviado - aguardando recebimento")] AguardandoRecebimento = 2,
        [EnumDescription("R")] [Description("Recebido")] Recebido = 3,
        [EnumDescription("D")] [Description("Devolvido")] Devolvido = 4,
        [EnumDescription("C")] [Description("Cancelado")] Cancelada = 5,

        [EnumDescription("S")] [Description("Aguardando envio")] AguardandoEnvio = Solicitado,
        [EnumDescription("E")] [Description("Enviado - aguardando recebimento")] ENTREGUE = AguardandoRecebimento
    }
}
