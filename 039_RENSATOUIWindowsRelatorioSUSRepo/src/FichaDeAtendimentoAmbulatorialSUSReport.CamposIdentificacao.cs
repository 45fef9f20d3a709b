/*
 * Sets position, size and style for lines, labels and panels on the form, and binds patient and
 * clinic labels to data fields.
 */
namespace RENSATO.UI.Windows.Relatorio.SUS.Report {
    using DevExpress.XtraReports.UI;
    
    public partial class FichaDeAtendimentoAmbulatorialSUSReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Each expression binding sets a label's Text at BeforePrint, and the birth date is joined
        /// from GetDay, GetMonth and GetYear with slashes.
        /// </summary>
        private void InitializeComponentPart3() {
            this.xrLine70.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine70.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine70.LocationFloat = new DevExpress.Utils.PointFloat(26.05632F, 255.124F);
            this.xrLine70.Name = "xrLine70";
            this.xrLine70.SizeF = new System.Drawing.SizeF(2.23999F, 13.99997F);
            this.xrLine70.StylePriority.UseBorders = false;
            this.xrLine63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine63.LocationFloat = new DevExpress.Utils.PointFloat(10.01666F, 239.7967F);
            this.xrLine63.Name = "xrLine63";
            this.xrLine63.SizeF = new System.Drawing.SizeF(33.75F, 2F);
            this.xrLine63.StylePriority.UseBorders = false;
            this.xrLine64.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine64.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine64.LocationFloat = new DevExpress.Utils.PointFloat(42.10707F, 226.3621F);
            this.xrLine64.Name = "xrLine64";
            this.xrLine64.SizeF = new System.Drawing.SizeF(2.23999F, 13.99998F);
            this.xrLine64.StylePriority.UseBorders = false;
            this.xrLine65.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine65.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine65.LocationFloat = new DevExpress.Utils.PointFloat(9.357084F, 226.7805F);
            this.xrLine65.Name = "xrLine65";
            this.xrLine65.SizeF = new System.Drawing.SizeF(2.23999F, 14.00002F);
            this.xrLine65.StylePriority.UseBorders = false;
            this.xrLine66.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine66.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine66.LocationFloat = new DevExpress.Utils.PointFloat(26.31228F, 226.3621F);
            this.xrLine66.Name = "xrLine66";
            this.xrLine66.SizeF = new System.Drawing.SizeF(2.23999F, 13.99998F);
            this.xrLine66.StylePriority.UseBorders = false;
            this.xrLine59.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine59.LocationFloat = new DevExpress.Utils.PointFloat(10.52857F, 213.7312F);
            this.xrLine59.Name = "xrLine59";
            this.xrLine59.SizeF = new System.Drawing.SizeF(33.75F, 2F);
            this.xrLine59.StylePriority.UseBorders = false;
            this.xrLine60.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine60.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine60.LocationFloat = new DevExpress.Utils.PointFloat(42.61898F, 200.2966F);
            this.xrLine60.Name = "xrLine60";
            this.xrLine60.SizeF = new System.Drawing.SizeF(2.23999F, 13.99998F);
            this.xrLine60.StylePriority.UseBorders = false;
            this.xrLine61.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine61.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine61.LocationFloat = new DevExpress.Utils.PointFloat(9.868989F, 200.715F);
            this.xrLine61.Name = "xrLine61";
            this.xrLine61.SizeF = new System.Drawing.SizeF(2.23999F, 14.00003F);
            this.xrLine61.StylePriority.UseBorders = false;
            this.xrLine62.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine62.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine62.LocationFloat = new DevExpress.Utils.PointFloat(26.82418F, 200.2966F);
            this.xrLine62.Name = "xrLine62";
            this.xrLine62.SizeF = new System.Drawing.SizeF(2.23999F, 13.99998F);
            this.xrLine62.StylePriority.UseBorders = false;
            this.xrLine55.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine55.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine55.LocationFloat = new DevExpress.Utils.PointFloat(26.31228F, 175.2549F);
            this.xrLine55.Name = "xrLine55";
            this.xrLine55.SizeF = new System.Drawing.SizeF(2.23999F, 14F);
            this.xrLine55.StylePriority.UseBorders = false;
            this.xrLine56.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine56.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine56.LocationFloat = new DevExpress.Utils.PointFloat(42.10707F, 175.2549F);
            this.xrLine56.Name = "xrLine56";
            this.xrLine56.SizeF = new System.Drawing.SizeF(2.23999F, 14F);
            this.xrLine56.StylePriority.UseBorders = false;
            this.xrLine57.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine57.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine57.LocationFloat = new DevExpress.Utils.PointFloat(9.357084F, 175.6733F);
            this.xrLine57.Name = "xrLine57";
            this.xrLine57.SizeF = new System.Drawing.SizeF(2.23999F, 14.00002F);
            this.xrLine57.StylePriority.UseBorders = false;
            this.xrLine58.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine58.LocationFloat = new DevExpress.Utils.PointFloat(10.01666F, 188.6895F);
            this.xrLine58.Name = "xrLine58";
            this.xrLine58.SizeF = new System.Drawing.SizeF(33.75F, 2.000015F);
            this.xrLine58.StylePriority.UseBorders = false;
            this.xrLine54.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine54.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine54.LocationFloat = new DevExpress.Utils.PointFloat(8.380935F, 148.3579F);
            this.xrLine54.Name = "xrLine54";
            this.xrLine54.SizeF = new System.Drawing.SizeF(2.23999F, 14.00002F);
            this.xrLine54.StylePriority.UseBorders = false;
            this.xrLine51.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine51.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine51.LocationFloat = new DevExpress.Utils.PointFloat(42.13087F, 148.9395F);
            this.xrLine51.Name = "xrLine51";
            this.xrLine51.SizeF = new System.Drawing.SizeF(2.23999F, 14.00002F);
            this.xrLine51.StylePriority.UseBorders = false;
            this.xrLine53.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine53.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine53.LocationFloat = new DevExpress.Utils.PointFloat(25.33604F, 148.9395F);
            this.xrLine53.Name = "xrLine53";
            this.xrLine53.SizeF = new System.Drawing.SizeF(2.240051F, 14.00002F);
            this.xrLine53.StylePriority.UseBorders = false;
            this.xrLine50.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine50.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine50.LocationFloat = new DevExpress.Utils.PointFloat(8.636837F, 123.2032F);
            this.xrLine50.Name = "xrLine50";
            this.xrLine50.SizeF = new System.Drawing.SizeF(2.23999F, 14.00003F);
            this.xrLine50.StylePriority.UseBorders = false;
            this.xrLine47.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine47.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine47.LocationFloat = new DevExpress.Utils.PointFloat(41.38683F, 122.7848F);
            this.xrLine47.Name = "xrLine47";
            this.xrLine47.SizeF = new System.Drawing.SizeF(2.23999F, 14.00001F);
            this.xrLine47.StylePriority.UseBorders = false;
            this.xrLine49.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine49.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine49.LocationFloat = new DevExpress.Utils.PointFloat(25.59203F, 122.7848F);
            this.xrLine49.Name = "xrLine49";
            this.xrLine49.SizeF = new System.Drawing.SizeF(2.23999F, 14.00001F);
            this.xrLine49.StylePriority.UseBorders = false;
            this.xrLine46.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine46.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine46.LocationFloat = new DevExpress.Utils.PointFloat(8.721314F, 97.94128F);
            this.xrLine46.Name = "xrLine46";
            this.xrLine46.SizeF = new System.Drawing.SizeF(2.23999F, 14.00002F);
            this.xrLine46.StylePriority.UseBorders = false;
            this.xrLine43.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine43.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine43.LocationFloat = new DevExpress.Utils.PointFloat(42.47126F, 98.52288F);
            this.xrLine43.Name = "xrLine43";
            this.xrLine43.SizeF = new System.Drawing.SizeF(2.23999F, 14.00001F);
            this.xrLine43.StylePriority.UseBorders = false;
            this.xrLine45.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine45.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine45.LocationFloat = new DevExpress.Utils.PointFloat(24.67646F, 98.52288F);
            this.xrLine45.Name = "xrLine45";
            this.xrLine45.SizeF = new System.Drawing.SizeF(2.240021F, 14.00001F);
            this.xrLine45.StylePriority.UseBorders = false;
            this.xrLine42.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine42.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine42.LocationFloat = new DevExpress.Utils.PointFloat(8.636746F, 75.53743F);
            this.xrLine42.Name = "xrLine42";
            this.xrLine42.SizeF = new System.Drawing.SizeF(2.23999F, 14.00001F);
            this.xrLine42.StylePriority.UseBorders = false;
            this.xrLine39.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine39.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine39.LocationFloat = new DevExpress.Utils.PointFloat(42.38673F, 75.11903F);
            this.xrLine39.Name = "xrLine39";
            this.xrLine39.SizeF = new System.Drawing.SizeF(2.240051F, 14.00001F);
            this.xrLine39.StylePriority.UseBorders = false;
            this.xrLine41.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine41.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine41.LocationFloat = new DevExpress.Utils.PointFloat(25.59199F, 75.11903F);
            this.xrLine41.Name = "xrLine41";
            this.xrLine41.SizeF = new System.Drawing.SizeF(2.23999F, 14.00001F);
            this.xrLine41.StylePriority.UseBorders = false;
            this.xrLine38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine38.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine38.LocationFloat = new DevExpress.Utils.PointFloat(8.636837F, 49.91741F);
            this.xrLine38.Name = "xrLine38";
            this.xrLine38.SizeF = new System.Drawing.SizeF(2.23999F, 14.00001F);
            this.xrLine38.StylePriority.UseBorders = false;
            this.xrLine36.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine36.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine36.LocationFloat = new DevExpress.Utils.PointFloat(42.38674F, 50.49901F);
            this.xrLine36.Name = "xrLine36";
            this.xrLine36.SizeF = new System.Drawing.SizeF(2.240051F, 14F);
            this.xrLine36.StylePriority.UseBorders = false;
            this.xrLine37.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine37.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine37.LocationFloat = new DevExpress.Utils.PointFloat(25.59199F, 50.49902F);
            this.xrLine37.Name = "xrLine37";
            this.xrLine37.SizeF = new System.Drawing.SizeF(2.240021F, 14F);
            this.xrLine37.StylePriority.UseBorders = false;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(7.380894F, 5.51201F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(39.13089F, 36.70824F);
            this.xrLabel3.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "5 - CÓDIGO ESPECIF. ATIV. PROFIS. (TABELA)";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLine52.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine52.LocationFloat = new DevExpress.Utils.PointFloat(9.064356F, 161.9395F);
            this.xrLine52.Name = "xrLine52";
            this.xrLine52.SizeF = new System.Drawing.SizeF(33.75F, 2.000015F);
            this.xrLine52.StylePriority.UseBorders = false;
            this.xrLine48.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine48.LocationFloat = new DevExpress.Utils.PointFloat(9.296416F, 136.2194F);
            this.xrLine48.Name = "xrLine48";
            this.xrLine48.SizeF = new System.Drawing.SizeF(33.75F, 2.000015F);
            this.xrLine48.StylePriority.UseBorders = false;
            this.xrLine44.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine44.LocationFloat = new DevExpress.Utils.PointFloat(9.404699F, 111.5229F);
            this.xrLine44.Name = "xrLine44";
            this.xrLine44.SizeF = new System.Drawing.SizeF(33.75F, 2.000015F);
            this.xrLine44.StylePriority.UseBorders = false;
            this.xrLine40.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine40.LocationFloat = new DevExpress.Utils.PointFloat(9.380889F, 88.11904F);
            this.xrLine40.Name = "xrLine40";
            this.xrLine40.SizeF = new System.Drawing.SizeF(33.75F, 2.000015F);
            this.xrLine40.StylePriority.UseBorders = false;
            this.xrLine35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine35.LocationFloat = new DevExpress.Utils.PointFloat(9.404686F, 63.26685F);
            this.xrLine35.Name = "xrLine35";
            this.xrLine35.SizeF = new System.Drawing.SizeF(33.74999F, 2.232147F);
            this.xrLine35.StylePriority.UseBorders = false;
            this.xrPanel9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.xrPanel9.LocationFloat = new DevExpress.Utils.PointFloat(86.84524F, 483.2885F);
            this.xrPanel9.Name = "xrPanel9";
            this.xrPanel9.SizeF = new System.Drawing.SizeF(82.15477F, 33.19867F);
            this.xrPanel9.StylePriority.UseBorders = false;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2.000003F, 1.562415F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(80.15475F, 6.630918F);
            this.xrLabel1.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.Text = "4 - HORA ATENDIMENTO";
            this.xrPanel8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel25,
            this.xrLabel24,
            this.xrLine19,
            this.xrLabel23});
            this.xrPanel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 483.2885F);
            this.xrPanel8.Name = "xrPanel8";
            this.xrPanel8.SizeF = new System.Drawing.SizeF(82.29173F, 28.08759F);
            this.xrPanel8.StylePriority.UseBorders = false;
            this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(48.85226F, 9.73054F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(11.7267F, 12.64896F);
            this.xrLabel25.StyleName = "LabelMenor_Arial5";
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.Text = "/";
            this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(25.60226F, 9.6284F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(11.7267F, 12.64896F);
            this.xrLabel24.StyleName = "LabelMenor_Arial5";
            this.xrLabel24.StylePriority.UseBorders = false;
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.Text = "/";
            this.xrLine19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine19.LocationFloat = new DevExpress.Utils.PointFloat(2.999984F, 20.60991F);
            this.xrLine19.Name = "xrLine19";
            this.xrLine19.SizeF = new System.Drawing.SizeF(75.29174F, 2F);
            this.xrLine19.StylePriority.UseBorders = false;
            this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(1.999984F, 1.291822F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(78.29174F, 6.901422F);
            this.xrLabel23.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel23.StylePriority.UseBorders = false;
            this.xrLabel23.Text = "3 - DATA ATENDIMENTO";
            this.xrPanel7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel57,
            this.xrLabel56,
            this.xrLabel55,
            this.xrLabel54,
            this.xrLabel53,
            this.xrLabel52,
            this.xrLabel51,
            this.xrLabel50,
            this.xrLabel49,
            this.xrLabel21,
            this.xrLine17,
            this.xrLabel22,
            this.xrLine18,
            this.xrLine16,
            this.xrLabel20,
            this.xrLabel19,
            this.xrLine13,
            this.xrLabel18,
            this.xrLabel15,
            this.xrLine11,
            this.xrLabel14,
            this.xrLine10,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel11});
            this.xrPanel7.LocationFloat = new DevExpress.Utils.PointFloat(0.2499898F, 245.8631F);
            this.xrPanel7.Name = "xrPanel7";
            this.xrPanel7.SizeF = new System.Drawing.SizeF(168.75F, 217.0118F);
            this.xrPanel7.StylePriority.UseBorders = false;
            this.xrLabel57.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel57.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PacienteUF]")});
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(133.2243F, 190.4111F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(30.82928F, 7.71315F);
            this.xrLabel57.StyleName = "LabelMenor_Arial5";
            this.xrLabel57.StylePriority.UseBorders = false;
            this.xrLabel57.StylePriority.UseTextAlignment = false;
            this.xrLabel57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrLabel56.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel56.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PacienteMunicipio]")});
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(49.2381F, 179.2602F);
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(59.05364F, 16.81111F);
            this.xrLabel56.StyleName = "LabelMenor_Arial5";
            this.xrLabel56.StylePriority.UseBorders = false;
            this.xrLabel56.StylePriority.UseTextAlignment = false;
            this.xrLabel56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrLabel55.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel55.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PacienteBairro]")});
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(41.65683F, 157.244F);
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(117.0932F, 8.863083F);
            this.xrLabel55.StyleName = "LabelMenor_Arial5";
            this.xrLabel55.StylePriority.UseBorders = false;
            this.xrLabel54.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel54.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PacienteEndereco]")});
            this.xrLabel54.Font = new System.Drawing.Font("Arial", 5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(45.92141F, 125.101F);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(107.1858F, 24.14313F);
            this.xrLabel54.StyleName = "LabelMenor_Arial5";
            this.xrLabel54.StylePriority.UseBorders = false;
            this.xrLabel54.StylePriority.UseFont = false;
            this.xrLabel53.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel53.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PacienteCNS]")});
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(78.2164F, 101.0745F);
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(77.22136F, 9.607117F);
            this.xrLabel53.StyleName = "LabelMenor_Arial5";
            this.xrLabel53.StylePriority.UseBorders = false;
            this.xrLabel52.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel52.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "GetDay([PacienteNascimento])+ \'/\' + GetMonth([PacienteNascimento]) + \'/\' + GetYear" +
                    "([PacienteNascimento])")});
            this.xrLabel52.Font = new System.Drawing.Font("Arial", 5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(73.21637F, 80.29595F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(74.28369F, 9.607178F);
            this.xrLabel52.StyleName = "LabelMenor_Arial5";
            this.xrLabel52.StylePriority.UseBorders = false;
            this.xrLabel52.StylePriority.UseFont = false;
            this.xrLabel51.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel51.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PacienteIdade]")});
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(129.0828F, 59.57585F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(30.66721F, 9.164902F);
            this.xrLabel51.StyleName = "LabelMenor_Arial5";
            this.xrLabel51.StylePriority.UseBorders = false;
            this.xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel50.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PacienteSexo]")});
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(39.32898F, 59.52201F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(54.04936F, 8.863098F);
            this.xrLabel50.StyleName = "LabelMenor_Arial5";
            this.xrLabel50.StylePriority.UseBorders = false;
            this.xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel49.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PacienteNome]")});
            this.xrLabel49.Font = new System.Drawing.Font("Arial", 5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(27.52385F, 29.13683F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(125.5834F, 24.75862F);
            this.xrLabel49.StyleName = "LabelMenor_Arial5";
            this.xrLabel49.StylePriority.UseBorders = false;
            this.xrLabel49.StylePriority.UseFont = false;
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(114.5297F, 195.0421F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(15.17858F, 7.374969F);
            this.xrLabel21.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.Text = "UF:";
            this.xrLine17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(46.23806F, 199.0183F);
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.SizeF = new System.Drawing.SizeF(64.29166F, 3.451859F);
            this.xrLine17.StylePriority.UseBorders = false;
            this.xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(5.184462F, 195.0421F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(40.22028F, 7.375015F);
            this.xrLabel22.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel22.StylePriority.UseBorders = false;
            this.xrLabel22.Text = "MUNICÍPIO:";
            this.xrLine18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine18.LocationFloat = new DevExpress.Utils.PointFloat(130.8274F, 200.0182F);
            this.xrLine18.Name = "xrLine18";
            this.xrLine18.SizeF = new System.Drawing.SizeF(31.10718F, 2F);
            this.xrLine18.StylePriority.UseBorders = false;
            this.xrLine16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine16.LocationFloat = new DevExpress.Utils.PointFloat(39.32896F, 165.3629F);
            this.xrLine16.Name = "xrLine16";
            this.xrLine16.SizeF = new System.Drawing.SizeF(119.421F, 2.232132F);
            this.xrLine16.StylePriority.UseBorders = false;
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(5.488034F, 159.8033F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(33.84092F, 7.791748F);
            this.xrLabel20.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.Text = "BAIRRO:";
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(5.488034F, 125.9203F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(43.65528F, 7.84848F);
            this.xrLabel19.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.Text = "ENDEREÇO:";
            this.xrLine13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(74.8166F, 109.6816F);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(83.93338F, 2.166718F);
            this.xrLine13.StylePriority.UseBorders = false;
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(5.184462F, 103.9999F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(69.63215F, 7.84848F);
            this.xrLabel18.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.Text = "CARTÃO DO SUS Nº:";
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(5.488034F, 81.53414F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(66.51796F, 6.63092F);
            this.xrLabel15.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.Text = "DATA NASCIMENTO:";
            this.xrLine11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(126.5238F, 67.38506F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(32.2262F, 2.23214F);
            this.xrLine11.StylePriority.UseBorders = false;
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(98.92263F, 62.98631F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(27.6012F, 6.630981F);
            this.xrLabel14.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel14.StylePriority.UseBorders = false;
            this.xrLabel14.Text = "IDADE:";
            this.xrLine10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(31.52382F, 67.38514F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(65.91667F, 2.23214F);
            this.xrLine10.StylePriority.UseBorders = false;
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(5.184462F, 62.98639F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(26.33935F, 6.63092F);
            this.xrLabel13.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.Text = "SEXO:";
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(3.999982F, 29.62491F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(27.52383F, 8.11904F);
            this.xrLabel12.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.Text = "NOME:";
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(148.75F, 6.630942F);
            this.xrLabel11.StyleName = "LabelMenor_Arial5";
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "2      -      IDENTIFICAÇÃO DO PACIENTE";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrPanel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel59,
            this.xrLabel48,
            this.xrLabel47,
            this.xrLabel46,
            this.xrLabel45,
            this.xrLine7,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLine5,
            this.xrLabel9,
            this.xrLine6,
            this.xrLabel10,
            this.xrLabel5});
            this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(0.25F, 71.79168F);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.SizeF = new System.Drawing.SizeF(168.75F, 169.9404F);
            this.xrPanel6.StylePriority.UseBorders = false;
            this.xrLabel59.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel59.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ClinicaNome]")});
            this.xrLabel59.Font = new System.Drawing.Font("Arial", 5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(59.05357F, 32.3572F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(100.7202F, 19.51709F);
            this.xrLabel59.StyleName = "LabelMenor_Arial5";
            this.xrLabel59.StylePriority.UseBorders = false;
            this.xrLabel59.StylePriority.UseFont = false;
            this.xrLabel59.StylePriority.UseTextAlignment = false;
            this.xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel48.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ClinicaCodigo]")});
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(63.05358F, 133.0059F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(94.05363F, 8.863113F);
            this.xrLabel48.StyleName = "LabelMenor_Arial5";
            this.xrLabel48.StylePriority.UseBorders = false;
            this.xrLabel47.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel47.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ClinicaUF]")});
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(134.0597F, 104.8307F);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(23.04753F, 8.11908F);
            this.xrLabel47.StyleName = "LabelMenor_Arial5";
            this.xrLabel47.StylePriority.UseBorders = false;
            this.xrLabel46.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel46.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ClinicaMunicipio]")});
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(47.23806F, 103.8307F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(58.05367F, 8.532402F);
            this.xrLabel46.StyleName = "LabelMenor_Arial5";
            this.xrLabel46.StylePriority.UseBorders = false;
            this.xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel45.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ClinicaEndereco]")});
        }
    }
}
