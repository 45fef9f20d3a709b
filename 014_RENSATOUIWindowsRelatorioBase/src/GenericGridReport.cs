/*
 * Turns a DevExpress grid or card view into a printable report. Each constructor stores the system
 * object, grid control and column-width rule, then runs InitializeComponent, builds the
 * alternating row styles, keeps the visible ungrouped columns, builds a caption table and a
 * data-bound row table, and finally sets DataSource. This order matters: the GroupHeader band
 * exists only after InitializeComponent, and CriarTabelas reads the style names that CriarEstilos
 * sets. Column widths are shares of the printable width.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace RENSATO.UI.Windows.Relatorio.Base
{
  //DXCOMMENT: Represents a report based on a Grid Control.
  public partial class GenericGridReport : Inherited_RelTemplate
  {
    private XRControlStyle _OddColumnStyle;
    private XRControlStyle _EvenColumnStyle;
    
    private GridControl _GridControl;
    private Dictionary<string, int> _TamanhoColunas;
    private ModoCalculoTamanhoColunasEnum _ModoCalculoTamanhoColuna;

    /// <summary>
    /// Printable width is the page width minus the left and right margins, in the current report
    /// unit.
    /// </summary>
    private int _PageWidth
    {
      get { return PageWidth - (Margins.Left + Margins.Right); }
    }

    public GenericGridReport()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Column widths default to the proportional rule, based on each column's on-screen width.
    /// </summary>
    public GenericGridReport(ValreNia.Sistema.Sistema sistema, object gridData, GridView gridView, ModoCalculoTamanhoColunasEnum tipoTamanhoColuna = ModoCalculoTamanhoColunasEnum.Proporcional)
    {
      CSis = sistema;
      _GridControl = gridView.GridControl;
      _ModoCalculoTamanhoColuna = tipoTamanhoColuna;

      InitializeComponent();

      IniciarComponente();

      List<GridColumn> columns = ObterColunas(gridView.Columns);

      CriarTabelas(columns);

      DataSource = gridData;
    }
    
    /// <summary>
    /// Widths come from percentages keyed by column Name. The mode field is left at its default
    /// value, Igual, which applies only if the dictionary is null.
    /// </summary>
    public GenericGridReport(ValreNia.Sistema.Sistema sistema, object gridData, GridView gridView, Dictionary<string, int> tamanhoColunas)
    {
      CSis = sistema;
      _GridControl = gridView.GridControl;
      _TamanhoColunas = tamanhoColunas;

      InitializeComponent();

      IniciarComponente();

      List<GridColumn> columns = ObterColunas(gridView.Columns);

      CriarTabelas(columns);

      DataSource = gridData;
    }

    /// <summary>
    /// Card views always get equal column widths.
    /// </summary>
    public GenericGridReport(ValreNia.Sistema.Sistema sistema, object gridData, CardView cardView)
    {
      CSis = sistema;
      _GridControl = cardView.GridControl;
      _ModoCalculoTamanhoColuna = ModoCalculoTamanhoColunasEnum.Igual;

      InitializeComponent();

      IniciarComponente();

      List<GridColumn> columns = ObterColunas(cardView.Columns);

      CriarTabelas(columns);

      DataSource = gridData;
    }

    private void IniciarComponente()
    {
      CriarEstilos();
    }

    /// <summary>
    /// The two styles go into the report's StyleSheet, and their names are also set on the detail
    /// table, so data rows alternate light gray and white.
    /// </summary>
    private void CriarEstilos()
    {
      _OddColumnStyle = new XRControlStyle();
      _EvenColumnStyle = new XRControlStyle();

      _OddColumnStyle.Name = "OddStyle";
      _OddColumnStyle.BackColor = Color.LightGray;
      _OddColumnStyle.ForeColor = Color.Black;

      _EvenColumnStyle.Name = "EvenStyle";
      _EvenColumnStyle.BackColor = Color.White;
      _EvenColumnStyle.ForeColor = Color.Black;

      this.StyleSheet.Add(_OddColumnStyle);
      this.StyleSheet.Add(_EvenColumnStyle);

      OddStyleName = _OddColumnStyle.Name;
      EvenStyleName = _EvenColumnStyle.Name;
    }

    private List<GridColumn> ObterColunas(GridColumnCollection colunasGrid)
    {
      var columns = new List<GridColumn>();

      foreach (GridColumn gridColumn in colunasGrid)
      {
        // Hidden columns are dropped. Columns used for grouping (GroupIndex of 0 or more) are
        // dropped as well.
        if (gridColumn.Visible && gridColumn.GroupIndex < 0)
        {
          columns.Add(gridColumn);
        }
      }

      return columns;
    }

    private void CriarTabelas(List<GridColumn> columns)
    {
      // Paper and unit are set before any width is computed, so _PageWidth is read in pixels.
      PaperKind = PaperKind.A4;
      ReportUnit = ReportUnit.Pixels;

      XRTable LabelsTable = new XRTable();
      XRTableRow LabelsTableRow = new XRTableRow();

      XRTable ColumnsTable = new XRTable();
      XRTableRow ColumnsTableRow = new XRTableRow();

      foreach (GridColumn gridColumn in columns)
      {
        int tamanho;

        if (_TamanhoColunas != null)
        {
          // A listed width is a percentage of the printable width; a column missing from the
          // dictionary gets width 0.
          tamanho = _TamanhoColunas.ContainsKey(gridColumn.Name) ? (_TamanhoColunas[gridColumn.Name] * _PageWidth) / 100 : 0;
        }
        else
        {
          // With 800 px of printable width, Igual splits 3 columns into 266 px each, leaving 2 px
          // unused because of integer division. Proporcional turns a 150 px column in a 600 px
          // grid into 150 * 800 / 600 = 200 px. An empty column list never enters the loop, so the
          // Igual division by zero is never reached.
          switch (_ModoCalculoTamanhoColuna)
          {
            case ModoCalculoTamanhoColunasEnum.Igual:
              tamanho = _PageWidth / columns.Count;
              break;
            case ModoCalculoTamanhoColunasEnum.Proporcional:
              tamanho = (gridColumn.Width * _PageWidth) / _GridControl.Width;
              break;
            default:
              // Any enum value other than the two handled ones throws.
              throw new NotImplementedException();
          }
          
        }

        XRTableCell LabelCell = new XRTableCell();

        LabelCell.Width = tamanho;
        LabelCell.Text = gridColumn.Caption;
        LabelCell.Font = new Font(LabelCell.Font, FontStyle.Bold);

        LabelsTableRow.Cells.Add(LabelCell);

        XRTableCell FieldsCell = new XRTableCell();
        
        FieldsCell.Width = tamanho;
        // The cell's Text is bound to the column's FieldName, so the detail band prints one row
        // for each record of the data source.
        FieldsCell.DataBindings.Add("Text", null, gridColumn.FieldName);

        ColumnsTableRow.Cells.Add(FieldsCell);
      }

      LabelsTable.Rows.Add(LabelsTableRow);
      LabelsTable.Width = _PageWidth;
      LabelsTable.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;

      ColumnsTable.Rows.Add(ColumnsTableRow);
      ColumnsTable.Width = _PageWidth;
      ColumnsTable.OddStyleName = _OddColumnStyle.Name;
      ColumnsTable.EvenStyleName = _EvenColumnStyle.Name;

      // Captions go in the group header band above the data rows. Each band is resized to the
      // height of its table.
      Bands[DevExpress.XtraReports.UI.BandKind.GroupHeader].Controls.Add(LabelsTable);
      Bands[DevExpress.XtraReports.UI.BandKind.GroupHeader].HeightF = LabelsTable.HeightF;

      Bands[DevExpress.XtraReports.UI.BandKind.Detail].Controls.Add(ColumnsTable);
      Bands[DevExpress.XtraReports.UI.BandKind.Detail].HeightF = ColumnsTable.HeightF;
    }
  }

  public enum ModoCalculoTamanhoColunasEnum
  {
    Igual, 
    Proporcional
  }
}
