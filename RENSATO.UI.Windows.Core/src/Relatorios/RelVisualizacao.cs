using DevExpress.XtraReports.UI;

namespace RENSATO.UI.Windows.Core.Relatorios
{
    /// <summary>
    /// Mostra um relatório na pré-visualização ou o manda para a impressora.
    /// </summary>
    public static class RelVisualizacao
    {
        public static void Visualizar(XtraReport relatorio)
        {
            relatorio.ShowPreviewDialog();
        }

        public static void Imprimir(XtraReport relatorio)
        {
            relatorio.Print();
        }
    }
}
