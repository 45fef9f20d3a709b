/*
 * Reads one log table from the security API and lists it in a read-only grid. The constructor
 * keeps the table, key and session, builds the controls, and queues the load for the form's Load
 * event; lControlador turns the table into the API controller name, and lCarregaLogs fills the
 * grid or reports the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Core.Http;
using RENSATO.Entities.Seguranca.Base;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Logs
{
    /// <summary>
    /// Mostra os registros de uma tabela de logs da API de segurança (Log/RecuperarLista), do mais
    /// recente ao mais antigo. Com pChave > 0 mostra só os registros dessa chave; com 0, todos.
    /// pMensagem é o título da tela.
    /// </summary>
    public class fVisualizacaoLog : Form
    {
        private readonly Sistema cSis;
        private readonly TabelaLog cTabela;
        private readonly int cChave;

        private Label lblTitulo;
        private DataGridView grdLogs;
        private Button btFechar;

        public fVisualizacaoLog(Sistema pSis, Parametros pParametros, TabelaLog pTabela, int pChave, string pMensagem)
        {
            cSis = pSis;
            cTabela = pTabela;
            cChave = pChave;

            InitializeComponent();
            this.Text = pMensagem;
            lblTitulo.Text = pMensagem;
            // The request runs only when the form is first shown, not while it is being built.
            this.Load += (s, e) => lCarregaLogs();
        }

        private static string lControlador(TabelaLog pTabela)
        {
            switch (pTabela)
            {
                case TabelaLog.FileLogs:
                    return "Log";
                default:
                    return pTabela.ToString();
            }
        }

        private void lCarregaLogs()
        {
            // A key of 42 sends "?Chave=42"; zero or a negative key sends no query string.
            HttpClientRequest vRet = HttpClientTask.CreateRequestSeguranca(cSis, lControlador(cTabela), "RecuperarLista", HttpMethod.GET, cChave > 0 ? "?Chave=" + cChave : "");
            if (vRet.HasError)
            {
                // On failure the grid stays empty and the API's message is shown after the title.
                lblTitulo.Text = string.Format("{0} - Erro ao carregar os logs: {1}", this.Text, vRet.ErrorMessage);
                return;
            }

            // A null result counts as an empty list; the user shows Nome, then NomeUsuario, or ""
            // when there is no user.
            grdLogs.DataSource = (vRet.ResultAs<List<Log>>() ?? new List<Log>())
                .OrderByDescending(l => l.DataHora)
                .Select(l => new
                {
                    l.DataHora,
                    Usuario = l.Usuario == null ? "" : (l.Usuario.Nome ?? l.Usuario.NomeUsuario),
                    l.Tabela,
                    l.Chave,
                    l.Complemento
                })
                .ToList();
            // The column name comes from the projected property; weight 400 against the default of
            // 100 gives it four times each other column's share of the width.
            grdLogs.Columns["Complemento"].FillWeight = 400;
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new Label();
            this.grdLogs = new DataGridView();
            this.btFechar = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdLogs)).BeginInit();
            this.SuspendLayout();

            this.lblTitulo.Dock = DockStyle.Top;
            this.lblTitulo.Height = 28;
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);

            this.grdLogs.Dock = DockStyle.Fill;
            this.grdLogs.ReadOnly = true;
            this.grdLogs.AllowUserToAddRows = false;
            this.grdLogs.AllowUserToDeleteRows = false;
            this.grdLogs.RowHeadersVisible = false;
            this.grdLogs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdLogs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            this.btFechar.Text = "Fechar";
            this.btFechar.Dock = DockStyle.Bottom;
            this.btFechar.DialogResult = DialogResult.Cancel;
            this.btFechar.Click += (s, e) => this.Close();

            this.CancelButton = this.btFechar;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.grdLogs);
            this.Controls.Add(this.btFechar);
            this.Controls.Add(this.lblTitulo);
            this.Name = "fVisualizacaoLog";
            ((System.ComponentModel.ISupportInitialize)(this.grdLogs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
