using System.ComponentModel;

namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// The TISS "caráter do atendimento" of a guide; the stored code is the member's number (1 elective, 2 urgent).
    /// Its caller is wcGmcAutorizacao's frmCadAutorizacao.
    /// </summary>
    public enum CaraterAtendimento
    {
        [Description("Eletivo")] Eletivo = 1,
        [Description("Urgência/Emergência")] Urgencia = 2
    }
}
