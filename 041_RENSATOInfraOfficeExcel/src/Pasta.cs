using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using RENSATO.Infra.Office.Excel.Resources;

namespace RENSATO.Infra.Office.Excel
{
    /// <summary>
    /// Essa classe le um arquivo do MS Excel e converte cada
    /// planilha em uma dataTable que será retornada em um dataSet.
    /// </summary>
    public class Pasta : IDisposable
    {
        private readonly string _connectionStringExcel;
        private OleDbConnection _conexaoOle;

        public string NomeArquivo { get; private set; }

        /// <summary>
        /// Inicializa uma instancia com o caminho do arquivo Excel.
        /// </summary>
        /// <param name="nomeArquivo">Nome do arquivo Excel</param>
        /// <exception cref="ArgumentException">Arquivo não existe.</exception>
        public Pasta(string nomeArquivo)
        {
            // Existence is checked only here. If the file disappears later, the failure happens
            // when the connection is opened.
            if (!File.Exists(nomeArquivo))
            {
                throw new ArgumentException("Arquivo informado não existe: " + nomeArquivo); 
            }
            NomeArquivo = nomeArquivo;
            // The file path is inserted into the connection string template as-is.
            _connectionStringExcel = string.Format(ExcelResource.ConnectionString, nomeArquivo);
            _conexaoOle = null;
        }

        /// <summary>
        /// Le somente uma planilha de um excel.
        /// </summary>
        /// <param name="nomePlanilha">Nome da planilha</param>
        /// <param name="filtros">Filtros desejados</param>
        /// <returns>Uma DataTable com os dados da planilha.</returns>
        public DataTable LerPlanilha(string nomePlanilha, Dictionary<string, string> filtros)
        {
            if (string.IsNullOrWhiteSpace(nomePlanilha))
            {
                throw new ArgumentException("Nome da planilha não pode ser nulo ou vazio.", "nomePlanilha");
            }

            // The sheet name is written straight into the SQL text, since it cannot be a
            // parameter. Brackets are rejected so the name cannot close its own delimiter.
            if (nomePlanilha.IndexOfAny(new[] { '[', ']' }) >= 0)
            {
                throw new ArgumentException("Nome da planilha inválido: " + nomePlanilha, "nomePlanilha");
            }

            var tabela = new DataTable(nomePlanilha);

            // The connection is opened lazily on first use and then reused by every call until
            // Dispose.
            if (_conexaoOle == null)
            {
                InicializarConexaoOle();
            }

            var whereFiltro = MontarFiltro(filtros);

            using (var sqlCommand = new OleDbCommand(string.Format(ExcelResource.SelectPlanilha, nomePlanilha, whereFiltro), _conexaoOle))
            {
                if (filtros != null)
                {
                    foreach (var v in filtros)
                    {
                        // OLE DB binds "?" placeholders by position, not by name. They must be
                        // added in the same order that MontarFiltro walked this same dictionary. A
                        // null value is sent as DBNull.
                        sqlCommand.Parameters.AddWithValue("?", (object)v.Value ?? DBNull.Value);
                    }
                }

                using (var adapter = new OleDbDataAdapter { SelectCommand = sqlCommand })
                {
                    // FillSchema runs first so the table gets column types and keys from the
                    // source before any rows are loaded.
                    adapter.FillSchema(tabela, SchemaType.Source);
                    adapter.Fill(tabela);
                }
            }

            return tabela;
        }

        /// <summary>
        /// Le uma pasta de Excel inteira.
        /// </summary>
        /// <param name="filtros">Filtros a serem aplicados.</param>
        /// <returns>Um dataSet com todas as planilhas dentro do excel e seus dados.</returns>
        public DataSet LerPastaInteira(Dictionary<string, string> filtros)
        {
            var planilhas = Planilhas();
            var dataSet = new DataSet(NomeArquivo);
            foreach (var planilha in planilhas)
            {
                // The same filters are applied to every sheet. If a sheet lacks one of the
                // filtered columns, its query fails.
                dataSet.Tables.Add(LerPlanilha(planilha, filtros));
            }
            return dataSet;
        }

        /// <summary>
        /// Retorna um array de string com o nome de todas as planilhas dentro da pasta.
        /// </summary>
        /// <returns>Um array de strings.</returns>
        public string[] Planilhas()
        {
            if (_conexaoOle == null)
            {
                InicializarConexaoOle();
            }

            var planilhas = _conexaoOle.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            int numeroPlanilhas = planilhas.Rows.Count;
            var nomePlanilhas = new string[numeroPlanilhas];

            for (int i = 0; i < numeroPlanilhas; i++)
            {
                // Names are kept exactly as the provider reports them, so they can be passed
                // straight back to LerPlanilha.
                nomePlanilhas[i] = planilhas.Rows[i]["TABLE_NAME"].ToString();
            }

            return nomePlanilhas;
        }

        /// <summary>
        /// Método para construir o filtro da query.
        /// </summary>
        /// <param name="paresFiltros">O dictionary com os filtros.</param>
        /// <returns>Um filtro para a query.</returns>
        static string MontarFiltro(Dictionary<string, string> paresFiltros)
        {
            string whereFiltro;
            if (paresFiltros != null && paresFiltros.Count > 0)
            {
                var stringFiltro = new StringBuilder("WHERE");
                // Only column names enter the text here; the values go in as parameters in
                // LerPlanilha.
                foreach (var v in paresFiltros)
                {
                    stringFiltro = stringFiltro.AppendFormat(" {0} = ? AND", NomeColuna(v.Key));
                }
                // This drops the trailing " AND", which is 4 characters. For example,
                // {"A":"1","B":"2"} gives "WHERE [A] = ? AND [B] = ?".
                whereFiltro = stringFiltro.ToString(0, stringFiltro.Length - 4);
            }
            else
            {
                whereFiltro = string.Empty;
            }
            return whereFiltro;
        }

        /// <summary>
        /// Delimita o nome de uma coluna usada no filtro.
        /// </summary>
        /// <param name="nome">Nome da coluna, com ou sem colchetes.</param>
        /// <returns>O nome da coluna entre colchetes.</returns>
        private static string NomeColuna(string nome)
        {
            var coluna = nome ?? string.Empty;
            // One surrounding pair of brackets is removed so that "[Col]" and "Col" are treated
            // the same. "[]" becomes empty and is rejected below.
            if (coluna.Length > 1 && coluna[0] == '[' && coluna[coluna.Length - 1] == ']')
            {
                coluna = coluna.Substring(1, coluna.Length - 2);
            }
            // Any bracket left inside the name, or an empty name, would break the delimited
            // identifier, so it throws.
            if (coluna.Length == 0 || coluna.IndexOfAny(new[] { '[', ']' }) >= 0)
            {
                throw new ArgumentException("Nome de coluna inválido no filtro: " + nome, "paresFiltros");
            }
            return "[" + coluna + "]";
        }

        /// <summary>
        /// Inicializa a conexão.
        /// </summary>
        private void InicializarConexaoOle()
        {
            _conexaoOle = new OleDbConnection(_connectionStringExcel);
            _conexaoOle.Open();
        }

        /// <summary>
        /// Finaliza e libera os recursos.
        /// </summary>
        public void Dispose()
        {
            // A workbook that was never read has no connection to close.
            if (_conexaoOle != null)
            {
                _conexaoOle.Close();
                _conexaoOle.Dispose();
            }
        }
    }
}
