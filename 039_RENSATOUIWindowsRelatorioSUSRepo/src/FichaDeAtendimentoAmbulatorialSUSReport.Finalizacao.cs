/*
 * Sets the layout of the SUS outpatient care form: its header, numbered field panels, margins and
 * A4 page.
 */
namespace RENSATO.UI.Windows.Relatorio.SUS.Report
{
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;

    public partial class FichaDeAtendimentoAmbulatorialSUSReport
    {
        /// <summary>
        /// Binds the report to the outpatient care DTO and registers both label styles.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FichaDeAtendimentoAmbulatorialSUSReport));
            this.xrLabel45.Font = new System.Drawing.Font("Arial", 5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(45.05356F, 71.98542F);
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(113.7202F, 19.51709F);
            this.xrLabel45.StyleName = "LabelMenor_Arial5";
            this.xrLabel45.StylePriority.UseBorders = false;
            this.xrLabel45.StylePriority.UseFont = false;
            this.xrLine7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(61.33334F, 140.774F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(100F, 4.398804F);
            this.xrLine7.StylePriority.UseBorders = false;
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 4.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(3.999996F, 33.35721F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(57.33335F, 8.863085F);
            this.xrLabel6.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "NOME UNIDADE:";
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(4.117851F, 72.98541F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(43.94045F, 8.863083F);
            this.xrLabel7.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.Text = "ENDEREÇO:";
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(3.999996F, 108.3631F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(40.22028F, 7.375008F);
            this.xrLabel8.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.Text = "MUNICÍPIO:";
            this.xrLine5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(45.05361F, 111.3392F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(64.29166F, 4.398849F);
            this.xrLine5.StylePriority.UseBorders = false;
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(113.3453F, 108.3631F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(15.17857F, 7.374969F);
            this.xrLabel9.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.Text = "UF:";
            this.xrLine6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(129.6429F, 112.3393F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(31.10718F, 4.398819F);
            this.xrLine6.StylePriority.UseBorders = false;
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(5.488046F, 135.8929F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(55.84531F, 7.375015F);
            this.xrLabel10.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.Text = "Código SIA SUS:";
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(4.000028F, 10.00001F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(162.75F, 11.09523F);
            this.xrLabel5.StyleName = "LabelMenor_Arial5";
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "1 - UNIDADE PRESTADORA DE ATENDIMENTO";
            this.xrPanel21.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine34,
            this.xrLine33,
            this.xrLine32,
            this.xrLine28,
            this.xrLine29,
            this.xrLine30,
            this.xrLine31,
            this.xrLine24,
            this.xrLine25,
            this.xrLine26,
            this.xrLine27,
            this.xrLine23,
            this.xrLine22,
            this.xrLine21,
            this.xrLine20,
            this.xrLabel2});
            this.xrPanel21.LocationFloat = new DevExpress.Utils.PointFloat(176.25F, 5.208333F);
            this.xrPanel21.Name = "xrPanel21";
            this.xrPanel21.SizeF = new System.Drawing.SizeF(186.9093F, 64.58332F);
            this.xrPanel21.StylePriority.UseBorders = false;
            this.xrLine34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine34.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine34.LocationFloat = new DevExpress.Utils.PointFloat(96.14744F, 33.99653F);
            this.xrLine34.Name = "xrLine34";
            this.xrLine34.SizeF = new System.Drawing.SizeF(2.232147F, 16.6267F);
            this.xrLine34.StylePriority.UseBorders = false;
            this.xrLine33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine33.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine33.LocationFloat = new DevExpress.Utils.PointFloat(112.4F, 34.9974F);
            this.xrLine33.Name = "xrLine33";
            this.xrLine33.SizeF = new System.Drawing.SizeF(2.239952F, 16.0442F);
            this.xrLine33.StylePriority.UseBorders = false;
            this.xrLine32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine32.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine32.LocationFloat = new DevExpress.Utils.PointFloat(127.591F, 34.57901F);
            this.xrLine32.Name = "xrLine32";
            this.xrLine32.SizeF = new System.Drawing.SizeF(2.239975F, 16.46259F);
            this.xrLine32.StylePriority.UseBorders = false;
            this.xrLine28.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine28.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine28.LocationFloat = new DevExpress.Utils.PointFloat(144.6499F, 34.9974F);
            this.xrLine28.Name = "xrLine28";
            this.xrLine28.SizeF = new System.Drawing.SizeF(2.240021F, 15.2083F);
            this.xrLine28.StylePriority.UseBorders = false;
            this.xrLine29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine29.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine29.LocationFloat = new DevExpress.Utils.PointFloat(177.3999F, 33.57902F);
            this.xrLine29.Name = "xrLine29";
            this.xrLine29.SizeF = new System.Drawing.SizeF(2.240021F, 16.62669F);
            this.xrLine29.StylePriority.UseBorders = false;
            this.xrLine30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine30.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine30.LocationFloat = new DevExpress.Utils.PointFloat(161.605F, 34.57901F);
            this.xrLine30.Name = "xrLine30";
            this.xrLine30.SizeF = new System.Drawing.SizeF(2.240036F, 16.04422F);
            this.xrLine30.StylePriority.UseBorders = false;
            this.xrLine31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine31.LocationFloat = new DevExpress.Utils.PointFloat(97.14745F, 49.62321F);
            this.xrLine31.Name = "xrLine31";
            this.xrLine31.SizeF = new System.Drawing.SizeF(82.2526F, 2.000004F);
            this.xrLine31.StylePriority.UseBorders = false;
            this.xrLine24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine24.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine24.LocationFloat = new DevExpress.Utils.PointFloat(46.47137F, 33.41494F);
            this.xrLine24.Name = "xrLine24";
            this.xrLine24.SizeF = new System.Drawing.SizeF(2.240021F, 16.62669F);
            this.xrLine24.StylePriority.UseBorders = false;
            this.xrLine25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine25.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine25.LocationFloat = new DevExpress.Utils.PointFloat(80.22135F, 33.99653F);
            this.xrLine25.Name = "xrLine25";
            this.xrLine25.SizeF = new System.Drawing.SizeF(2.240021F, 16.6267F);
            this.xrLine25.StylePriority.UseBorders = false;
            this.xrLine26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine26.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine26.LocationFloat = new DevExpress.Utils.PointFloat(63.42651F, 33.99653F);
            this.xrLine26.Name = "xrLine26";
            this.xrLine26.SizeF = new System.Drawing.SizeF(2.240021F, 16.6267F);
            this.xrLine26.StylePriority.UseBorders = false;
            this.xrLine27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine27.LocationFloat = new DevExpress.Utils.PointFloat(47.47138F, 49.62322F);
            this.xrLine27.Name = "xrLine27";
            this.xrLine27.SizeF = new System.Drawing.SizeF(33.75F, 2.000004F);
            this.xrLine27.StylePriority.UseBorders = false;
            this.xrLine23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine23.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine23.LocationFloat = new DevExpress.Utils.PointFloat(6.721314F, 33.41492F);
            this.xrLine23.Name = "xrLine23";
            this.xrLine23.SizeF = new System.Drawing.SizeF(2.240022F, 16.62669F);
            this.xrLine23.StylePriority.UseBorders = false;
            this.xrLine22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine22.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine22.LocationFloat = new DevExpress.Utils.PointFloat(23.67646F, 33.99653F);
            this.xrLine22.Name = "xrLine22";
            this.xrLine22.SizeF = new System.Drawing.SizeF(2.24F, 16.6267F);
            this.xrLine22.StylePriority.UseBorders = false;
            this.xrLine21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine21.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine21.LocationFloat = new DevExpress.Utils.PointFloat(40.4713F, 33.99653F);
            this.xrLine21.Name = "xrLine21";
            this.xrLine21.SizeF = new System.Drawing.SizeF(2.240021F, 16.6267F);
            this.xrLine21.StylePriority.UseBorders = false;
            this.xrLine20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine20.LocationFloat = new DevExpress.Utils.PointFloat(7.721344F, 49.62322F);
            this.xrLine20.Name = "xrLine20";
            this.xrLine20.SizeF = new System.Drawing.SizeF(33.75F, 2.000004F);
            this.xrLine20.StylePriority.UseBorders = false;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(34.51818F, 4.791667F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(112.3718F, 9.374961F);
            this.xrLabel2.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.Text = "16 - NUMERO DO ATENDIMENTO";
            this.xrPanel22.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine86,
            this.xrLine85,
            this.xrLabel39,
            this.xrLabel38,
            this.xrLine84,
            this.xrLabel34});
            this.xrPanel22.LocationFloat = new DevExpress.Utils.PointFloat(369.3715F, 71.79167F);
            this.xrPanel22.Name = "xrPanel22";
            this.xrPanel22.SizeF = new System.Drawing.SizeF(354.6284F, 375.6627F);
            this.xrPanel22.StylePriority.UseBorders = false;
            this.xrLine86.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine86.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.23323F);
            this.xrLine86.Name = "xrLine86";
            this.xrLine86.SizeF = new System.Drawing.SizeF(354.6285F, 3.23214F);
            this.xrLine86.StylePriority.UseBorders = false;
            this.xrLine85.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine85.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine85.LocationFloat = new DevExpress.Utils.PointFloat(275.1701F, 0F);
            this.xrLine85.Name = "xrLine85";
            this.xrLine85.SizeF = new System.Drawing.SizeF(2.232147F, 375.6627F);
            this.xrLine85.StylePriority.UseBorders = false;
            this.xrLabel39.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(283.1701F, 2.465384F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(69.45819F, 23F);
            this.xrLabel39.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel39.StylePriority.UseBorders = false;
            this.xrLabel39.StylePriority.UseTextAlignment = false;
            this.xrLabel39.Text = "12 - ASS. E CARIMBO DO PROFISSIONAL";
            this.xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(78.74159F, 5.465384F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(171.4285F, 10.99993F);
            this.xrLabel38.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel38.StylePriority.UseBorders = false;
            this.xrLabel38.Text = "11 - TRATAMENTO DESCRIÇÃO DOS PROCEDIMENTOS";
            this.xrLine84.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine84.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine84.LocationFloat = new DevExpress.Utils.PointFloat(45.94048F, 0F);
            this.xrLine84.Name = "xrLine84";
            this.xrLine84.SizeF = new System.Drawing.SizeF(2.23214F, 375.6626F);
            this.xrLine84.StylePriority.UseBorders = false;
            this.xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(2.511902F, 2.465371F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(46.42859F, 15.62986F);
            this.xrLabel34.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel34.StylePriority.UseBorders = false;
            this.xrLabel34.Text = "10 - PROFIS SION. SETOR";
            this.xrPanel23.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4});
            this.xrPanel23.LocationFloat = new DevExpress.Utils.PointFloat(176.25F, 450.8813F);
            this.xrPanel23.Name = "xrPanel23";
            this.xrPanel23.SizeF = new System.Drawing.SizeF(186.9093F, 29.53531F);
            this.xrPanel23.StylePriority.UseBorders = false;
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(4F, 4.15475F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(70.86884F, 7.838867F);
            this.xrLabel4.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.Text = "6 - TIPO (TABELA 2)";
            this.xrPanel24.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel31});
            this.xrPanel24.LocationFloat = new DevExpress.Utils.PointFloat(369.3715F, 450.8813F);
            this.xrPanel24.Name = "xrPanel24";
            this.xrPanel24.SizeF = new System.Drawing.SizeF(265.1701F, 29.53531F);
            this.xrPanel24.StylePriority.UseBorders = false;
            this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(9.999956F, 4.15475F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(75.44649F, 7.83884F);
            this.xrLabel31.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel31.StylePriority.UseBorders = false;
            this.xrLabel31.Text = "13 - DIAGNÓSTICO CID";
            this.xrPanel25.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel33});
            this.xrPanel25.LocationFloat = new DevExpress.Utils.PointFloat(638.5893F, 451.8813F);
            this.xrPanel25.Name = "xrPanel25";
            this.xrPanel25.SizeF = new System.Drawing.SizeF(85.41071F, 72.60602F);
            this.xrPanel25.StylePriority.UseBorders = false;
            this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(6.000047F, 4.154796F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(69.45827F, 7.838839F);
            this.xrLabel33.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel33.StylePriority.UseBorders = false;
            this.xrLabel33.Text = "15 - POLEGAR DIR";
            this.xrPanel26.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel30});
            this.xrPanel26.LocationFloat = new DevExpress.Utils.PointFloat(176.2501F, 482.7199F);
            this.xrPanel26.Name = "xrPanel26";
            this.xrPanel26.SizeF = new System.Drawing.SizeF(186.9092F, 35.7674F);
            this.xrPanel26.StylePriority.UseBorders = false;
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(3.999892F, 2.131053F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(74.06699F, 7.684021F);
            this.xrLabel30.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel30.StylePriority.UseBorders = false;
            this.xrLabel30.Text = "7 - GRUPO (TABELA 3)";
            this.xrPanel27.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel32});
            this.xrPanel27.LocationFloat = new DevExpress.Utils.PointFloat(369.3715F, 482.7199F);
            this.xrPanel27.Name = "xrPanel27";
            this.xrPanel27.SizeF = new System.Drawing.SizeF(265.1699F, 35.76743F);
            this.xrPanel27.StylePriority.UseBorders = false;
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(9.999956F, 2.131053F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(165.4763F, 7.684026F);
            this.xrLabel32.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel32.StylePriority.UseBorders = false;
            this.xrLabel32.Text = "14 - ASSINATURA DO PACIENTE OU RESPONSÁVEL";
            this.xrPanel2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel28,
            this.xrLabel27,
            this.xrLabel26,
            this.xrLabel29,
            this.xrPictureBox2});
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(0.25F, 5.208333F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(168.75F, 64.58331F);
            this.xrPanel2.StylePriority.UseBorders = false;
            this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel28.Font = new System.Drawing.Font("Arial", 5.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(48.80352F, 21.45831F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(117.7084F, 9.375F);
            this.xrLabel28.StylePriority.UseBorders = false;
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.Text = "SISTEMA DE INFORMAÇÕES";
            this.xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel27.Font = new System.Drawing.Font("Arial", 5.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(66.87502F, 30.83331F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(85.625F, 8.749962F);
            this.xrLabel27.StylePriority.UseBorders = false;
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.Text = "AMBULATORIAIS DO";
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 5.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(50.8036F, 39.58327F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(107.3036F, 11.45833F);
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.Text = "SISTEMA UNICO DE SAUDE";
            this.xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(59.94046F, 4.791673F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(79.16663F, 14.5833F);
            this.xrLabel29.StylePriority.UseBorders = false;
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.Text = "SIA/SUS-RS";
            this.xrPictureBox2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox2.Image")));
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(3.750006F, 10.00001F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(39.58328F, 44.58331F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox2.StylePriority.UseBorders = false;
            this.TopMargin.HeightF = 24.00002F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.LabelMenor_Arial5.Font = new System.Drawing.Font("Arial", 5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMenor_Arial5.Name = "LabelMenor_Arial5";
            this.LabelMenor_Arial4pt5.Font = new System.Drawing.Font("Arial", 4.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMenor_Arial4pt5.Name = "LabelMenor_Arial4pt5";
            this.fichaDeAtendimentoAmbulatorialSUSDataSource.DataSource = typeof(RENSATO.Entities.Gemed.Relatorio.DTO.FichaDeAtendimentoAmbulatorialDTO);
            this.fichaDeAtendimentoAmbulatorialSUSDataSource.Name = "fichaDeAtendimentoAmbulatorialSUSDataSource";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.fichaDeAtendimentoAmbulatorialSUSDataSource});
            this.DataSource = this.fichaDeAtendimentoAmbulatorialSUSDataSource;
            this.Margins = new System.Drawing.Printing.Margins(50, 53, 24, 20);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.LabelMenor_Arial5,
            this.LabelMenor_Arial4pt5});
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this.fichaDeAtendimentoAmbulatorialSUSDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
