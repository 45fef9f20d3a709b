using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;

namespace wcGmoPivotConsultas
{
	/// <summary>
	/// Exporta os dados do PivotGrid recebido (o layout e os filtros atuais) para um arquivo escolhido pelo usuário.
	/// </summary>
	public partial class frmExportar : DevExpress.XtraEditors.XtraForm
	{
		private readonly PivotGridControl _pivot;
		private readonly SaveFileDialog saveFileDialog1 = new SaveFileDialog();

		/// <summary>
		/// Construtor com o PivotGrid a exportar
		/// </summary>
		/// <param name="pPivot">PivotGrid da consulta</param>
		public frmExportar(PivotGridControl pPivot)
		{
			_pivot = pPivot;
			Text = "Exportar dados";
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(300, 90);
			var cmdExcel = new SimpleButton() { Text = "Excel (.xlsx)", Location = new System.Drawing.Point(12, 30), Size = new System.Drawing.Size(130, 30) };
			var cmdHtml = new SimpleButton() { Text = "Página HTML", Location = new System.Drawing.Point(158, 30), Size = new System.Drawing.Size(130, 30) };
			cmdExcel.Click += (s, e) => Exportar("Excel (*.xlsx)|*.xlsx", _pivot.ExportToXlsx);
			cmdHtml.Click += (s, e) => Exportar("HTML (*.html)|*.html", _pivot.ExportToHtml);
			Controls.Add(cmdExcel);
			Controls.Add(cmdHtml);
		}

		/// <summary>
		/// Pede o arquivo e grava nele os dados do PivotGrid no formato escolhido.
		/// </summary>
		private void Exportar(string pFiltro, Action<string> pExportar)
		{
			saveFileDialog1.Filter = pFiltro;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				pExportar(saveFileDialog1.FileName);
				DialogResult = DialogResult.OK;
			}
		}
	}
}
