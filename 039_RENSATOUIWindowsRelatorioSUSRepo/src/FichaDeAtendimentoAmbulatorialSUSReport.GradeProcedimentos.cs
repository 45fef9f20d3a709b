	/*
	 * Positions the report's thin lines into rows of code boxes, plus a caption label and a
	 * bordered panel.
	 */
	#region Using

	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using DevExpress.XtraReports.UI;
	using RENSATO.Entities.Gemed;

	#endregion 

	namespace RENSATO.UI.Windows.Relatorio.SUS.Report
	{

		public partial class FichaDeAtendimentoAmbulatorialSUSReport : DevExpress.XtraReports.UI.XtraReport {

		/// <summary>
		/// Rows reuse the same x offsets about 25 units apart vertically, so move a row's lines
		/// together.
		/// </summary>
		private void InitializeComponentPart2()
		{
			this.xrLine164.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine164.LocationFloat = new DevExpress.Utils.PointFloat(105.9723F, 225.6877F);
			this.xrLine164.Name = "xrLine164";
			this.xrLine164.SizeF = new System.Drawing.SizeF(2.239975F, 13.99998F);
			this.xrLine164.StylePriority.UseBorders = false;
			// 
			// xrLine165
			// 
			this.xrLine165.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine165.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine165.LocationFloat = new DevExpress.Utils.PointFloat(4.222279F, 225.5942F);
			this.xrLine165.Name = "xrLine165";
			this.xrLine165.SizeF = new System.Drawing.SizeF(2.239991F, 14.00003F);
			this.xrLine165.StylePriority.UseBorders = false;
			// 
			// xrLine166
			// 
			this.xrLine166.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine166.LocationFloat = new DevExpress.Utils.PointFloat(5.22232F, 238.6104F);
			this.xrLine166.Name = "xrLine166";
			this.xrLine166.SizeF = new System.Drawing.SizeF(118.0072F, 2.232147F);
			this.xrLine166.StylePriority.UseBorders = false;
			// 
			// xrLine147
			// 
			this.xrLine147.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine147.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine147.LocationFloat = new DevExpress.Utils.PointFloat(45.5854F, 200.902F);
			this.xrLine147.Name = "xrLine147";
			this.xrLine147.SizeF = new System.Drawing.SizeF(2.239998F, 13.39461F);
			this.xrLine147.StylePriority.UseBorders = false;
			// 
			// xrLine148
			// 
			this.xrLine148.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine148.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine148.LocationFloat = new DevExpress.Utils.PointFloat(121.9896F, 200.3128F);
			this.xrLine148.Name = "xrLine148";
			this.xrLine148.SizeF = new System.Drawing.SizeF(2.239975F, 13.99998F);
			this.xrLine148.StylePriority.UseBorders = false;
			// 
			// xrLine149
			// 
			this.xrLine149.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine149.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine149.LocationFloat = new DevExpress.Utils.PointFloat(90.43452F, 200.5407F);
			this.xrLine149.Name = "xrLine149";
			this.xrLine149.SizeF = new System.Drawing.SizeF(2.23999F, 13.99998F);
			this.xrLine149.StylePriority.UseBorders = false;
			// 
			// xrLine150
			// 
			this.xrLine150.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine150.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine150.LocationFloat = new DevExpress.Utils.PointFloat(73.62701F, 200.8782F);
			this.xrLine150.Name = "xrLine150";
			this.xrLine150.SizeF = new System.Drawing.SizeF(2.239975F, 13.41843F);
			this.xrLine150.StylePriority.UseBorders = false;
			// 
			// xrLine151
			// 
			this.xrLine151.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine151.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine151.LocationFloat = new DevExpress.Utils.PointFloat(59.47935F, 200.8782F);
			this.xrLine151.Name = "xrLine151";
			this.xrLine151.SizeF = new System.Drawing.SizeF(2.239998F, 13.41843F);
			this.xrLine151.StylePriority.UseBorders = false;
			// 
			// xrLine152
			// 
			this.xrLine152.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine152.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine152.LocationFloat = new DevExpress.Utils.PointFloat(30.9723F, 201.8782F);
			this.xrLine152.Name = "xrLine152";
			this.xrLine152.SizeF = new System.Drawing.SizeF(2.239979F, 12.43459F);
			this.xrLine152.StylePriority.UseBorders = false;
			// 
			// xrLine153
			// 
			this.xrLine153.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine153.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine153.LocationFloat = new DevExpress.Utils.PointFloat(17.17749F, 200.8782F);
			this.xrLine153.Name = "xrLine153";
			this.xrLine153.SizeF = new System.Drawing.SizeF(2.24F, 13.41843F);
			this.xrLine153.StylePriority.UseBorders = false;
			// 
			// xrLine154
			// 
			this.xrLine154.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine154.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine154.LocationFloat = new DevExpress.Utils.PointFloat(105.9723F, 200.3901F);
			this.xrLine154.Name = "xrLine154";
			this.xrLine154.SizeF = new System.Drawing.SizeF(2.239975F, 13.99998F);
			this.xrLine154.StylePriority.UseBorders = false;
			// 
			// xrLine155
			// 
			this.xrLine155.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine155.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine155.LocationFloat = new DevExpress.Utils.PointFloat(4.222279F, 200.2966F);
			this.xrLine155.Name = "xrLine155";
			this.xrLine155.SizeF = new System.Drawing.SizeF(2.239991F, 14.00003F);
			this.xrLine155.StylePriority.UseBorders = false;
			// 
			// xrLine156
			// 
			this.xrLine156.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine156.LocationFloat = new DevExpress.Utils.PointFloat(5.22232F, 213.3128F);
			this.xrLine156.Name = "xrLine156";
			this.xrLine156.SizeF = new System.Drawing.SizeF(118.0072F, 2.232132F);
			this.xrLine156.StylePriority.UseBorders = false;
			// 
			// xrLine137
			// 
			this.xrLine137.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine137.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine137.LocationFloat = new DevExpress.Utils.PointFloat(45.5854F, 175.6044F);
			this.xrLine137.Name = "xrLine137";
			this.xrLine137.SizeF = new System.Drawing.SizeF(2.239998F, 13.39461F);
			this.xrLine137.StylePriority.UseBorders = false;
			// 
			// xrLine138
			// 
			this.xrLine138.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine138.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine138.LocationFloat = new DevExpress.Utils.PointFloat(121.9896F, 175.0152F);
			this.xrLine138.Name = "xrLine138";
			this.xrLine138.SizeF = new System.Drawing.SizeF(2.239975F, 13.99998F);
			this.xrLine138.StylePriority.UseBorders = false;
			// 
			// xrLine139
			// 
			this.xrLine139.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine139.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine139.LocationFloat = new DevExpress.Utils.PointFloat(90.43452F, 175.2431F);
			this.xrLine139.Name = "xrLine139";
			this.xrLine139.SizeF = new System.Drawing.SizeF(2.23999F, 13.99998F);
			this.xrLine139.StylePriority.UseBorders = false;
			// 
			// xrLine140
			// 
			this.xrLine140.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine140.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine140.LocationFloat = new DevExpress.Utils.PointFloat(73.62701F, 175.5806F);
			this.xrLine140.Name = "xrLine140";
			this.xrLine140.SizeF = new System.Drawing.SizeF(2.239975F, 13.41843F);
			this.xrLine140.StylePriority.UseBorders = false;
			// 
			// xrLine141
			// 
			this.xrLine141.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine141.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine141.LocationFloat = new DevExpress.Utils.PointFloat(59.47935F, 175.5806F);
			this.xrLine141.Name = "xrLine141";
			this.xrLine141.SizeF = new System.Drawing.SizeF(2.239998F, 13.41843F);
			this.xrLine141.StylePriority.UseBorders = false;
			// 
			// xrLine142
			// 
			this.xrLine142.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine142.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine142.LocationFloat = new DevExpress.Utils.PointFloat(30.9723F, 176.5806F);
			this.xrLine142.Name = "xrLine142";
			this.xrLine142.SizeF = new System.Drawing.SizeF(2.239979F, 12.4346F);
			this.xrLine142.StylePriority.UseBorders = false;
			// 
			// xrLine143
			// 
			this.xrLine143.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine143.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine143.LocationFloat = new DevExpress.Utils.PointFloat(17.17749F, 175.5806F);
			this.xrLine143.Name = "xrLine143";
			this.xrLine143.SizeF = new System.Drawing.SizeF(2.24F, 13.41843F);
			this.xrLine143.StylePriority.UseBorders = false;
			// 
			// xrLine144
			// 
			this.xrLine144.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine144.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine144.LocationFloat = new DevExpress.Utils.PointFloat(105.9723F, 175.0925F);
			this.xrLine144.Name = "xrLine144";
			this.xrLine144.SizeF = new System.Drawing.SizeF(2.239975F, 13.99998F);
			this.xrLine144.StylePriority.UseBorders = false;
			// 
			// xrLine145
			// 
			this.xrLine145.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine145.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine145.LocationFloat = new DevExpress.Utils.PointFloat(4.222279F, 174.999F);
			this.xrLine145.Name = "xrLine145";
			this.xrLine145.SizeF = new System.Drawing.SizeF(2.239991F, 14.00003F);
			this.xrLine145.StylePriority.UseBorders = false;
			// 
			// xrLine146
			// 
			this.xrLine146.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine146.LocationFloat = new DevExpress.Utils.PointFloat(5.22232F, 188.0152F);
			this.xrLine146.Name = "xrLine146";
			this.xrLine146.SizeF = new System.Drawing.SizeF(118.0072F, 2.232147F);
			this.xrLine146.StylePriority.UseBorders = false;
			// 
			// xrLine127
			// 
			this.xrLine127.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine127.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine127.LocationFloat = new DevExpress.Utils.PointFloat(45.0735F, 149.5628F);
			this.xrLine127.Name = "xrLine127";
			this.xrLine127.SizeF = new System.Drawing.SizeF(2.239998F, 13.39461F);
			this.xrLine127.StylePriority.UseBorders = false;
			// 
			// xrLine128
			// 
			this.xrLine128.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine128.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine128.LocationFloat = new DevExpress.Utils.PointFloat(121.4777F, 148.9735F);
			this.xrLine128.Name = "xrLine128";
			this.xrLine128.SizeF = new System.Drawing.SizeF(2.239975F, 13.99998F);
			this.xrLine128.StylePriority.UseBorders = false;
			// 
			// xrLine129
			// 
			this.xrLine129.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine129.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine129.LocationFloat = new DevExpress.Utils.PointFloat(89.92262F, 149.2014F);
			this.xrLine129.Name = "xrLine129";
			this.xrLine129.SizeF = new System.Drawing.SizeF(2.239998F, 13.99998F);
			this.xrLine129.StylePriority.UseBorders = false;
			// 
			// xrLine130
			// 
			this.xrLine130.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine130.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine130.LocationFloat = new DevExpress.Utils.PointFloat(73.1151F, 149.5389F);
			this.xrLine130.Name = "xrLine130";
			this.xrLine130.SizeF = new System.Drawing.SizeF(2.239983F, 13.41843F);
			this.xrLine130.StylePriority.UseBorders = false;
			// 
			// xrLine131
			// 
			this.xrLine131.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine131.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine131.LocationFloat = new DevExpress.Utils.PointFloat(58.96744F, 149.5389F);
			this.xrLine131.Name = "xrLine131";
			this.xrLine131.SizeF = new System.Drawing.SizeF(2.239998F, 13.41843F);
			this.xrLine131.StylePriority.UseBorders = false;
			// 
			// xrLine132
			// 
			this.xrLine132.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine132.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine132.LocationFloat = new DevExpress.Utils.PointFloat(30.46039F, 150.5389F);
			this.xrLine132.Name = "xrLine132";
			this.xrLine132.SizeF = new System.Drawing.SizeF(2.239979F, 12.43459F);
			this.xrLine132.StylePriority.UseBorders = false;
			// 
			// xrLine133
			// 
			this.xrLine133.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine133.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine133.LocationFloat = new DevExpress.Utils.PointFloat(16.66558F, 149.5389F);
			this.xrLine133.Name = "xrLine133";
			this.xrLine133.SizeF = new System.Drawing.SizeF(2.240002F, 13.41843F);
			this.xrLine133.StylePriority.UseBorders = false;
			// 
			// xrLine134
			// 
			this.xrLine134.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine134.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine134.LocationFloat = new DevExpress.Utils.PointFloat(105.4604F, 149.0508F);
			this.xrLine134.Name = "xrLine134";
			this.xrLine134.SizeF = new System.Drawing.SizeF(2.239975F, 13.99998F);
			this.xrLine134.StylePriority.UseBorders = false;
			// 
			// xrLine135
			// 
			this.xrLine135.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine135.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine135.LocationFloat = new DevExpress.Utils.PointFloat(3.710374F, 148.9573F);
			this.xrLine135.Name = "xrLine135";
			this.xrLine135.SizeF = new System.Drawing.SizeF(2.239991F, 14.00003F);
			this.xrLine135.StylePriority.UseBorders = false;
			// 
			// xrLine136
			// 
			this.xrLine136.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine136.LocationFloat = new DevExpress.Utils.PointFloat(4.710415F, 161.9735F);
			this.xrLine136.Name = "xrLine136";
			this.xrLine136.SizeF = new System.Drawing.SizeF(118.0072F, 2.232147F);
			this.xrLine136.StylePriority.UseBorders = false;
			// 
			// xrLine117
			// 
			this.xrLine117.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine117.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine117.LocationFloat = new DevExpress.Utils.PointFloat(45.5854F, 125.0092F);
			this.xrLine117.Name = "xrLine117";
			this.xrLine117.SizeF = new System.Drawing.SizeF(2.239998F, 13.39461F);
			this.xrLine117.StylePriority.UseBorders = false;
			// 
			// xrLine118
			// 
			this.xrLine118.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine118.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine118.LocationFloat = new DevExpress.Utils.PointFloat(121.9896F, 124.42F);
			this.xrLine118.Name = "xrLine118";
			this.xrLine118.SizeF = new System.Drawing.SizeF(2.239975F, 13.99998F);
			this.xrLine118.StylePriority.UseBorders = false;
			// 
			// xrLine119
			// 
			this.xrLine119.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine119.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine119.LocationFloat = new DevExpress.Utils.PointFloat(90.43452F, 124.6479F);
			this.xrLine119.Name = "xrLine119";
			this.xrLine119.SizeF = new System.Drawing.SizeF(2.23999F, 13.99998F);
			this.xrLine119.StylePriority.UseBorders = false;
			// 
			// xrLine120
			// 
			this.xrLine120.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine120.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine120.LocationFloat = new DevExpress.Utils.PointFloat(73.62701F, 124.9854F);
			this.xrLine120.Name = "xrLine120";
			this.xrLine120.SizeF = new System.Drawing.SizeF(2.239975F, 13.41843F);
			this.xrLine120.StylePriority.UseBorders = false;
			// 
			// xrLine121
			// 
			this.xrLine121.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine121.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine121.LocationFloat = new DevExpress.Utils.PointFloat(59.47935F, 124.9854F);
			this.xrLine121.Name = "xrLine121";
			this.xrLine121.SizeF = new System.Drawing.SizeF(2.239998F, 13.41843F);
			this.xrLine121.StylePriority.UseBorders = false;
			// 
			// xrLine122
			// 
			this.xrLine122.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine122.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine122.LocationFloat = new DevExpress.Utils.PointFloat(30.9723F, 125.9854F);
			this.xrLine122.Name = "xrLine122";
			this.xrLine122.SizeF = new System.Drawing.SizeF(2.239979F, 12.43459F);
			this.xrLine122.StylePriority.UseBorders = false;
			// 
			// xrLine123
			// 
			this.xrLine123.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine123.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine123.LocationFloat = new DevExpress.Utils.PointFloat(17.17749F, 124.9854F);
			this.xrLine123.Name = "xrLine123";
			this.xrLine123.SizeF = new System.Drawing.SizeF(2.24F, 13.41843F);
			this.xrLine123.StylePriority.UseBorders = false;
			// 
			// xrLine124
			// 
			this.xrLine124.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine124.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine124.LocationFloat = new DevExpress.Utils.PointFloat(105.9723F, 124.4973F);
			this.xrLine124.Name = "xrLine124";
			this.xrLine124.SizeF = new System.Drawing.SizeF(2.239975F, 13.99998F);
			this.xrLine124.StylePriority.UseBorders = false;
			// 
			// xrLine125
			// 
			this.xrLine125.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine125.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine125.LocationFloat = new DevExpress.Utils.PointFloat(4.222279F, 124.4038F);
			this.xrLine125.Name = "xrLine125";
			this.xrLine125.SizeF = new System.Drawing.SizeF(2.239991F, 14.00003F);
			this.xrLine125.StylePriority.UseBorders = false;
			// 
			// xrLine126
			// 
			this.xrLine126.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine126.LocationFloat = new DevExpress.Utils.PointFloat(5.22232F, 137.42F);
			this.xrLine126.Name = "xrLine126";
			this.xrLine126.SizeF = new System.Drawing.SizeF(118.0072F, 2.232132F);
			this.xrLine126.StylePriority.UseBorders = false;
			// 
			// xrLine107
			// 
			this.xrLine107.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine107.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine107.LocationFloat = new DevExpress.Utils.PointFloat(45.32945F, 100.4556F);
			this.xrLine107.Name = "xrLine107";
			this.xrLine107.SizeF = new System.Drawing.SizeF(2.240002F, 13.3946F);
			this.xrLine107.StylePriority.UseBorders = false;
			// 
			// xrLine108
			// 
			this.xrLine108.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine108.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine108.LocationFloat = new DevExpress.Utils.PointFloat(121.7336F, 99.86641F);
			this.xrLine108.Name = "xrLine108";
			this.xrLine108.SizeF = new System.Drawing.SizeF(2.239983F, 13.99998F);
			this.xrLine108.StylePriority.UseBorders = false;
			// 
			// xrLine109
			// 
			this.xrLine109.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine109.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine109.LocationFloat = new DevExpress.Utils.PointFloat(90.17857F, 100.0943F);
			this.xrLine109.Name = "xrLine109";
			this.xrLine109.SizeF = new System.Drawing.SizeF(2.23999F, 13.99998F);
			this.xrLine109.StylePriority.UseBorders = false;
			// 
			// xrLine110
			// 
			this.xrLine110.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine110.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine110.LocationFloat = new DevExpress.Utils.PointFloat(73.37106F, 100.4318F);
			this.xrLine110.Name = "xrLine110";
			this.xrLine110.SizeF = new System.Drawing.SizeF(2.239975F, 13.41842F);
			this.xrLine110.StylePriority.UseBorders = false;
			// 
			// xrLine111
			// 
			this.xrLine111.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine111.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine111.LocationFloat = new DevExpress.Utils.PointFloat(59.22339F, 100.4318F);
			this.xrLine111.Name = "xrLine111";
			this.xrLine111.SizeF = new System.Drawing.SizeF(2.240002F, 13.41842F);
			this.xrLine111.StylePriority.UseBorders = false;
			// 
			// xrLine112
			// 
			this.xrLine112.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine112.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine112.LocationFloat = new DevExpress.Utils.PointFloat(30.71634F, 101.4318F);
			this.xrLine112.Name = "xrLine112";
			this.xrLine112.SizeF = new System.Drawing.SizeF(2.239981F, 12.43459F);
			this.xrLine112.StylePriority.UseBorders = false;
			// 
			// xrLine113
			// 
			this.xrLine113.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine113.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine113.LocationFloat = new DevExpress.Utils.PointFloat(16.92154F, 100.4318F);
			this.xrLine113.Name = "xrLine113";
			this.xrLine113.SizeF = new System.Drawing.SizeF(2.24F, 13.41842F);
			this.xrLine113.StylePriority.UseBorders = false;
			// 
			// xrLine114
			// 
			this.xrLine114.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine114.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine114.LocationFloat = new DevExpress.Utils.PointFloat(105.7163F, 99.9437F);
			this.xrLine114.Name = "xrLine114";
			this.xrLine114.SizeF = new System.Drawing.SizeF(2.239975F, 13.99998F);
			this.xrLine114.StylePriority.UseBorders = false;
			// 
			// xrLine115
			// 
			this.xrLine115.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine115.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine115.LocationFloat = new DevExpress.Utils.PointFloat(3.966327F, 99.8502F);
			this.xrLine115.Name = "xrLine115";
			this.xrLine115.SizeF = new System.Drawing.SizeF(2.239991F, 14.00002F);
			this.xrLine115.StylePriority.UseBorders = false;
			// 
			// xrLine116
			// 
			this.xrLine116.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine116.LocationFloat = new DevExpress.Utils.PointFloat(4.966368F, 112.8664F);
			this.xrLine116.Name = "xrLine116";
			this.xrLine116.SizeF = new System.Drawing.SizeF(118.0072F, 2.23214F);
			this.xrLine116.StylePriority.UseBorders = false;
			// 
			// xrLine97
			// 
			this.xrLine97.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine97.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine97.LocationFloat = new DevExpress.Utils.PointFloat(30.20444F, 76.39013F);
			this.xrLine97.Name = "xrLine97";
			this.xrLine97.SizeF = new System.Drawing.SizeF(2.239979F, 12.43459F);
			this.xrLine97.StylePriority.UseBorders = false;
			// 
			// xrLine98
			// 
			this.xrLine98.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine98.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine98.LocationFloat = new DevExpress.Utils.PointFloat(121.2217F, 74.82474F);
			this.xrLine98.Name = "xrLine98";
			this.xrLine98.SizeF = new System.Drawing.SizeF(2.239975F, 13.99998F);
			this.xrLine98.StylePriority.UseBorders = false;
			// 
			// xrLine99
			// 
			this.xrLine99.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine99.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine99.LocationFloat = new DevExpress.Utils.PointFloat(89.66666F, 75.05263F);
			this.xrLine99.Name = "xrLine99";
			this.xrLine99.SizeF = new System.Drawing.SizeF(2.23999F, 13.99998F);
			this.xrLine99.StylePriority.UseBorders = false;
			// 
			// xrLine100
			// 
			this.xrLine100.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine100.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine100.LocationFloat = new DevExpress.Utils.PointFloat(72.85915F, 75.39014F);
			this.xrLine100.Name = "xrLine100";
			this.xrLine100.SizeF = new System.Drawing.SizeF(2.239975F, 13.41842F);
			this.xrLine100.StylePriority.UseBorders = false;
			// 
			// xrLine101
			// 
			this.xrLine101.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine101.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine101.LocationFloat = new DevExpress.Utils.PointFloat(58.71149F, 75.39014F);
			this.xrLine101.Name = "xrLine101";
			this.xrLine101.SizeF = new System.Drawing.SizeF(2.239998F, 13.41842F);
			this.xrLine101.StylePriority.UseBorders = false;
			// 
			// xrLine102
			// 
			this.xrLine102.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine102.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine102.LocationFloat = new DevExpress.Utils.PointFloat(44.81754F, 75.41396F);
			this.xrLine102.Name = "xrLine102";
			this.xrLine102.SizeF = new System.Drawing.SizeF(2.240002F, 13.3946F);
			this.xrLine102.StylePriority.UseBorders = false;
			// 
			// xrLine103
			// 
			this.xrLine103.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine103.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine103.LocationFloat = new DevExpress.Utils.PointFloat(16.40963F, 75.39014F);
			this.xrLine103.Name = "xrLine103";
			this.xrLine103.SizeF = new System.Drawing.SizeF(2.24F, 13.41842F);
			this.xrLine103.StylePriority.UseBorders = false;
			// 
			// xrLine104
			// 
			this.xrLine104.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine104.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine104.LocationFloat = new DevExpress.Utils.PointFloat(105.2044F, 74.90203F);
			this.xrLine104.Name = "xrLine104";
			this.xrLine104.SizeF = new System.Drawing.SizeF(2.239983F, 13.99998F);
			this.xrLine104.StylePriority.UseBorders = false;
			// 
			// xrLine105
			// 
			this.xrLine105.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine105.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine105.LocationFloat = new DevExpress.Utils.PointFloat(3.454422F, 74.80853F);
			this.xrLine105.Name = "xrLine105";
			this.xrLine105.SizeF = new System.Drawing.SizeF(2.23999F, 14.00003F);
			this.xrLine105.StylePriority.UseBorders = false;
			// 
			// xrLine106
			// 
			this.xrLine106.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine106.LocationFloat = new DevExpress.Utils.PointFloat(4.454463F, 87.82473F);
			this.xrLine106.Name = "xrLine106";
			this.xrLine106.SizeF = new System.Drawing.SizeF(118.0072F, 2.23214F);
			this.xrLine106.StylePriority.UseBorders = false;
			// 
			// xrLine96
			// 
			this.xrLine96.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine96.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine96.LocationFloat = new DevExpress.Utils.PointFloat(105.1806F, 49.76686F);
			this.xrLine96.Name = "xrLine96";
			this.xrLine96.SizeF = new System.Drawing.SizeF(2.239983F, 13.99998F);
			this.xrLine96.StylePriority.UseBorders = false;
			// 
			// xrLine95
			// 
			this.xrLine95.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine95.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine95.LocationFloat = new DevExpress.Utils.PointFloat(121.1979F, 49.68957F);
			this.xrLine95.Name = "xrLine95";
			this.xrLine95.SizeF = new System.Drawing.SizeF(2.239983F, 13.99998F);
			this.xrLine95.StylePriority.UseBorders = false;
			// 
			// xrLine94
			// 
			this.xrLine94.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine94.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine94.LocationFloat = new DevExpress.Utils.PointFloat(89.64282F, 49.91745F);
			this.xrLine94.Name = "xrLine94";
			this.xrLine94.SizeF = new System.Drawing.SizeF(2.239983F, 13.99998F);
			this.xrLine94.StylePriority.UseBorders = false;
			// 
			// xrLine93
			// 
			this.xrLine93.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine93.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine93.LocationFloat = new DevExpress.Utils.PointFloat(72.83534F, 50.25496F);
			this.xrLine93.Name = "xrLine93";
			this.xrLine93.SizeF = new System.Drawing.SizeF(2.239975F, 13.41842F);
			this.xrLine93.StylePriority.UseBorders = false;
			// 
			// xrLine92
			// 
			this.xrLine92.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine92.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine92.LocationFloat = new DevExpress.Utils.PointFloat(58.68768F, 50.25496F);
			this.xrLine92.Name = "xrLine92";
			this.xrLine92.SizeF = new System.Drawing.SizeF(2.239998F, 13.41842F);
			this.xrLine92.StylePriority.UseBorders = false;
			// 
			// xrLine91
			// 
			this.xrLine91.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine91.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine91.LocationFloat = new DevExpress.Utils.PointFloat(44.7937F, 50.27877F);
			this.xrLine91.Name = "xrLine91";
			this.xrLine91.SizeF = new System.Drawing.SizeF(2.239998F, 13.3946F);
			this.xrLine91.StylePriority.UseBorders = false;
			// 
			// xrLine87
			// 
			this.xrLine87.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine87.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine87.LocationFloat = new DevExpress.Utils.PointFloat(16.3858F, 50.25496F);
			this.xrLine87.Name = "xrLine87";
			this.xrLine87.SizeF = new System.Drawing.SizeF(2.24F, 13.41842F);
			this.xrLine87.StylePriority.UseBorders = false;
			// 
			// xrLine88
			// 
			this.xrLine88.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine88.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine88.LocationFloat = new DevExpress.Utils.PointFloat(30.18061F, 51.25496F);
			this.xrLine88.Name = "xrLine88";
			this.xrLine88.SizeF = new System.Drawing.SizeF(2.239979F, 12.43459F);
			this.xrLine88.StylePriority.UseBorders = false;
			// 
			// xrLine89
			// 
			this.xrLine89.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine89.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine89.LocationFloat = new DevExpress.Utils.PointFloat(3.430613F, 49.67335F);
			this.xrLine89.Name = "xrLine89";
			this.xrLine89.SizeF = new System.Drawing.SizeF(2.23999F, 14.00003F);
			this.xrLine89.StylePriority.UseBorders = false;
			// 
			// xrLine90
			// 
			this.xrLine90.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine90.LocationFloat = new DevExpress.Utils.PointFloat(4.430639F, 62.68955F);
			this.xrLine90.Name = "xrLine90";
			this.xrLine90.SizeF = new System.Drawing.SizeF(118.0072F, 2.232143F);
			this.xrLine90.StylePriority.UseBorders = false;
			// 
			// xrLabel35
			// 
			this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(15F, 5.51201F);
			this.xrLabel35.Name = "xrLabel35";
			this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel35.SizeF = new System.Drawing.SizeF(94.88287F, 15.62987F);
			this.xrLabel35.StyleName = "LabelMenor_Arial4pt5";
			this.xrLabel35.StylePriority.UseBorders = false;
			this.xrLabel35.StylePriority.UseTextAlignment = false;
			this.xrLabel35.Text = "8 - CÓDIGO DA TABELA DE PROCEDIMENTOS - SIA/SUS";
			this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrPanel20
			// 
			this.xrPanel20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrPanel20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLine79,
			this.xrLine80,
			this.xrLine81,
			this.xrLine82,
			this.xrLine75,
			this.xrLine76,
			this.xrLine77,
			this.xrLine78,
			this.xrLine71,
			this.xrLine72,
			this.xrLine73,
			this.xrLine74,
			this.xrLine67,
			this.xrLine68,
			this.xrLine69,
			this.xrLine70,
			this.xrLine63,
			this.xrLine64,
			this.xrLine65,
			this.xrLine66,
			this.xrLine59,
			this.xrLine60,
			this.xrLine61,
			this.xrLine62,
			this.xrLine55,
			this.xrLine56,
			this.xrLine57,
			this.xrLine58,
			this.xrLine54,
			this.xrLine51,
			this.xrLine53,
			this.xrLine50,
			this.xrLine47,
			this.xrLine49,
			this.xrLine46,
			this.xrLine43,
			this.xrLine45,
			this.xrLine42,
			this.xrLine39,
			this.xrLine41,
			this.xrLine38,
			this.xrLine36,
			this.xrLine37,
			this.xrLabel3,
			this.xrLine52,
			this.xrLine48,
			this.xrLine44,
			this.xrLine40,
			this.xrLine35});
			this.xrPanel20.LocationFloat = new DevExpress.Utils.PointFloat(176.25F, 71.74503F);
			this.xrPanel20.Name = "xrPanel20";
			this.xrPanel20.SizeF = new System.Drawing.SizeF(54.5058F, 375.7093F);
			this.xrPanel20.StylePriority.UseBorders = false;
			// 
			// xrLine79
			// 
			this.xrLine79.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine79.LocationFloat = new DevExpress.Utils.PointFloat(10.01666F, 361.636F);
			this.xrLine79.Name = "xrLine79";
			this.xrLine79.SizeF = new System.Drawing.SizeF(33.75F, 2F);
			this.xrLine79.StylePriority.UseBorders = false;
			// 
			// xrLine80
			// 
			this.xrLine80.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine80.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine80.LocationFloat = new DevExpress.Utils.PointFloat(42.10707F, 348.2014F);
			this.xrLine80.Name = "xrLine80";
			this.xrLine80.SizeF = new System.Drawing.SizeF(2.23999F, 14F);
			this.xrLine80.StylePriority.UseBorders = false;
			// 
			// xrLine81
			// 
			this.xrLine81.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine81.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine81.LocationFloat = new DevExpress.Utils.PointFloat(9.357084F, 348.6198F);
			this.xrLine81.Name = "xrLine81";
			this.xrLine81.SizeF = new System.Drawing.SizeF(2.23999F, 14.00003F);
			this.xrLine81.StylePriority.UseBorders = false;
			// 
			// xrLine82
			// 
			this.xrLine82.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine82.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine82.LocationFloat = new DevExpress.Utils.PointFloat(26.31228F, 348.2014F);
			this.xrLine82.Name = "xrLine82";
			this.xrLine82.SizeF = new System.Drawing.SizeF(2.23999F, 14F);
			this.xrLine82.StylePriority.UseBorders = false;
			// 
			// xrLine75
			// 
			this.xrLine75.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine75.LocationFloat = new DevExpress.Utils.PointFloat(9.272615F, 330.3622F);
			this.xrLine75.Name = "xrLine75";
			this.xrLine75.SizeF = new System.Drawing.SizeF(33.75F, 2F);
			this.xrLine75.StylePriority.UseBorders = false;
			// 
			// xrLine76
			// 
			this.xrLine76.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine76.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine76.LocationFloat = new DevExpress.Utils.PointFloat(41.36303F, 316.9276F);
			this.xrLine76.Name = "xrLine76";
			this.xrLine76.SizeF = new System.Drawing.SizeF(2.23999F, 14F);
			this.xrLine76.StylePriority.UseBorders = false;
			// 
			// xrLine77
			// 
			this.xrLine77.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine77.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine77.LocationFloat = new DevExpress.Utils.PointFloat(8.613036F, 317.3459F);
			this.xrLine77.Name = "xrLine77";
			this.xrLine77.SizeF = new System.Drawing.SizeF(2.239991F, 14.00003F);
			this.xrLine77.StylePriority.UseBorders = false;
			// 
			// xrLine78
			// 
			this.xrLine78.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine78.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine78.LocationFloat = new DevExpress.Utils.PointFloat(25.56823F, 316.9276F);
			this.xrLine78.Name = "xrLine78";
			this.xrLine78.SizeF = new System.Drawing.SizeF(2.23999F, 14F);
			this.xrLine78.StylePriority.UseBorders = false;
			// 
			// xrLine71
			// 
			this.xrLine71.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine71.LocationFloat = new DevExpress.Utils.PointFloat(10.01666F, 298.8324F);
			this.xrLine71.Name = "xrLine71";
			this.xrLine71.SizeF = new System.Drawing.SizeF(33.75F, 2F);
			this.xrLine71.StylePriority.UseBorders = false;
			// 
			// xrLine72
			// 
			this.xrLine72.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine72.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine72.LocationFloat = new DevExpress.Utils.PointFloat(42.10707F, 285.3978F);
			this.xrLine72.Name = "xrLine72";
			this.xrLine72.SizeF = new System.Drawing.SizeF(2.23999F, 14F);
			this.xrLine72.StylePriority.UseBorders = false;
			// 
			// xrLine73
			// 
			this.xrLine73.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine73.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine73.LocationFloat = new DevExpress.Utils.PointFloat(9.357084F, 285.8162F);
			this.xrLine73.Name = "xrLine73";
			this.xrLine73.SizeF = new System.Drawing.SizeF(2.23999F, 14.00003F);
			this.xrLine73.StylePriority.UseBorders = false;
			// 
			// xrLine74
			// 
			this.xrLine74.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine74.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine74.LocationFloat = new DevExpress.Utils.PointFloat(26.31228F, 285.3978F);
			this.xrLine74.Name = "xrLine74";
			this.xrLine74.SizeF = new System.Drawing.SizeF(2.23999F, 14F);
			this.xrLine74.StylePriority.UseBorders = false;
			// 
			// xrLine67
			// 
			this.xrLine67.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine67.LocationFloat = new DevExpress.Utils.PointFloat(9.760711F, 268.5586F);
			this.xrLine67.Name = "xrLine67";
			this.xrLine67.SizeF = new System.Drawing.SizeF(33.75F, 2F);
			this.xrLine67.StylePriority.UseBorders = false;
			// 
			// xrLine68
			// 
			this.xrLine68.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine68.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine68.LocationFloat = new DevExpress.Utils.PointFloat(41.85112F, 255.124F);
			this.xrLine68.Name = "xrLine68";
			this.xrLine68.SizeF = new System.Drawing.SizeF(2.23999F, 13.99997F);
			this.xrLine68.StylePriority.UseBorders = false;
			// 
			// xrLine69
			// 
			this.xrLine69.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLine69.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
			this.xrLine69.LocationFloat = new DevExpress.Utils.PointFloat(9.101131F, 255.5424F);
			this.xrLine69.Name = "xrLine69";
			this.xrLine69.SizeF = new System.Drawing.SizeF(2.239991F, 14.00003F);
			this.xrLine69.StylePriority.UseBorders = false;
		}
	}
	}
