/*
 * Lays out a fixed printed form from panels, labels and lines placed at absolute coordinates.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraReports.UI;

namespace RENSATO.UI.Windows.Relatorio.SUS.Report
{
    public partial class FichaDeAtendimentoAmbulatorialSUSReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region InitializeComponent
        /// <summary>
        /// Setup stops partway through xrLine164 and continues in the three Part methods, called in
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel19 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine83 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel18 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine197 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine198 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine199 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine200 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine201 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine202 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine203 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine204 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine205 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine206 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine187 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine188 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine189 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine190 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine191 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine192 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine193 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine194 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine195 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine196 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine177 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine178 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine179 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine180 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine181 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine182 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine183 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine184 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine185 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine186 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine167 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine168 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine169 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine170 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine171 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine172 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine173 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine174 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine175 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine176 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine157 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine158 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine159 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine160 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine161 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine162 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine163 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine164 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine165 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine166 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine147 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine148 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine149 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine150 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine151 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine152 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine153 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine154 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine155 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine156 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine137 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine138 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine139 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine140 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine141 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine142 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine143 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine144 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine145 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine146 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine127 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine128 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine129 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine130 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine131 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine132 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine133 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine134 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine135 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine136 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine117 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine118 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine119 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine120 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine121 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine122 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine123 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine124 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine125 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine126 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine107 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine108 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine109 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine110 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine111 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine112 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine113 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine114 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine115 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine116 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine97 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine98 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine99 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine100 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine101 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine102 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine103 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine104 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine105 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine106 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine96 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine95 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine94 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine93 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine92 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine91 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine87 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine88 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine89 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine90 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel20 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine79 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine80 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine81 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine82 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine75 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine76 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine77 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine78 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine71 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine72 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine73 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine74 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine67 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine68 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine69 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine70 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine63 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine64 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine65 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine66 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine59 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine60 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine61 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine62 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine55 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine56 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine57 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine58 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine54 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine51 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine53 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine50 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine47 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine49 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine46 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine43 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine45 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine42 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine39 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine41 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine38 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine36 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine37 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine52 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine48 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine44 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine40 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine35 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPanel9 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel8 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine19 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel7 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine17 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine18 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine16 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel6 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel21 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine34 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine33 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine32 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine28 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine29 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine30 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine31 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine24 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine25 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine26 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine27 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine23 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine22 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine21 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine20 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel22 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine86 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine85 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine84 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel23 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel24 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel25 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel26 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel27 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.LabelMenor_Arial5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.LabelMenor_Arial4pt5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.fichaDeAtendimentoAmbulatorialSUSDataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fichaDeAtendimentoAmbulatorialSUSDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel42,
            this.xrLabel41,
            this.xrLabel40,
            this.xrPanel19,
            this.xrPanel18,
            this.xrPanel20,
            this.xrPanel9,
            this.xrPanel8,
            this.xrPanel7,
            this.xrPanel6,
            this.xrPanel21,
            this.xrPanel22,
            this.xrPanel23,
            this.xrPanel24,
            this.xrPanel25,
            this.xrPanel26,
            this.xrPanel27,
            this.xrPanel2});
            this.Detail.HeightF = 1094.417F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel42
            // 
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(678.5001F, 529.324F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(37.49994F, 7.953674F);
            this.xrLabel42.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel42.Text = "COD. 886.0";
            // 
            // xrLabel41
            // 
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(4.250031F, 528.7453F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(42.88184F, 8.53241F);
            this.xrLabel41.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel41.Text = "SCCB Nº 153";
            // 
            // xrLabel40
            // 
            this.xrLabel40.BackColor = System.Drawing.Color.White;
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(13.10325F, 510.8984F);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(59.18848F, 9.111145F);
            this.xrLabel40.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel40.StylePriority.UseBackColor = false;
            this.xrLabel40.StylePriority.UseTextAlignment = false;
            this.xrLabel40.Text = "MOD SIA/SUS-003";
            this.xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPanel19
            // 
            this.xrPanel19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel37,
            this.xrLine83,
            this.xrLabel36});
            this.xrPanel19.LocationFloat = new DevExpress.Utils.PointFloat(369.3715F, 5.208333F);
            this.xrPanel19.Name = "xrPanel19";
            this.xrPanel19.SizeF = new System.Drawing.SizeF(354.6285F, 60.95323F);
            this.xrPanel19.StylePriority.UseBorders = false;
            // 
            // xrLabel37
            // 
            this.xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(11F, 28.83F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(98.51192F, 7.999952F);
            this.xrLabel37.StyleName = "LabelMenor_Arial4pt5";
            this.xrLabel37.StylePriority.UseBorders = false;
            this.xrLabel37.StylePriority.UseTextAlignment = false;
            this.xrLabel37.Text = "9 - MOTIVO DO ATENDIMENTO";
            this.xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine83
            // 
            this.xrLine83.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine83.LocationFloat = new DevExpress.Utils.PointFloat(4.541306E-05F, 23.59785F);
            this.xrLine83.Name = "xrLine83";
            this.xrLine83.SizeF = new System.Drawing.SizeF(354.6285F, 2.23214F);
            this.xrLine83.StylePriority.UseBorders = false;
            // 
            // xrLabel36
            // 
            this.xrLabel36.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel36.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(10F, 4.788353F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(334.6285F, 14.5833F);
            this.xrLabel36.StylePriority.UseBorders = false;
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.StylePriority.UseTextAlignment = false;
            this.xrLabel36.Text = "FICHA DE ATENDIMENTO AMBULATORIAL";
            this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPanel18
            // 
            this.xrPanel18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine197,
            this.xrLine198,
            this.xrLine199,
            this.xrLine200,
            this.xrLine201,
            this.xrLine202,
            this.xrLine203,
            this.xrLine204,
            this.xrLine205,
            this.xrLine206,
            this.xrLine187,
            this.xrLine188,
            this.xrLine189,
            this.xrLine190,
            this.xrLine191,
            this.xrLine192,
            this.xrLine193,
            this.xrLine194,
            this.xrLine195,
            this.xrLine196,
            this.xrLine177,
            this.xrLine178,
            this.xrLine179,
            this.xrLine180,
            this.xrLine181,
            this.xrLine182,
            this.xrLine183,
            this.xrLine184,
            this.xrLine185,
            this.xrLine186,
            this.xrLine167,
            this.xrLine168,
            this.xrLine169,
            this.xrLine170,
            this.xrLine171,
            this.xrLine172,
            this.xrLine173,
            this.xrLine174,
            this.xrLine175,
            this.xrLine176,
            this.xrLine157,
            this.xrLine158,
            this.xrLine159,
            this.xrLine160,
            this.xrLine161,
            this.xrLine162,
            this.xrLine163,
            this.xrLine164,
            this.xrLine165,
            this.xrLine166,
            this.xrLine147,
            this.xrLine148,
            this.xrLine149,
            this.xrLine150,
            this.xrLine151,
            this.xrLine152,
            this.xrLine153,
            this.xrLine154,
            this.xrLine155,
            this.xrLine156,
            this.xrLine137,
            this.xrLine138,
            this.xrLine139,
            this.xrLine140,
            this.xrLine141,
            this.xrLine142,
            this.xrLine143,
            this.xrLine144,
            this.xrLine145,
            this.xrLine146,
            this.xrLine127,
            this.xrLine128,
            this.xrLine129,
            this.xrLine130,
            this.xrLine131,
            this.xrLine132,
            this.xrLine133,
            this.xrLine134,
            this.xrLine135,
            this.xrLine136,
            this.xrLine117,
            this.xrLine118,
            this.xrLine119,
            this.xrLine120,
            this.xrLine121,
            this.xrLine122,
            this.xrLine123,
            this.xrLine124,
            this.xrLine125,
            this.xrLine126,
            this.xrLine107,
            this.xrLine108,
            this.xrLine109,
            this.xrLine110,
            this.xrLine111,
            this.xrLine112,
            this.xrLine113,
            this.xrLine114,
            this.xrLine115,
            this.xrLine116,
            this.xrLine97,
            this.xrLine98,
            this.xrLine99,
            this.xrLine100,
            this.xrLine101,
            this.xrLine102,
            this.xrLine103,
            this.xrLine104,
            this.xrLine105,
            this.xrLine106,
            this.xrLine96,
            this.xrLine95,
            this.xrLine94,
            this.xrLine93,
            this.xrLine92,
            this.xrLine91,
            this.xrLine87,
            this.xrLine88,
            this.xrLine89,
            this.xrLine90,
            this.xrLabel35});
            this.xrPanel18.LocationFloat = new DevExpress.Utils.PointFloat(235.2122F, 71.74503F);
            this.xrPanel18.Name = "xrPanel18";
            this.xrPanel18.SizeF = new System.Drawing.SizeF(127.9471F, 375.7093F);
            this.xrPanel18.StylePriority.UseBorders = false;
            // 
            // xrLine197
            // 
            this.xrLine197.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine197.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine197.LocationFloat = new DevExpress.Utils.PointFloat(45.0735F, 347.9675F);
            this.xrLine197.Name = "xrLine197";
            this.xrLine197.SizeF = new System.Drawing.SizeF(2.239998F, 13.39459F);
            this.xrLine197.StylePriority.UseBorders = false;
            // 
            // xrLine198
            // 
            this.xrLine198.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine198.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine198.LocationFloat = new DevExpress.Utils.PointFloat(121.4777F, 347.3783F);
            this.xrLine198.Name = "xrLine198";
            this.xrLine198.SizeF = new System.Drawing.SizeF(2.239975F, 13.99997F);
            this.xrLine198.StylePriority.UseBorders = false;
            // 
            // xrLine199
            // 
            this.xrLine199.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine199.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine199.LocationFloat = new DevExpress.Utils.PointFloat(89.92262F, 347.6062F);
            this.xrLine199.Name = "xrLine199";
            this.xrLine199.SizeF = new System.Drawing.SizeF(2.239998F, 14F);
            this.xrLine199.StylePriority.UseBorders = false;
            // 
            // xrLine200
            // 
            this.xrLine200.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine200.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine200.LocationFloat = new DevExpress.Utils.PointFloat(73.1151F, 347.9437F);
            this.xrLine200.Name = "xrLine200";
            this.xrLine200.SizeF = new System.Drawing.SizeF(2.239983F, 13.41843F);
            this.xrLine200.StylePriority.UseBorders = false;
            // 
            // xrLine201
            // 
            this.xrLine201.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine201.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine201.LocationFloat = new DevExpress.Utils.PointFloat(58.96744F, 347.9437F);
            this.xrLine201.Name = "xrLine201";
            this.xrLine201.SizeF = new System.Drawing.SizeF(2.239998F, 13.41843F);
            this.xrLine201.StylePriority.UseBorders = false;
            // 
            // xrLine202
            // 
            this.xrLine202.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine202.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine202.LocationFloat = new DevExpress.Utils.PointFloat(30.46039F, 348.9437F);
            this.xrLine202.Name = "xrLine202";
            this.xrLine202.SizeF = new System.Drawing.SizeF(2.239979F, 12.43457F);
            this.xrLine202.StylePriority.UseBorders = false;
            // 
            // xrLine203
            // 
            this.xrLine203.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine203.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine203.LocationFloat = new DevExpress.Utils.PointFloat(16.66558F, 347.9437F);
            this.xrLine203.Name = "xrLine203";
            this.xrLine203.SizeF = new System.Drawing.SizeF(2.240002F, 13.41843F);
            this.xrLine203.StylePriority.UseBorders = false;
            // 
            // xrLine204
            // 
            this.xrLine204.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine204.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine204.LocationFloat = new DevExpress.Utils.PointFloat(105.4604F, 347.4556F);
            this.xrLine204.Name = "xrLine204";
            this.xrLine204.SizeF = new System.Drawing.SizeF(2.239975F, 13.99997F);
            this.xrLine204.StylePriority.UseBorders = false;
            // 
            // xrLine205
            // 
            this.xrLine205.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine205.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine205.LocationFloat = new DevExpress.Utils.PointFloat(3.710374F, 347.3621F);
            this.xrLine205.Name = "xrLine205";
            this.xrLine205.SizeF = new System.Drawing.SizeF(2.239991F, 14.00003F);
            this.xrLine205.StylePriority.UseBorders = false;
            // 
            // xrLine206
            // 
            this.xrLine206.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine206.LocationFloat = new DevExpress.Utils.PointFloat(4.710415F, 360.3783F);
            this.xrLine206.Name = "xrLine206";
            this.xrLine206.SizeF = new System.Drawing.SizeF(118.0072F, 2.232117F);
            this.xrLine206.StylePriority.UseBorders = false;
            // 
            // xrLine187
            // 
            this.xrLine187.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine187.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine187.LocationFloat = new DevExpress.Utils.PointFloat(45.32945F, 316.9735F);
            this.xrLine187.Name = "xrLine187";
            this.xrLine187.SizeF = new System.Drawing.SizeF(2.240002F, 13.39459F);
            this.xrLine187.StylePriority.UseBorders = false;
            // 
            // xrLine188
            // 
            this.xrLine188.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine188.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine188.LocationFloat = new DevExpress.Utils.PointFloat(121.7336F, 316.3842F);
            this.xrLine188.Name = "xrLine188";
            this.xrLine188.SizeF = new System.Drawing.SizeF(2.239983F, 14F);
            this.xrLine188.StylePriority.UseBorders = false;
            // 
            // xrLine189
            // 
            this.xrLine189.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine189.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine189.LocationFloat = new DevExpress.Utils.PointFloat(90.17857F, 316.6121F);
            this.xrLine189.Name = "xrLine189";
            this.xrLine189.SizeF = new System.Drawing.SizeF(2.23999F, 14F);
            this.xrLine189.StylePriority.UseBorders = false;
            // 
            // xrLine190
            // 
            this.xrLine190.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine190.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine190.LocationFloat = new DevExpress.Utils.PointFloat(73.37106F, 316.9496F);
            this.xrLine190.Name = "xrLine190";
            this.xrLine190.SizeF = new System.Drawing.SizeF(2.239975F, 13.41843F);
            this.xrLine190.StylePriority.UseBorders = false;
            // 
            // xrLine191
            // 
            this.xrLine191.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine191.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine191.LocationFloat = new DevExpress.Utils.PointFloat(59.22339F, 316.9496F);
            this.xrLine191.Name = "xrLine191";
            this.xrLine191.SizeF = new System.Drawing.SizeF(2.240002F, 13.41843F);
            this.xrLine191.StylePriority.UseBorders = false;
            // 
            // xrLine192
            // 
            this.xrLine192.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine192.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine192.LocationFloat = new DevExpress.Utils.PointFloat(30.71634F, 317.9496F);
            this.xrLine192.Name = "xrLine192";
            this.xrLine192.SizeF = new System.Drawing.SizeF(2.239981F, 12.4346F);
            this.xrLine192.StylePriority.UseBorders = false;
            // 
            // xrLine193
            // 
            this.xrLine193.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine193.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine193.LocationFloat = new DevExpress.Utils.PointFloat(16.92154F, 316.9496F);
            this.xrLine193.Name = "xrLine193";
            this.xrLine193.SizeF = new System.Drawing.SizeF(2.24F, 13.41843F);
            this.xrLine193.StylePriority.UseBorders = false;
            // 
            // xrLine194
            // 
            this.xrLine194.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine194.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine194.LocationFloat = new DevExpress.Utils.PointFloat(105.7163F, 316.4615F);
            this.xrLine194.Name = "xrLine194";
            this.xrLine194.SizeF = new System.Drawing.SizeF(2.239975F, 13.99997F);
            this.xrLine194.StylePriority.UseBorders = false;
            // 
            // xrLine195
            // 
            this.xrLine195.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine195.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine195.LocationFloat = new DevExpress.Utils.PointFloat(3.966327F, 316.368F);
            this.xrLine195.Name = "xrLine195";
            this.xrLine195.SizeF = new System.Drawing.SizeF(2.239991F, 14.00003F);
            this.xrLine195.StylePriority.UseBorders = false;
            // 
            // xrLine196
            // 
            this.xrLine196.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine196.LocationFloat = new DevExpress.Utils.PointFloat(4.966368F, 329.3842F);
            this.xrLine196.Name = "xrLine196";
            this.xrLine196.SizeF = new System.Drawing.SizeF(118.0072F, 2.232147F);
            this.xrLine196.StylePriority.UseBorders = false;
            // 
            // xrLine177
            // 
            this.xrLine177.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine177.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine177.LocationFloat = new DevExpress.Utils.PointFloat(45.56159F, 285.7235F);
            this.xrLine177.Name = "xrLine177";
            this.xrLine177.SizeF = new System.Drawing.SizeF(2.239998F, 13.39462F);
            this.xrLine177.StylePriority.UseBorders = false;
            // 
            // xrLine178
            // 
            this.xrLine178.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine178.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine178.LocationFloat = new DevExpress.Utils.PointFloat(121.9658F, 285.1342F);
            this.xrLine178.Name = "xrLine178";
            this.xrLine178.SizeF = new System.Drawing.SizeF(2.239975F, 14F);
            this.xrLine178.StylePriority.UseBorders = false;
            // 
            // xrLine179
            // 
            this.xrLine179.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine179.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine179.LocationFloat = new DevExpress.Utils.PointFloat(90.41071F, 285.3621F);
            this.xrLine179.Name = "xrLine179";
            this.xrLine179.SizeF = new System.Drawing.SizeF(2.239998F, 14F);
            this.xrLine179.StylePriority.UseBorders = false;
            // 
            // xrLine180
            // 
            this.xrLine180.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine180.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine180.LocationFloat = new DevExpress.Utils.PointFloat(73.6032F, 285.6996F);
            this.xrLine180.Name = "xrLine180";
            this.xrLine180.SizeF = new System.Drawing.SizeF(2.239975F, 13.41843F);
            this.xrLine180.StylePriority.UseBorders = false;
            // 
            // xrLine181
            // 
            this.xrLine181.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine181.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine181.LocationFloat = new DevExpress.Utils.PointFloat(59.45554F, 285.6996F);
            this.xrLine181.Name = "xrLine181";
            this.xrLine181.SizeF = new System.Drawing.SizeF(2.239998F, 13.41843F);
            this.xrLine181.StylePriority.UseBorders = false;
            // 
            // xrLine182
            // 
            this.xrLine182.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine182.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine182.LocationFloat = new DevExpress.Utils.PointFloat(30.94849F, 286.6996F);
            this.xrLine182.Name = "xrLine182";
            this.xrLine182.SizeF = new System.Drawing.SizeF(2.239979F, 12.4346F);
            this.xrLine182.StylePriority.UseBorders = false;
            // 
            // xrLine183
            // 
            this.xrLine183.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine183.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine183.LocationFloat = new DevExpress.Utils.PointFloat(17.15368F, 285.6996F);
            this.xrLine183.Name = "xrLine183";
            this.xrLine183.SizeF = new System.Drawing.SizeF(2.24F, 13.41843F);
            this.xrLine183.StylePriority.UseBorders = false;
            // 
            // xrLine184
            // 
            this.xrLine184.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine184.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine184.LocationFloat = new DevExpress.Utils.PointFloat(105.9485F, 285.2115F);
            this.xrLine184.Name = "xrLine184";
            this.xrLine184.SizeF = new System.Drawing.SizeF(2.239975F, 13.99997F);
            this.xrLine184.StylePriority.UseBorders = false;
            // 
            // xrLine185
            // 
            this.xrLine185.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine185.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine185.LocationFloat = new DevExpress.Utils.PointFloat(4.19847F, 285.118F);
            this.xrLine185.Name = "xrLine185";
            this.xrLine185.SizeF = new System.Drawing.SizeF(2.239991F, 14.00003F);
            this.xrLine185.StylePriority.UseBorders = false;
            // 
            // xrLine186
            // 
            this.xrLine186.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine186.LocationFloat = new DevExpress.Utils.PointFloat(5.19851F, 298.1342F);
            this.xrLine186.Name = "xrLine186";
            this.xrLine186.SizeF = new System.Drawing.SizeF(118.0072F, 2.232147F);
            this.xrLine186.StylePriority.UseBorders = false;
            // 
            // xrLine167
            // 
            this.xrLine167.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine167.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine167.LocationFloat = new DevExpress.Utils.PointFloat(45.5854F, 256.7056F);
            this.xrLine167.Name = "xrLine167";
            this.xrLine167.SizeF = new System.Drawing.SizeF(2.239998F, 13.39459F);
            this.xrLine167.StylePriority.UseBorders = false;
            // 
            // xrLine168
            // 
            this.xrLine168.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine168.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine168.LocationFloat = new DevExpress.Utils.PointFloat(121.9896F, 256.1164F);
            this.xrLine168.Name = "xrLine168";
            this.xrLine168.SizeF = new System.Drawing.SizeF(2.239975F, 14F);
            this.xrLine168.StylePriority.UseBorders = false;
            // 
            // xrLine169
            // 
            this.xrLine169.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine169.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine169.LocationFloat = new DevExpress.Utils.PointFloat(90.43452F, 256.3443F);
            this.xrLine169.Name = "xrLine169";
            this.xrLine169.SizeF = new System.Drawing.SizeF(2.23999F, 14F);
            this.xrLine169.StylePriority.UseBorders = false;
            // 
            // xrLine170
            // 
            this.xrLine170.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine170.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine170.LocationFloat = new DevExpress.Utils.PointFloat(73.62701F, 256.6818F);
            this.xrLine170.Name = "xrLine170";
            this.xrLine170.SizeF = new System.Drawing.SizeF(2.239975F, 13.41843F);
            this.xrLine170.StylePriority.UseBorders = false;
            // 
            // xrLine171
            // 
            this.xrLine171.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine171.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine171.LocationFloat = new DevExpress.Utils.PointFloat(59.47935F, 256.6818F);
            this.xrLine171.Name = "xrLine171";
            this.xrLine171.SizeF = new System.Drawing.SizeF(2.239998F, 13.41843F);
            this.xrLine171.StylePriority.UseBorders = false;
            // 
            // xrLine172
            // 
            this.xrLine172.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine172.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine172.LocationFloat = new DevExpress.Utils.PointFloat(30.9723F, 257.6818F);
            this.xrLine172.Name = "xrLine172";
            this.xrLine172.SizeF = new System.Drawing.SizeF(2.239979F, 12.4346F);
            this.xrLine172.StylePriority.UseBorders = false;
            // 
            // xrLine173
            // 
            this.xrLine173.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine173.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine173.LocationFloat = new DevExpress.Utils.PointFloat(17.17749F, 256.6818F);
            this.xrLine173.Name = "xrLine173";
            this.xrLine173.SizeF = new System.Drawing.SizeF(2.24F, 13.41843F);
            this.xrLine173.StylePriority.UseBorders = false;
            // 
            // xrLine174
            // 
            this.xrLine174.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine174.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine174.LocationFloat = new DevExpress.Utils.PointFloat(105.9723F, 256.1937F);
            this.xrLine174.Name = "xrLine174";
            this.xrLine174.SizeF = new System.Drawing.SizeF(2.239975F, 13.99997F);
            this.xrLine174.StylePriority.UseBorders = false;
            // 
            // xrLine175
            // 
            this.xrLine175.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine175.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine175.LocationFloat = new DevExpress.Utils.PointFloat(4.222279F, 256.1002F);
            this.xrLine175.Name = "xrLine175";
            this.xrLine175.SizeF = new System.Drawing.SizeF(2.239991F, 14.00003F);
            this.xrLine175.StylePriority.UseBorders = false;
            // 
            // xrLine176
            // 
            this.xrLine176.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine176.LocationFloat = new DevExpress.Utils.PointFloat(5.22232F, 269.1164F);
            this.xrLine176.Name = "xrLine176";
            this.xrLine176.SizeF = new System.Drawing.SizeF(118.0072F, 2.232147F);
            this.xrLine176.StylePriority.UseBorders = false;
            // 
            // xrLine157
            // 
            this.xrLine157.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine157.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine157.LocationFloat = new DevExpress.Utils.PointFloat(45.5854F, 226.1997F);
            this.xrLine157.Name = "xrLine157";
            this.xrLine157.SizeF = new System.Drawing.SizeF(2.239998F, 13.39461F);
            this.xrLine157.StylePriority.UseBorders = false;
            // 
            // xrLine158
            // 
            this.xrLine158.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine158.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine158.LocationFloat = new DevExpress.Utils.PointFloat(121.9896F, 225.6104F);
            this.xrLine158.Name = "xrLine158";
            this.xrLine158.SizeF = new System.Drawing.SizeF(2.239975F, 13.99998F);
            this.xrLine158.StylePriority.UseBorders = false;
            // 
            // xrLine159
            // 
            this.xrLine159.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine159.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine159.LocationFloat = new DevExpress.Utils.PointFloat(90.43452F, 225.8383F);
            this.xrLine159.Name = "xrLine159";
            this.xrLine159.SizeF = new System.Drawing.SizeF(2.23999F, 13.99998F);
            this.xrLine159.StylePriority.UseBorders = false;
            // 
            // xrLine160
            // 
            this.xrLine160.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine160.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine160.LocationFloat = new DevExpress.Utils.PointFloat(73.62701F, 226.1758F);
            this.xrLine160.Name = "xrLine160";
            this.xrLine160.SizeF = new System.Drawing.SizeF(2.239975F, 13.41843F);
            this.xrLine160.StylePriority.UseBorders = false;
            // 
            // xrLine161
            // 
            this.xrLine161.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine161.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine161.LocationFloat = new DevExpress.Utils.PointFloat(59.47935F, 226.1758F);
            this.xrLine161.Name = "xrLine161";
            this.xrLine161.SizeF = new System.Drawing.SizeF(2.239998F, 13.41843F);
            this.xrLine161.StylePriority.UseBorders = false;
            // 
            // xrLine162
            // 
            this.xrLine162.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine162.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine162.LocationFloat = new DevExpress.Utils.PointFloat(30.9723F, 227.1758F);
            this.xrLine162.Name = "xrLine162";
            this.xrLine162.SizeF = new System.Drawing.SizeF(2.239979F, 12.4346F);
            this.xrLine162.StylePriority.UseBorders = false;
            // 
            // xrLine163
            // 
            this.xrLine163.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine163.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine163.LocationFloat = new DevExpress.Utils.PointFloat(17.17749F, 226.1758F);
            this.xrLine163.Name = "xrLine163";
            this.xrLine163.SizeF = new System.Drawing.SizeF(2.24F, 13.41843F);
            this.xrLine163.StylePriority.UseBorders = false;
            // 
            // xrLine164
            // 
            this.xrLine164.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
        #endregion
    }
}
