using System.ComponentModel;
using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.PEP.Enums
{
    /// <summary>
    /// Situação de um volume do prontuário (NaoInformado: ainda não escolhida no detalhe).
    /// </summary>
    public enum ProntuarioVolumeSituacao
    {
        [EnumDescription("N")] [Description("Não informado")] NaoInformado = 0,
        [EnumDescription("A")] [Description("Aberto")] Aberto = 1
    }
}
