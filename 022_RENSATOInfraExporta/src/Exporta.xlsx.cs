/*
 * Writes a sequence, list or DataTable to an .xlsx workbook through a DevExpress grid created just
 * for the export. The public ExportarXlsx overloads ask for a path in SalvarArquivo's save dialog,
 * then pass the data to ExportaXlsx. Those overloads differ only in parameter type, and each hands
 * a new GridControl to Exportar, which binds the grid, builds its columns and writes the file.
 * Cancelling the dialog writes nothing.
 */
using DevExpress.XtraGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RENSATO.Infra.Exporta;

namespace RENSATO.Infra.Exporta
{
    public static class Exporta
    {
        public static void ExportarXlsx(IEnumerable dados)
        {
            string nomeArquivo;

            SalvarArquivo(dados, out nomeArquivo);
        }

        public static bool ExportarXlsxStatusRetorno(IEnumerable dados)
        {
            string nomeArquivo;

            return SalvarArquivo(dados, out nomeArquivo);
        }

        public static void ExportarXlsx<T>(IEnumerable<T> dados)
        {
            string nomeArquivo;

            SalvarArquivo(dados, out nomeArquivo);
        }

        /// <summary>
        /// Returns true with the chosen path only when the user confirms the dialog; on cancel,
        /// nomeArquivo is set to an empty string so the out parameter is still assigned.
        /// </summary>
        private static bool SalvarArquivo(IEnumerable dados, out string nomeArquivo)
        {
            using (var c_Dialogo = new SaveFileDialog())
            {
                c_Dialogo.Filter = "Excel (.xlsx)|*.xlsx";
                c_Dialogo.Title = "Salvar arquivo Excel";
                c_Dialogo.CheckPathExists = true;
                c_Dialogo.DefaultExt = "*.xlsx";
                c_Dialogo.RestoreDirectory = true;
                c_Dialogo.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                if (c_Dialogo.ShowDialog() == DialogResult.OK)
                {
                    // Here dados is typed IEnumerable, so this call binds to the non-generic
                    // ExportaXlsx overload whatever the caller passed.
                    ExportaXlsx(dados, c_Dialogo.FileName);
                    nomeArquivo = c_Dialogo.FileName;

                    return true;
                }

                nomeArquivo = string.Empty;

                return false;
            }
        }

        public static bool ExportarXlsx(IEnumerable dados, out string nomeArquivo)
        {
            return SalvarArquivo(dados, out nomeArquivo);
        }

        public static void ExportaXlsx<T>(IEnumerable<T> dados, string caminho)
        {
            Exportar(new GridControl { DataSource = dados }, caminho);
        }

        public static void ExportaXlsx(IEnumerable<object> dados, string caminho)
        {
            Exportar(new GridControl { DataSource = dados }, caminho);
        }

        public static void ExportaXlsx(IEnumerable dados, string caminho)
        {
            Exportar(new GridControl { DataSource = dados }, caminho);
        }

        public static void ExportaXlsx(DataTable dados, string caminho)
        {
            Exportar(new GridControl { DataSource = dados }, caminho);
        }

        private static void Exportar(GridControl gc, string caminho)
        {
            // The grid is never placed on a form, so it gets its own BindingContext here for its
            // DataSource to bind; PopulateColumns then adds a column for each field of the data.
            gc.BindingContext = new BindingContext();
            gc.ForceInitialize();
            gc.MainView.PopulateColumns();

            // TextExportMode.Value writes the cell values rather than their display text.
            gc.ExportToXlsx(caminho, new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Value, true));
        }
    }
}
