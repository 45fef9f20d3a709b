// Own code written from its caller (frmCadAutorizacao.lValidarCampos): what a field check does.
namespace lbSistema.Controles
{
    /// <summary>
    /// PintarCampos only colours the required fields; Mensagem checks them and marks the ones in error.
    /// </summary>
    public enum ValidarCom
    {
        PintarCampos,
        Mensagem
    }
}
