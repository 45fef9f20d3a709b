using System.ComponentModel;
using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.PEP.Enums
{
    /// <summary>
    /// Situação de uma solicitação de volumes de prontuário. O código ([EnumDescription]) é o que as
    /// telas mandam no filtro "situacoes" ("S, A, E"). Os nomes repetidos (Solicitada/SOLICITADO,
    /// AguardandoEnvio, Cancelado) são a mesma situação escrita como cada chamador a escreve, com os
    /// mesmos atributos (o nome que ToString() dá a um valor repetido é qualquer um deles).
    /// </summary>
    public enum ProntuarioSolicitacaoSituacao
    {
        [EnumDescription("N")] [Description("Nenhuma")] Nenhuma = 0,
        [EnumDescription("S")] [Description("Solicitada")] Solicitado = 1,
        [EnumDescription("A")] [Description("Aceita - aguardando envio")] Aceitado = 2,
        [EnumDescription("E")] [Description("Enviada")] Enviada = 3,
        [EnumDescription("P")] [Description("Recebida parcialmente")] CORREIO_RECEBIDO_PARCIAL = 4,
        [EnumDescription("D")] [Description("Aguardando devolução")] AguardandoDevolucao = 5,
        [EnumDescription("T")] [Description("Atrasada")] Atrasada = 6,
        [EnumDescription("V")] [Description("Devolvida")] Devolvida = 7,
        [EnumDescription("R")] [Description("Rejeitada")] Rejeitado = 8,
        [EnumDescription("C")] [Description("Cancelada")] Cancelada = 9,

        [EnumDescription("S")] [Description("Solicitada")] Solicitada = Solicitado,
        [EnumDescription("S")] [Description("Solicitada")] SOLICITADO = Solicitado,
        [EnumDescription("A")] [Description("Aceita - aguardando envio")] AguardandoEnvio = Aceitado,
        [EnumDescription("C")] [Description("Cancelada")] Cancelado = Cancelada
    }
}
