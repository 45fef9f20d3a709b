/*
 * Prints a simple DANFE for one NF-e entity by binding report labels to paths inside it. Header
 * and footer labels bind to paths from the NFe root. The drItens detail report repeats dtItem once
 * for each element of the det member, with item paths relative to that element. Rotulo creates
 * every label, either static text or a bound field.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using GENTITY = RENSATO.Entities.Gemed.NFe.Entities;

namespace RENSATO.UI.Utils.NFe.Impressao.Modelo
{
    /// <summary>
    /// The DANFE of one NF-e (Imprimir): the access key, number and series, issue date and nature of the operation, the
    /// issuer and the recipient, the items (det) and the totals.
    /// </summary>
    public class rptNFe : XtraReport
    {
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand { HeightF = 230F, Name = "ReportHeader" };
        private readonly DetailBand Detail = new DetailBand { HeightF = 0F, Name = "Detail" };
        private readonly DetailReportBand drItens = new DetailReportBand { DataMember = "det", Name = "drItens" };
        private readonly DetailBand dtItem = new DetailBand { HeightF = 20F, Name = "dtItem" };
        private readonly ReportFooterBand ReportFooter = new ReportFooterBand { HeightF = 60F, Name = "ReportFooter" };

        public rptNFe(GENTITY.NFe nfe)
        {
            InitializeComponent();
            // A one-element list makes the report print a single note.
            DataSource = new List<GENTITY.NFe> { nfe };
        }

        private void InitializeComponent()
        {
            DisplayName = "DANFE";
            Name = "rptNFe";

            Rotulo(ReportHeader, "DANFE - Documento Auxiliar da Nota Fiscal Eletrônica", null, 0F, 0F, 500F, true);
            Rotulo(ReportHeader, "Chave de acesso:", null, 0F, 25F, 110F);
            Rotulo(ReportHeader, null, "infNFe.ID", 115F, 25F, 400F);
            Rotulo(ReportHeader, "Nº", null, 0F, 45F, 25F);
            Rotulo(ReportHeader, null, "ide.nNF", 30F, 45F, 80F);
            Rotulo(ReportHeader, "Série", null, 115F, 45F, 40F);
            Rotulo(ReportHeader, null, "ide.serie", 160F, 45F, 40F);
            Rotulo(ReportHeader, "Emissão:", null, 205F, 45F, 60F);
            Rotulo(ReportHeader, null, "ide.dhEmi", 270F, 45F, 200F);
            Rotulo(ReportHeader, "Natureza da operação:", null, 0F, 65F, 140F);
            Rotulo(ReportHeader, null, "ide.natOp", 145F, 65F, 300F);
            Rotulo(ReportHeader, "Protocolo:", null, 0F, 85F, 80F);
            Rotulo(ReportHeader, null, "ide.nProtocolo", 85F, 85F, 200F);
            Rotulo(ReportHeader, "Emitente:", null, 0F, 110F, 80F, true);
            Rotulo(ReportHeader, null, "emit.xNome", 85F, 110F, 300F);
            Rotulo(ReportHeader, "CNPJ:", null, 390F, 110F, 40F);
            Rotulo(ReportHeader, null, "emit.CNPJ", 435F, 110F, 120F);
            Rotulo(ReportHeader, null, "emit.enderEmit.xLgr", 85F, 130F, 250F);
            Rotulo(ReportHeader, null, "emit.enderEmit.nro", 340F, 130F, 50F);
            Rotulo(ReportHeader, null, "emit.enderEmit.xMun", 395F, 130F, 120F);
            Rotulo(ReportHeader, null, "emit.enderEmit.UF", 520F, 130F, 30F);
            Rotulo(ReportHeader, "Destinatário:", null, 0F, 155F, 80F, true);
            Rotulo(ReportHeader, null, "dest.xNome", 85F, 155F, 300F);
            Rotulo(ReportHeader, "CNPJ/CPF:", null, 390F, 155F, 60F);
            Rotulo(ReportHeader, null, "dest.CNPJ", 455F, 155F, 120F);
            Rotulo(ReportHeader, null, "dest.CPF", 580F, 155F, 100F);
            Rotulo(ReportHeader, null, "dest.enderDest.xLgr", 85F, 175F, 250F);
            Rotulo(ReportHeader, null, "dest.enderDest.nro", 340F, 175F, 50F);
            Rotulo(ReportHeader, null, "dest.enderDest.xMun", 395F, 175F, 120F);
            Rotulo(ReportHeader, null, "dest.enderDest.UF", 520F, 175F, 30F);
            Rotulo(ReportHeader, "Código", null, 0F, 205F, 60F, true);
            Rotulo(ReportHeader, "Descrição", null, 65F, 205F, 250F, true);
            Rotulo(ReportHeader, "Qtde", null, 320F, 205F, 50F, true);
            Rotulo(ReportHeader, "Vl. unitário", null, 375F, 205F, 80F, true);
            Rotulo(ReportHeader, "Vl. total", null, 460F, 205F, 80F, true);

            Rotulo(dtItem, null, "Prod.cProd", 0F, 0F, 60F);
            Rotulo(dtItem, null, "Prod.xProd", 65F, 0F, 250F);
            Rotulo(dtItem, null, "Prod.qCom", 320F, 0F, 50F, false, "{0:N2}");
            Rotulo(dtItem, null, "Prod.vUnCom", 375F, 0F, 80F, false, "{0:N2}");
            Rotulo(dtItem, null, "Prod.vProd", 460F, 0F, 80F, false, "{0:N2}");
            drItens.Bands.Add(dtItem);

            Rotulo(ReportFooter, "Valor dos produtos:", null, 0F, 10F, 130F);
            Rotulo(ReportFooter, null, "Total.ICMSTot.vProd", 135F, 10F, 100F, false, "{0:N2}");
            Rotulo(ReportFooter, "Valor total da nota:", null, 250F, 10F, 130F, true);
            Rotulo(ReportFooter, null, "Total.ICMSTot.vNF", 385F, 10F, 100F, true, "{0:N2}");
            Rotulo(ReportFooter, "Informações complementares:", null, 0F, 35F, 180F);
            Rotulo(ReportFooter, null, "InfAdic.infCpl", 185F, 35F, 400F);

            Bands.AddRange(new Band[] { ReportHeader, Detail, drItens, ReportFooter });
        }

        /// <summary>
        /// Every label is 18 units high, in Arial 8, with bold optional. Labels with a null pCampo
        /// keep their static text. A format such as "{0:N2}" shows a value like 1234.5 with two
        /// decimals and group separators in the current culture.
        /// </summary>
        private static void Rotulo(Band pBanda, string pTexto, string pCampo, float pX, float pY, float pLargura, bool pNegrito = false, string pFormato = null)
        {
            var ls_rotulo = new XRLabel
            {
                LocationFloat = new DevExpress.Utils.PointFloat(pX, pY),
                SizeF = new SizeF(pLargura, 18F),
                Font = new Font("Arial", 8F, pNegrito ? FontStyle.Bold : FontStyle.Regular),
                Text = pTexto
            };
            if (pCampo != null)
            {
                // A null data source in the binding means the field path resolves against the
                // report's own data, or against the current det item inside drItens.
                ls_rotulo.DataBindings.Add("Text", null, pCampo, pFormato);
            }
            pBanda.Controls.Add(ls_rotulo);
        }
    }
}
