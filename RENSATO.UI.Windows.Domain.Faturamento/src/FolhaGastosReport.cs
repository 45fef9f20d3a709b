/*
 * Builds an XtraReport entirely in code. It has a title header, a group header for each IdAgenda
 * value and one detail row per item, all bound to the DataTable passed in. Campo creates each
 * bound label at a given horizontal offset and width inside a band 20 units high.
 */
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace RENSATO.UI.Windows.Domain.Faturamento
{
    /// <summary>
    /// Expense sheet: for each agenda its billed items (code, table, description, quantity, unit value).
    /// </summary>
    public class FolhaGastosReport : XtraReport
    {
        public FolhaGastosReport(DataTable itens)
        {
            var cabecalho = new ReportHeaderBand { HeightF = 20F };
            cabecalho.Controls.Add(new XRLabel { Text = "Folha de Gastos", LocationFloat = new PointFloat(0F, 0F), SizeF = new SizeF(650F, 20F) });

            var grupo = new GroupHeaderBand { HeightF = 20F };
            // Grouping on IdAgenda sorts the rows by that field, so each agenda's items print
            // together under its own header.
            grupo.GroupFields.Add(new GroupField("IdAgenda"));
            grupo.Controls.Add(new XRLabel { Text = "Agenda:", LocationFloat = new PointFloat(0F, 0F), SizeF = new SizeF(60F, 20F) });
            grupo.Controls.Add(Campo("IdAgenda", 60F, 100F, null));

            var detalhe = new DetailBand { HeightF = 20F };
            detalhe.Controls.Add(Campo("Codigo", 0F, 80F, null));
            detalhe.Controls.Add(Campo("Tabela", 80F, 40F, null));
            detalhe.Controls.Add(Campo("Descricao", 120F, 300F, null));
            // The N2 format shows two decimals with group separators in the current culture, so
            // 1234.5 prints as 1,234.50 under an English culture.
            detalhe.Controls.Add(Campo("Quantidade", 420F, 80F, "{0:N2}"));
            detalhe.Controls.Add(Campo("ValorUnitario", 500F, 100F, "{0:N2}"));

            Bands.AddRange(new Band[] { cabecalho, grupo, detalhe });
            DataSource = itens;
        }

        private static XRLabel Campo(string campo, float esquerda, float largura, string formato)
        {
            var label = new XRLabel { LocationFloat = new PointFloat(esquerda, 0F), SizeF = new SizeF(largura, 20F) };
            // Binding with a null data source binds the label to the report's DataSource, so the
            // column name alone chooses the field.
            label.DataBindings.Add("Text", null, campo, formato);
            return label;
        }
    }
}
