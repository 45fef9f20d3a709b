using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Relatorio.Guias.Report.V30201
{
    /// <summary>
    /// Guia SP/SADT das versões TISS 4.01.01 em diante: os mesmos dados e campos da guia anterior.
    /// </summary>
    public class GuiaSPSADT : RENSATO.UI.Windows.Relatorio.Guias.Report.GuiaSPSADT
    {
        public GuiaSPSADT(Sistema pSis) : base(pSis)
        {
            Name = "GuiaSPSADT_V30201";
        }
    }
}
