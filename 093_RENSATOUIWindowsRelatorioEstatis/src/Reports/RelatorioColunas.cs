using System.Drawing;
using DevExpress.XtraReports.UI;

namespace RENSATO.UI.Windows.Relatorio.Estatistica.Reports
{
    /// <summary>
    /// Monta as linhas dos relatórios de estatística: rótulos fixos e campos ligados aos dados, da esquerda
    /// para a direita, numa altura da banda.
    /// </summary>
    internal static class RelatorioColunas
    {
        internal const int ALTURA = 18;

        /// <summary>Cada coluna é um texto fixo ("Texto") ou um campo dos dados ("=Campo", "=Campo|{0:dd/MM/yyyy}").</summary>
        internal static void Linha(Band banda, int topo, params (string conteudo, int largura)[] colunas)
        {
            int esquerda = 0;
            foreach (var coluna in colunas)
            {
                var label = new XRLabel { Location = new Point(esquerda, topo), Size = new Size(coluna.largura, ALTURA) };
                if (coluna.conteudo.StartsWith("="))
                {
                    string[] partes = coluna.conteudo.Substring(1).Split('|');
                    label.DataBindings.Add("Text", null, partes[0], partes.Length > 1 ? partes[1] : null);
                }
                else
                    label.Text = coluna.conteudo;
                banda.Controls.Add(label);
                esquerda += coluna.largura;
            }
            if (banda.HeightF < topo + ALTURA)
                banda.HeightF = topo + ALTURA;
        }

        /// <summary>Um total (contagem ou soma do campo) das linhas do grupo ou do relatório, depois do seu rótulo.</summary>
        internal static void Total(Band banda, int topo, string rotulo, string campo, SummaryRunning alcance, SummaryFunc funcao)
        {
            Linha(banda, topo, (rotulo, 200), ("=" + campo, 100));
            ((XRLabel)banda.Controls[banda.Controls.Count - 1]).Summary = new XRSummary(alcance, funcao, "{0}");
        }
    }
}
