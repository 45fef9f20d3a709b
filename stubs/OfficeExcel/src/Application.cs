// Stand-in for Microsoft.Office.Interop.Excel's Application, Workbooks, Workbook and Worksheet
// (the Office PIA is not served by NuGet, and Excel itself, a COM server, does not exist here).
// The cells written go into a ClosedXML workbook. Excel shows its window when Visible is set to
// true; here each workbook is then saved as "<temp folder>/<Pasta1>-<date and time>.xlsx" and
// that path is printed, so a run can be read.
using System;
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    // C# forbids a member named like its class (CS0542): the real PIA's _Application holds it.
    public abstract class _Application
    {
        public Application Application => (Application)this;
    }

    public class Application : _Application
    {
        private bool visivel;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        internal Workbook ActiveWorkbook { get; set; }

        public object ActiveSheet => ActiveWorkbook.ActiveSheet;

        public Range Cells => ((Worksheet)ActiveSheet).Cells;

        public bool Visible
        {
            get { return visivel; }
            set
            {
                visivel = value;
                if (value)
                    foreach (Workbook wb in Workbooks.Lista)
                        wb.Mostrar();
            }
        }
    }

    public class Workbooks
    {
        private readonly Application app;
        internal readonly List<Workbook> Lista = new List<Workbook>();

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        // Template (a file or an XlWBATemplate) is not read: a new workbook has one empty sheet.
        public Workbook Add(object Template)
        {
            var wb = new Workbook("Pasta" + (Lista.Count + 1));
            Lista.Add(wb);
            app.ActiveWorkbook = wb;
            return wb;
        }
    }

    public class Workbook
    {
        internal readonly XLWorkbook Pasta = new XLWorkbook();
        private string caminho;

        internal Workbook(string nome)
        {
            Name = nome;
            ActiveSheet = new Worksheet(Pasta.AddWorksheet("Planilha1"));
        }

        public string Name { get; }

        public object ActiveSheet { get; private set; }

        internal void Mostrar()
        {
            if (caminho == null)
                caminho = Path.Combine(Path.GetTempPath(), Name + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".xlsx");
            Pasta.SaveAs(caminho);
            Console.WriteLine("Excel: pasta de trabalho salva em " + caminho);
        }
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet Planilha;

        internal Worksheet(IXLWorksheet planilha)
        {
            Planilha = planilha;
            Cells = new Range(planilha, null);
            Columns = Cells;
            Range = new RangeProperty(planilha);
        }

        public Range Cells { get; }

        public Range Columns { get; }

        // Worksheet.Range[Cell1, Cell2] is an indexed property in the PIA.
        public RangeProperty Range { get; }

        // The workbook has one sheet, and it is the active one.
        public void Activate()
        {
        }
    }

    public class RangeProperty
    {
        private readonly IXLWorksheet planilha;

        internal RangeProperty(IXLWorksheet planilha)
        {
            this.planilha = planilha;
        }

        public Range this[object Cell1, object Cell2] => new Range(planilha, planilha.Range(Cell1 + ":" + Cell2));
    }
}
