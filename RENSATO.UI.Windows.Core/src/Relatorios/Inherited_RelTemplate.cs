using DevExpress.XtraReports.UI;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Core.Relatorios
{
    /// <summary>
    /// A base dos relatórios (Inherited_RelTemplate, no namespace global) sob o nome com que
    /// alguns relatórios a chamam; estes leem as bandas de margem da base como TopMargin e
    /// BottomMargin, a banda de detalhe como Detail1 e o texto do filtro como FiltroRelatorio.
    /// </summary>
    public class Inherited_RelTemplate : global::Inherited_RelTemplate
    {
        protected TopMarginBand TopMargin;
        protected BottomMarginBand BottomMargin;
        protected DetailBand Detail1;

        public Inherited_RelTemplate()
        {
            this.LerMargens();
        }

        public Inherited_RelTemplate(Sistema pSis)
            : base(pSis)
        {
            this.LerMargens();
        }

        public string FiltroRelatorio
        {
            get { return this.LabelFiltro; }
            set { this.LabelFiltro = value; }
        }

        private void LerMargens()
        {
            this.TopMargin = (TopMarginBand)this.Bands[BandKind.TopMargin];
            this.BottomMargin = (BottomMarginBand)this.Bands[BandKind.BottomMargin];
            this.Detail1 = (DetailBand)this.Bands[BandKind.Detail];
        }
    }
}
