namespace RENSATO.Infra.Impressao
{
    /// <summary>
    /// Envio de texto cru (ZPL, ESC/P) ao spooler do Windows (winspool.drv): o mesmo envio de lbMatricial,
    /// pelo nome que os chamadores deste namespace usam.
    /// </summary>
    public class RawPrinterHelper : lbMatricial.RawPrinterHelper
    {
    }
}
