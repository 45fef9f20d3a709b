using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.Forms
{
    /// <summary>
    /// Mostra o relatório gerado no formato Excel: as linhas da planilha (texto separado por ";",
    /// a primeira com os nomes das colunas) numa grade.
    /// </summary>
    public class RelatorioDinamicoExcelViewerForm : Form
    {
        public RelatorioDinamicoExcelViewerForm(Stream conteudo)
        {
            Text = "Relatório";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(900, 600);
            var grade = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            string[] linhas;
            using (var leitor = new StreamReader(conteudo, Encoding.UTF8, true, 4096, true))
                linhas = leitor.ReadToEnd().Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToArray();
            if (linhas.Length > 0)
            {
                foreach (var coluna in linhas[0].Split(';'))
                    grade.Columns.Add(coluna, coluna);
                foreach (var linha in linhas.Skip(1))
                    grade.Rows.Add(linha.Split(';').Take(grade.Columns.Count).ToArray());
            }
            Controls.Add(grade);
        }
    }
}
