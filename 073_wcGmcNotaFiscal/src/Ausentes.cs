// Placeholders for screens these sources do not hold, with only the members 073's frmManutencao uses;
// built into RENSATO.UI.Windows.NotaFiscal.dll (RENSATO.UI.Windows.NotaFiscal/), the assembly the callers name.
using System.Windows.Forms;

namespace RENSATO.UI.Windows.NotaFiscal
{
    public class frmAlteraNr : Form
    {
        public frmAlteraNr(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros)
        {
            Text = "frmAlteraNr";
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "frmAlteraNr: tela não incluída nestes fontes." });
        }
    }
}

namespace RENSATO.UI.Windows.NotaFiscal.Impressao
{
    public class rptImpressaoRPS
    {
        public ValreNia.Sistema.Sistema Sistema { get; set; }

        public RENSATO.Entities.Gemed.Faturamento.Entities.NotaFiscalServicoEletronica NFSe { get; set; }

        public void Imprimir()
        {
            MessageBox.Show("rptImpressaoRPS: tela não incluída nestes fontes.");
        }
    }
}
