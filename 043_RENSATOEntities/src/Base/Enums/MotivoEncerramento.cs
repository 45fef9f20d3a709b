using System.ComponentModel;

namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// The TISS reason a treatment was closed ("motivo de encerramento"); the stored code is the member's number,
    /// which wcGmcAutorizacao's frmCadAutorizacao offers in a list (EnumUtils.ToList) and saves as a short.
    /// </summary>
    public enum MotivoEncerramento
    {
        [Description("Alta curado")] AltaCurado = 11,
        [Description("Alta melhorado")] AltaMelhorado = 12,
        [Description("Alta a pedido")] AltaPedido = 14,
        [Description("Alta com previsão de retorno para acompanhamento do paciente")] AltaPrevisaoRetorno = 15,
        [Description("Alta por evasão")] AltaEvasao = 16,
        [Description("Alta por outros motivos")] AltaOutrosMotivos = 18,
        [Description("Transferido para outro estabelecimento")] Transferido = 31,
        [Description("Óbito")] Obito = 41,
        [Description("Encerramento administrativo")] EncerramentoAdministrativo = 61
    }
}
