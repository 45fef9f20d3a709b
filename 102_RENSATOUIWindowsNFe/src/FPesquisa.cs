/*
 * Lists electronic service invoices fetched from a server over HTTP, filtered by name, situation
 * and date range, and lets the user print, inspect status, save XML, export to Excel, cancel, or
 * reconcile them against files on disk. A search builds a NotaFiscalFiltro from the editors, posts
 * it as JSON and binds the returned list to gridNotas. ListaNotas holds that list, and the grid's
 * DataSource is cast back to it by the marking and batch-save handlers. Row clicks on the
 * Imprimir, Status and Salvar XML columns re-fetch the first selected note by id before acting on
 * it. btnAtualizarNotas starts bwProcesso, which walks ListaNotas on a worker thread, reads files
 * from the clinic's return folder and posts updates back to the server. Server calls go through
 * HttpClientTask.CreateRequest, and failures are shown with IPMessageBox instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using RENSATO.Entities.Gemed.Base.DTO;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using Resources = RENSATO.UI.Windows.Core.Resources;
using System.Xml;
using EnotaRLibrary;
using RENSATO.UI.Windows.NFe.Auxiliar;

namespace RENSATO.UI.Windows.NFe
{
    public partial class FPesquisa : UserControl
    {
        /// <summary>
        /// Received at construction and only handed on to the configuration control that
        /// btnConfiguracao_Click opens.
        /// </summary>
        private readonly Parametros _parametros;

        /// <summary>
        /// Builds the controls and leaves the action buttons disabled; FPesquisa_Load later runs
        /// the first search, and Pesquisar turns the buttons back on in its finally block.
        /// </summary>
        public FPesquisa(Sistema sistema, Parametros parametros)
        {
            InitializeComponent();
            layoutControl1.UseLocalBindingContext = true;
            _parametros = parametros;
            Sistema = sistema;
            lblStatus.Text = "";
            IniciaPesquisa();
        }

        public Sistema Sistema { get; set; }

        /// <summary>
        /// Replaced by each successful search and bound as the grid DataSource. btnSalvarXML_Click
        /// and ceMarcarTodas_CheckedChanged cast DataSource back to this list type, so binding
        /// anything else breaks those casts.
        /// </summary>
        public List<NotaFiscalServicoEletronica> ListaNotas { get; set; }

        /// <summary>
        /// The view uses multi-select in CellSelect mode, so a row counts as selected as soon as
        /// any of its cells is selected.
        /// </summary>
        public bool TemLinhaSelecionada
        {
            get { return gNotas.SelectedRowsCount > 0; }
        }

        public X509Certificate2 CertificadoSelecionado { get; set; }

        /// <summary>
        /// Runs synchronously on the UI thread. It posts the filter to PesquisarNFSe, deserializes
        /// the list and binds it. The finally block re-enables four buttons on every path,
        /// including the early return on HasError, so a failed search does not leave them disabled.
        /// </summary>
        private void Pesquisar()
        {
            NotaFiscalFiltro filtro = MontarFiltro();
            try
            {
                HttpClientRequest processar = HttpClientTask.CreateRequest(Sistema,
                    "NotaFiscalServicoEletronica",
                    "PesquisarNFSe",
                    HttpMethod.POST,
                    JSONUtil.Serialize(filtro));
                if (processar.HasError)
                {
                    IPMessageBox.Show(Resources.MessageBox.Caption, "Erro ao consultas as notas fiscais eletrônicas. Por favor contate a equipe de suporte.", IPMessageBoxIcon.Error, Sistema, new Exception(processar.ErrorMessage));
                    return;
                }
                // The previous list is discarded here. If the result deserializes to null, the
                // Count read below throws and ends in the catch block.
                ListaNotas = JSONUtil.Deserialize<List<NotaFiscalServicoEletronica>>(processar.Result);

                gridNotas.DataSource = ListaNotas;
                gridNotas.Cursor = Cursors.Default;
                btnAtualizar.Enabled = true;
                btnPesquisar.Enabled = true;
                btnCancelar.Enabled = true;
                btnSalvarXML.Enabled = true;
                // Export is the only button not turned back on in the finally block. It is enabled
                // only when at least one note came back; otherwise it keeps the state its caller
                // set.
                btnExportarExcel.Enabled = ListaNotas.Count > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Ocorreu um erro ao buscar as NFS-e, contate a equipe de suporte. {0} Erro: {1}", Environment.NewLine, ex.Message));
            }
            finally
            {
                btnAtualizar.Enabled = true;
                btnPesquisar.Enabled = true;
                btnCancelar.Enabled = true;
                btnSalvarXML.Enabled = true;
            }
        }

        /// <summary>
        /// Widens the two picked dates to whole days so that both end days are fully included. For
        /// example, a start of day D at 15:40 becomes D 00:00:00, and an end of day E at 09:00
        /// becomes E 23:59:59.
        /// </summary>
        private NotaFiscalFiltro MontarFiltro()
        {
            var filtro = new NotaFiscalFiltro
            {
                Nome = txtNomeRazao.Text,
                Situacao = RecuperarSituacao()
            };

            filtro.DataInicial = new DateTime(txtDataInicial.DateTime.Year, txtDataInicial.DateTime.Month,
                txtDataInicial.DateTime.Day, 0, 0, 0);
            filtro.DataFinal = new DateTime(txtDataFinal.DateTime.Year, txtDataFinal.DateTime.Month,
                txtDataFinal.DateTime.Day, 23, 59, 59);

            return filtro;
        }

        /// <summary>
        /// Returns one ItemSituacao for every entry of cbSituacao, checked or not, with Marcado
        /// showing the check state. The server therefore always receives all three situations with
        /// their flags. The items' character values are not used; the mapping goes by Description
        /// text.
        /// </summary>
        private List<ItemSituacao> RecuperarSituacao()
        {
            return (from object item in cbSituacao.Properties.Items
                    select new ItemSituacao
                    {
                        Marcado = ((DevExpress.XtraEditors.Controls.CheckedListBoxItem)item).CheckState == CheckState.Checked,
                        Situacao = RetornaSituacao(((DevExpress.XtraEditors.Controls.CheckedListBoxItem)item).Description)
                    }).ToList();
        }


        /// <summary>
        /// Maps the combo caption to the enum, and any unmatched text gives Todas. Renaming a
        /// caption in the designer therefore changes what is sent without any error.
        /// </summary>
        private SituacaoNotaFiscal RetornaSituacao(string situacao)
        {
            switch (situacao)
            {
                case "Impressa": return SituacaoNotaFiscal.Imprimir;
                case "Aberta": return SituacaoNotaFiscal.Aberto;
                case "Cancelada": return SituacaoNotaFiscal.Cancelamento;
            }
            return SituacaoNotaFiscal.Todas;

        }

        /// <summary>
        /// Pesquisar re-enables these buttons itself. Export comes back only when the search
        /// returns rows.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            btnAtualizar.Enabled = false;
            btnPesquisar.Enabled = false;
            btnExportarExcel.Enabled = false;
            btnCancelar.Enabled = false;
            btnSalvarXML.Enabled = false;
            Pesquisar();
        }

        /// <summary>
        /// The default window is the last ten days up to now. ListaNotas is set to an empty list
        /// before the search so it is not null if the search fails.
        /// </summary>
        private void FPesquisa_Load(object sender, EventArgs e)
        {
            txtDataInicial.DateTime = DateTime.Now.AddDays(-10);
            txtDataFinal.DateTime = DateTime.Now;
            ListaNotas = new List<NotaFiscalServicoEletronica>();
            Pesquisar();
        }

        /// <summary>
        /// Only disables the buttons. Turning them back on is left to Pesquisar or to the worker
        /// completion handler.
        /// </summary>
        private void IniciaPesquisa()
        {
            btnAtualizar.Enabled = false;
            btnPesquisar.Enabled = false;
            btnExportarExcel.Enabled = false;
            btnCancelar.Enabled = false;
            btnSalvarXML.Enabled = false;
        }

        /// <summary>
        /// Raised every 5000 ms while Tempo is enabled. It calls IniciaPesquisa, which disables the
        /// action buttons.
        /// </summary>
        private void Tempo_Tick(object sender, EventArgs e)
        {
            IniciaPesquisa();
        }

        /// <summary>
        /// The toggle state drives the timer directly, so unchecking stops the ticks at once.
        /// </summary>
        private void btnAtualizar_CheckedChanged(object sender, EventArgs e)
        {
            Tempo.Enabled = (btnAtualizar.Checked);
        }

        /// <summary>
        /// Turns off automatic refresh before printing so that timer ticks do not disable buttons
        /// while the print runs. An IdNFSe of 0 marks a note with no server record, which cannot be
        /// printed.
        /// </summary>
        private void ImprimirRps(NotaFiscalServicoEletronica nfSe)
        {
            if (nfSe == null)
            {
                IPMessageBox.Show("Atenção", "Não foi possível Imprimir a NSF-e no momento, contate a equipe de suporte.", IPMessageBoxIcon.Warning);
                return;
            }

            if (btnAtualizar.Checked)
            {
                btnAtualizar.Checked = false;
                Tempo.Enabled = false;
            }

            if (nfSe.IdNFSe == 0)
            {
                IPMessageBox.Show("Atenção", "Não é possível imprimir a NF-e no momento, verifique se a NSF-e foi gerada junto a Prefeitura e se ela não tem nenhum erro. Caso não seja nenhuma das opções anteriores, entre em contato com a Equipe de Suporte.", IPMessageBoxIcon.Warning);
                return;
            }

            ImprimirNFSe(nfSe);

        }

        /// <summary>
        /// Fetches the clinic configuration for the certificate thumbprint, then the stored XML by
        /// file name NFS_{Numero}.xml. It converts the client logo to JPEG bytes and has the print
        /// library write a PDF, which is then opened. For example, note number 57 gives NFS_57.xml
        /// and then NFS_57.pdf.
        /// </summary>
        private void ImprimirNFSe(NotaFiscalServicoEletronica nfSe)
        {
            if (nfSe == null)
            {
                MessageBox.Show("Não foi encontrada nenhuma nota correspondente. Método: ImprimirNFSe.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Returns null when the configuration request failed; that method has already shown
            // the error.
            var configuracao = BuscaConfiguracaoClinica();
            if (configuracao == null)
            {
                return;
            }
            var nomeArquivo = string.Format("NFS_{0}.xml", nfSe.NotaFiscal.Numero);
            // Only NomeArquivo is set on this request, while DownloadXml and btnSalvarXML_Click
            // look the XML up by IdNotaFiscal. A null result means the request failed.
            var xmlSalvar = RecuperarXML(new XmlSalvar() { NomeArquivo = nomeArquivo });
            if (xmlSalvar == null)
            {
                MessageBox.Show("Ocorreu um erro ao recuperar o XML do Servidor.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var docxml = new XmlDocument();
            docxml.LoadXml(xmlSalvar.DocumentoXml);

            // The logo path is built by plain concatenation onto the application base directory,
            // which relies on that directory string ending in a separator.
            var logo = Image.FromFile(RecuperarCaminhoExecutavel() + "LogoClienteRel.JPG");
            Byte[] data;
			// Re-encodes the loaded image as JPEG in memory because the print call takes the logo
			// as a byte array.
			using (var mStream = new MemoryStream())
            {
                logo.Save(mStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                data = mStream.ToArray();
            }
			
			EnotaRSLibrary lib = new EnotaRSLibrary();
            // Selects the user certificate by the thumbprint stored in the clinic's NF-e
            // configuration.
            lib.definirCertificadoUsuario(configuracao.CertificadoDigital.Thumb, false);

            // The PDF name is relative, so it is written to and opened from the process's current
            // directory.
            var saidaPdf = nomeArquivo.Replace("xml", "pdf");
            // An empty or blank return means the print succeeded. Any other text is treated as the
            // error message and wrapped in an Exception for the message box.
            var impressaoDataErro = lib.imprimeRPS(docxml.InnerXml, saidaPdf, false, false, data, 1, "", "", "");
            if (!string.IsNullOrWhiteSpace(impressaoDataErro))
            {
                IPMessageBox.Show("Atenção", "Não foi possível impirimir a NFS-e.", IPMessageBoxIcon.Error, Sistema, new Exception(impressaoDataErro));
                return;
            }

            AbrePDF(saidaPdf);
        }

        private string RecuperarCaminhoExecutavel()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// Opens the file through the shell, so the PDF opens in whatever program is associated
        /// with it.
        /// </summary>
        private void AbrePDF(string pNomeArquivo)
        {
            Process.Start(pNomeArquivo);
        }

        /// <summary>
        /// Sends a GET to RecuperarPorClinica with the clinic id formatted invariantly. On failure
        /// it shows the server error and returns null, and every caller stops on null.
        /// </summary>
        private NotaFiscalConfiguracao BuscaConfiguracaoClinica()
        {
            var configuracao = HttpClientTask.CreateRequest(Sistema, "NotaFiscalConfiguracao", "RecuperarPorClinica", HttpMethod.GET, BuscaIdClinica().ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (configuracao.HasError)
            {
                IPMessageBox.Show("Atenção", "", IPMessageBoxIcon.Error, Sistema, new Exception(configuracao.ErrorMessage));
                return null;
            }

            return JSONUtil.Deserialize<NotaFiscalConfiguracao>(configuracao.Result);
        }

        /// <summary>
        /// Looks up the clinic id in three places: first the cached data item IdClinica, then the
        /// Clinica/IdClincia parameter item, then the server by company id. It returns 0 when the
        /// server lookup fails, and that 0 is then used in the configuration request.
        /// </summary>
        private int BuscaIdClinica()
        {
            if (Sistema.Parametros.pContainsItemDados("IdClinica"))
            {
                return Convert.ToInt32(Sistema.Parametros.pGetItemDados("IdClinica").Valor);
            }

            if (Sistema.Parametros.pContainsItem("Clinica", "IdClincia"))
            {
                return Convert.ToInt32(Sistema.Parametros.pGetItem("Clinica", "IdClincia").Valor);
            }

            var processar = HttpClientTask.CreateRequest(Sistema, "Clinica", "RecuperarPorEmpresa", HttpMethod.GET, Sistema.Empresa.IdEmpresa.ToString());
            if (processar.HasError)
            {
                IPMessageBox.Show(Resources.MessageBox.Caption, "Erro na consulta da clínica: " + processar.ErrorMessage, IPMessageBoxIcon.Error);
                return 0;
            }

            // Caches the server answer under IdClinica so that later calls are answered by the
            // first branch without an HTTP round trip.
            Sistema.Parametros.pAddItemDados("IdClinica", JSONUtil.Deserialize<int>(processar.Result));
            return Convert.ToInt32(Sistema.Parametros.pGetItemDados("IdClinica").Valor);
        }

        /// <summary>
        /// Takes the first selected row, which in CellSelect mode is the first row with any
        /// selected cell, and re-fetches the full note by IdNFSe. A row must be selected, because
        /// index 0 of the selection is read. It returns null without any message on a server error;
        /// the callers show a warning instead.
        /// </summary>
        private NotaFiscalServicoEletronica RetornaIdNFeCelula()
        {
            NotaFiscalServicoEletronica nfe = null;
            var notaSelecionada = (NotaFiscalServicoEletronica)gNotas.GetRow(gNotas.GetSelectedRows()[0]);
            HttpClientRequest processar = HttpClientTask.CreateRequest(Sistema,
                    "NotaFiscalServicoEletronica",
                    "RecuperaNotaFiscalServicoEletronica",
                    HttpMethod.GET,
                    notaSelecionada.IdNFSe.ToString());
            if (!processar.HasError)
            {
                nfe = JSONUtil.Deserialize<NotaFiscalServicoEletronica>(processar.Result);
            }
            return nfe;
        }

        /// <summary>
        /// Makes the same request as RetornaIdNFeCelula but takes the id directly and shows the
        /// server error itself. AnalisarPasta uses it for each note.
        /// </summary>
        private NotaFiscalServicoEletronica RetornaNFSe(int idNFSe)
        {
            NotaFiscalServicoEletronica nfe = null;
            HttpClientRequest processar = HttpClientTask.CreateRequest(Sistema,
                    "NotaFiscalServicoEletronica",
                    "RecuperaNotaFiscalServicoEletronica",
                    HttpMethod.GET,
                    idNFSe.ToString());
            if (processar.HasError)
            {
                IPMessageBox.Show(Resources.MessageBox.Caption, "Erro na consulta da Nota Fiscal de Servico", IPMessageBoxIcon.Error, Sistema, new Exception(processar.ErrorMessage));
            }
            else
            {
                nfe = JSONUtil.Deserialize<NotaFiscalServicoEletronica>(processar.Result);
            }
            return nfe;
        }

        /// <summary>
        /// Método para exportar a grade de notas para Excel
        /// </summary>
        private void ExportarExcel()
        {
            // The dialog's filter has a single entry. The chosen path goes to the DevExpress XLS
            // exporter below.
            SaveFileDialog saveFileDialog = new SaveFileDialog()
            {
                Filter = @"Arquivo Excel (*.xls)|*.xls",
                FilterIndex = 2,
                RestoreDirectory = true,
            };
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string exportFilePath = saveFileDialog.FileName;
                    XlsExportOptions xlsExportOptions = new XlsExportOptions();
                    xlsExportOptions.SheetName = @"NF-e";
                    xlsExportOptions.ExportMode = XlsExportMode.SingleFile;
                    xlsExportOptions.TextExportMode = TextExportMode.Text;
                    xlsExportOptions.ExportHyperlinks = false;

                    // Exports the view rather than ListaNotas, so the file holds the grid's
                    // visible columns in their current sort, on one sheet named NF-e, with cell
                    // text and without hyperlinks.
                    gNotas.ExportToXls(exportFilePath, xlsExportOptions);
                    if (MessageBox.Show(@"Deseja abrir o arquivo exportado?", @"Exportação NF-e", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The existence check guards the shell open in case the export wrote
                        // nothing at that path.
                        if (File.Exists(exportFilePath))
                        {
                            Process.Start(exportFilePath);
                        }
                    }
                    else
                    {
                        MessageBox.Show(@"Arquivo exportado com sucesso!", @"Exportação NF-e", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    IPMessageBox.Show("Atenção", string.Format("Ocorreu um erro ao gerar o Arquivo Excel. Verifique se você tem o aplicativo Office Excel instalado, ou tem permissão de Salvar o arquivo na pasta selecionada. Se o problema persitir entre em contato com a equipe de suporte. Erro: {0}", ex), IPMessageBoxIcon.Error, Sistema, ex);
                }
            }
        }

        /// <summary>
        /// Asks the server for the latest status of the note. A returned status with IdNFSe greater
        /// than 0 counts as found. The dialog shows the RPS number, not the note number.
        /// </summary>
        private void ExibeStatus(NotaFiscalServicoEletronica nfse)
        {
            if (nfse == null)
            {
                return;
            }
            string notaselecionada = string.Empty;

            StatusNFS ultimoStatus = RecuperaStatusNfSe(nfse.IdNFSe);
            if (ultimoStatus != null && ultimoStatus.IdNFSe > 0)
            {
                notaselecionada += string.Format("A NF-e de número: {0} {1}", nfse.IdentificacaoRps.Numero, Environment.NewLine);
                notaselecionada += string.Format("{0} {1}", ultimoStatus.Mensagem, Environment.NewLine);
                MessageBox.Show(notaselecionada, string.Format("Informações sobre NF-e nº {0}", nfse.IdentificacaoRps.Numero), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Não foi encontrado nenhum Status para essa NF-e", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns null after showing the server error, and ExibeStatus then reports that no status
        /// was found.
        /// </summary>
        private StatusNFS RecuperaStatusNfSe(int id)
        {
            var processar = HttpClientTask.CreateRequest(Sistema, "StatusNFSe", "UltimoStatus", HttpMethod.GET, id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (!processar.HasError)
            {
                return JSONUtil.Deserialize<StatusNFS>(processar.Result);
            }
            IPMessageBox.Show(Resources.MessageBox.Caption, processar.ErrorMessage, IPMessageBoxIcon.Error, Sistema, new Exception(processar.ErrorMessage));
            return null;
        }

        /// <summary>
        /// The case strings match the captions of gcImprimir, gcStatus and colSalvar in the
        /// designer, so renaming one of those captions disables its action.
        /// </summary>
        private void gNotas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Clicks that hit no column, such as on the row indicator, carry no column and are
            // ignored.
            if (e.HitInfo.Column == null)
            {
                return;
            }

            // The note is fetched before the switch, so a click on any column, including the plain
            // data columns, makes a server request.
            var nfe = RetornaIdNFeCelula();

            switch (e.HitInfo.Column.ToString())
            {
                case "Imprimir":
                    if (nfe == null || nfe.IdNFSe <= 0)
                    {
                        IPMessageBox.Show("Atenção", "A NF-e não possui número, não sendo possível consultar a situação ou imprimir, pois ela não foi processada.", IPMessageBoxIcon.Warning);
                        break;
                    }
                    ImprimirRps(nfe);
                    break;
                case "Status":
                    if (nfe == null || nfe.IdNFSe <= 0)
                    {
                        IPMessageBox.Show("Atenção", "A NF-e não possui número, não sendo possível consultar a situação ou imprimir, pois ela não foi processada.", IPMessageBoxIcon.Warning);
                        break;
                    }
                    ExibeStatus(nfe);
                    break;
                // Unlike the two cases above, an unprocessed note here is skipped without any
                // warning.
                case "Salvar XML":
                    if (nfe != null && nfe.IdNFSe > 0)
                    {
                        DownloadXml(nfe);
                    }
                    break;

            }
        }

        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            // RowCount counts the rows the view currently shows, so export is refused when the
            // view shows no rows.
            if (gNotas.RowCount > 0)
            {
                ExportarExcel();
            }
            else
            {
                IPMessageBox.Show("Atenção", "Não há informações para serem exportadas, altere o filtro e tente novamente.", IPMessageBoxIcon.Information);
            }
        }

        private void btnConfiguracao_Click(object sender, EventArgs e)
        {
            // Hosts the configuration control in a modal form built on the spot. The using block
            // disposes the form once ShowDialog returns.
            using (var form = new Form())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Text = "Configuração de NF-e";
                form.Size = new System.Drawing.Size(620, 615);
                var controleConfiguracao = new usrConfigurarNFe(Sistema, _parametros) { Dock = DockStyle.Fill };
                form.Controls.Add(controleConfiguracao);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Needs a selected row and a confirmation, then passes the first selected row's IdNFSe to
        /// fMotivoCancelamento. The grid is not re-queried afterwards.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (!TemLinhaSelecionada)
            {
                return;
            }
            if (MessageBox.Show(@"Você tem certeza que quer cancelar essa NF-e?", @"Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                var nfe = (NotaFiscalServicoEletronica)gNotas.GetRow(gNotas.GetSelectedRows()[0]);
                var form = new fMotivoCancelamento(Sistema, nfe.IdNFSe);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Reconciles each note in ListaNotas with the return folder. Printed notes read
        /// NFS_{RPS}.xml and post the verification code, competence date and number. Open notes
        /// read NFS_{RPS}.err and record its code and message as a status. Cancelled notes check
        /// for CNFS_{number}.xml and post the situation. A note without its file is skipped, and a
        /// failed fetch of any note ends the whole loop.
        /// </summary>
        private void AnalisarPasta()
        {
            var configuracao = BuscaConfiguracaoClinica();
            if (configuracao == null)
            {
                return;
            }

            foreach (var itemNota in ListaNotas)
            {
                var nfse = RetornaNFSe(itemNota.IdNFSe);
                if (nfse == null)
                {
                    return;
                }

                // The success and error files are keyed by RPS number, and the cancellation file
                // by note number. For example, RPS 12 with note 57 gives NFS_12.xml, NFS_12.err
                // and CNFS_57.xml.
                var caminhoArquivo = Path.Combine(configuracao.PastasXml.PastaRetorno, string.Format("NFS_{0}.xml", nfse.IdentificacaoRps.Numero));
                var caminhoArquivoErr = Path.Combine(configuracao.PastasXml.PastaRetorno, string.Format("NFS_{0}.err", nfse.IdentificacaoRps.Numero));
                var caminhoArquivoNFSeCancelada = Path.Combine(configuracao.PastasXml.PastaRetorno, string.Format("CNFS_{0}.xml", nfse.NotaFiscal.Numero));

                try
                {
                    if (nfse.NotaFiscal.Situacao.Equals(SituacaoNotaFiscal.Imprimir))
                    {
                        if (!File.Exists(caminhoArquivo))
                        {
                            continue;
                        }

                        var docXml = new XmlDocument();
                        docXml.Load(caminhoArquivo);
                        var codVerificao = docXml.GetElementsByTagName("CodigoVerificacao");
                        var numeroNfSe = docXml.GetElementsByTagName("Numero");
                        var dataCompetencia = docXml.GetElementsByTagName("DataEmissao");
                        // All three elements must exist. GetElementsByTagName searches the whole
                        // document, so the first match of each name anywhere in the file is used.
                        if (codVerificao.Count > 0 && numeroNfSe.Count > 0 && dataCompetencia.Count > 0)
                        {
                            // The emission year is stripped only when it is the prefix, and
                            // leading zeros are then trimmed. Example: for a note issued in 2024,
                            // "202400000123" becomes "123". The result must parse as an int for
                            // the following Convert.ToInt32.
                            var numeroTexto = numeroNfSe[0].InnerText;
                            var anoEmissao = Convert.ToDateTime(dataCompetencia[0].InnerText).Year.ToString();
                            var numNotaFiscal = (numeroTexto.StartsWith(anoEmissao, StringComparison.Ordinal) ? numeroTexto.Substring(anoEmissao.Length) : numeroTexto).TrimStart(new[] { '0' });
                            nfse.CodigoVerificacao = codVerificao[0].InnerText;
                            nfse.DataCompetencia = Convert.ToDateTime(dataCompetencia[0].InnerText);
                            // With the example above, the stored file name becomes NFS_123.xml and
                            // the note number 123. The name is therefore keyed by note number,
                            // while the file being read was found by RPS number.
                            nfse.NomeArquivoXML = string.Format("NFS_{0}.xml", numNotaFiscal);
                            nfse.NotaFiscal.Numero = Convert.ToInt32(numNotaFiscal);
                            nfse.NotaFiscal.Situacao = SituacaoNotaFiscal.Imprimir;
                            nfse.Path.IdPath = 3;
                            // Posts the whole note to InserirCodigoVerificacao. An error is only
                            // shown, and the loop goes on with the next note.
                            AtualizarNFSe(nfse);
                        }
                    }
                    else if (nfse.NotaFiscal.Situacao.Equals(SituacaoNotaFiscal.Aberto))
                    {
                        if (!File.Exists(caminhoArquivoErr))
                        {
                            continue;
                        }
                        // The .err file is read as plain text, and the Codigo and Mensagem values
                        // are pulled out by string search, not by XML parsing.
                        string msg;
                        using (var sr = new StreamReader(caminhoArquivoErr))
                        {
                            msg = sr.ReadToEnd();
                        }
                        var codigoErro = PegarConteudo(msg, "Codigo");
                        var msgErro = PegarConteudo(msg, "Mensagem");

                        //Inserindo o Status
                        InserirStatus(new StatusNFS
                        {
                            Situacao = codigoErro,
                            Mensagem = msgErro,
                            MotivoSolucao = "",
                            IdNFSe = nfse.IdNFSe,
                            DataHora = DateTime.Now
                        });
                    }
                    else if (nfse.NotaFiscal.Situacao == SituacaoNotaFiscal.Cancelamento)
                    {
                        if (!File.Exists(caminhoArquivoNFSeCancelada))
                        {
                            continue;
                        }
                        // Sets the situation to the value it already has, then AtualizaSituacao
                        // posts only the NotaFiscal part and records a status of C.
                        nfse.NotaFiscal.Situacao = SituacaoNotaFiscal.Cancelamento;
                        nfse.Path.IdPath = 3;
                        AtualizaSituacao(nfse);
                    }
                }
                catch (Exception)
                {
                    // Catches per-note failures, including XML load errors and failed parses, so
                    // one bad file does not stop the remaining notes.
                    MessageBox.Show(string.Format("Erro ao consultar o XML: {0} {1} {2}", caminhoArquivo, Environment.NewLine, caminhoArquivoErr));
                }
            }
        }

        /// <summary>
        /// Takes the text between the first opening and first closing tag of the given name. For
        /// example, "&lt;Codigo&gt;E12&lt;/Codigo&gt;" cut from the opening tag to the closing tag
        /// gives "&lt;Codigo&gt;E12", and removing "&lt;Codigo&gt;" leaves "E12". Both tags must be
        /// present with the closing one after the opening; otherwise Substring throws, which
        /// AnalisarPasta catches.
        /// </summary>
        private static string PegarConteudo(string texto, string tag)
        {
            var tamanhoInicio = texto.IndexOf(string.Format("<{0}>", tag), StringComparison.Ordinal);
            var tamanhoFim = texto.IndexOf(string.Format("</{0}>", tag), StringComparison.Ordinal);
            var conteudoRetorno = texto.Substring(tamanhoInicio, tamanhoFim - tamanhoInicio);

            return conteudoRetorno.Replace(string.Format("<{0}>", tag), "");
        }

        /// <summary>
        /// Posts one status record. On error it shows the message and returns normally, so callers
        /// carry on.
        /// </summary>
        private void InserirStatus(StatusNFS status)
        {
            var processar = HttpClientTask.CreateRequest(Sistema, "StatusNFSe", "InserirStatus", HttpMethod.POST, JSONUtil.Serialize(status));
            if (processar.HasError)
            {
                IPMessageBox.Show("Atenção", "", IPMessageBoxIcon.Error, Sistema, new Exception(processar.ErrorMessage));
            }
        }

        /// <summary>
        /// Sends the full note, including the fields AnalisarPasta just filled from the XML, to
        /// InserirCodigoVerificacao.
        /// </summary>
        private void AtualizarNFSe(NotaFiscalServicoEletronica nfCompleta)
        {
            var processar = HttpClientTask.CreateRequest(Sistema,
                "NotaFiscalServicoEletronica",
                "InserirCodigoVerificacao",
                HttpMethod.POST,
                JSONUtil.Serialize(nfCompleta));

            if (processar.HasError)
            {
                IPMessageBox.Show("Atenção", "", IPMessageBoxIcon.Error, Sistema, new Exception(processar.ErrorMessage));
            }
        }

        /// <summary>
        /// Returns the server's XmlSalvar, or null after showing the error. Callers fill either
        /// NomeArquivo or IdNotaFiscal on the request.
        /// </summary>
        private XmlSalvar RecuperarXML(XmlSalvar xml)
        {
            var processar = HttpClientTask.CreateRequest(Sistema,
                "NotaFiscalServicoEletronica",
                "RecuperarXML",
                HttpMethod.POST,
                JSONUtil.Serialize(xml));

            if (processar.HasError)
            {
                IPMessageBox.Show("Atenção", "", IPMessageBoxIcon.Error, Sistema, new Exception(processar.ErrorMessage));
            }
            else
            {
                return JSONUtil.Deserialize<XmlSalvar>(processar.Result);
            }
            return null;
        }

        /// <summary>
        /// The two requests run in order, and the cancellation status is inserted only when the
        /// situation update succeeded.
        /// </summary>
        private void AtualizaSituacao(NotaFiscalServicoEletronica nfCompleta)
        {
            var processar = HttpClientTask.CreateRequest(Sistema,
                                        "NotaFiscal",
                                        "AtualizaSituacao",
                                        HttpMethod.POST,
                                        JSONUtil.Serialize(nfCompleta.NotaFiscal));
            if (processar.HasError)
            {
                IPMessageBox.Show("Atenção", "", IPMessageBoxIcon.Error, Sistema, new Exception(processar.ErrorMessage));
                return;
            }
            //Inserindo o Status
            InserirStatus(new StatusNFS
            {
                Situacao = "C",
                Mensagem = string.Format("A NFS-e: {0}, foi cancelada com sucesso.", nfCompleta.NotaFiscal.Numero),
                MotivoSolucao = "",
                IdNFSe = nfCompleta.IdNFSe,
                DataHora = DateTime.Now
            });
        }

        /// <summary>
        /// The loading window that simpleButton1_Click shows modally and RunWorkerCompleted closes
        /// when it is set.
        /// </summary>
        public Auxiliar.Carregando Carregando { get; set; }

        /// <summary>
        /// The worker is started before ShowDialog because ShowDialog blocks this handler until the
        /// window is closed, which happens in RunWorkerCompleted.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            btnConfiguracao.Enabled = false;
            btnExportarExcel.Enabled = false;
            btnConfiguracao.Enabled = false;
            btnPesquisar.Enabled = false;
            btnCancelar.Enabled = false;
            btnSalvarXML.Enabled = false;
            Tempo.Stop();
            btnAtualizar.Checked = false;
            btnAtualizar.Enabled = false;
            bwProcesso.RunWorkerAsync();
            Carregando = new Carregando
            {
                TopMost = true
            };
            Carregando.ShowDialog();
        }

        /// <summary>
        /// Runs AnalisarPasta on a worker thread and reads ListaNotas there.
        /// btnAtualizarNotas_Click disables btnPesquisar first, so a search cannot replace the list
        /// while the loop walks it.
        /// </summary>
        private void bwProcesso_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            AnalisarPasta();
        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread that started it, so controls can be
        /// touched here. It re-enables exactly the controls btnAtualizarNotas_Click disabled and
        /// hides the progress label.
        /// </summary>
        private void bwProcesso_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnPesquisar.Enabled = true;
            btnExportarExcel.Enabled = true;
            btnAtualizar.Enabled = true;
            btnAtualizarNotas.Enabled = true;
            btnSalvarXML.Enabled = true;
            ceMarcarTodas.Enabled = true;
            btnCancelar.Enabled = true;
            lblStatus.Visible = false;
            lblStatus.Text = "";
            if (Carregando != null)
            {
                Carregando.Dispose();
                Carregando.Close();
            }
            IPMessageBox.Show("Notas Atualizadas!", "As Notas foram atualizadas com sucesso!", IPMessageBoxIcon.Success);
        }


        private void DownloadXml(NotaFiscalServicoEletronica nfse)
        {
            try
            {
                // Looks the XML up by note id. It then loads it into an XmlDocument and passes it
                // to SalvarXML, which asks where to write it.
                var xmlSalvar = HttpClientTask.CreateRequest(Sistema, "NotaFiscalServicoEletronica", "RecuperarXML",
                    HttpMethod.POST, JSONUtil.Serialize(new XmlSalvar() { IdNotaFiscal = nfse.IdNFSe }));
                if (xmlSalvar.HasError)
                {
                    IPMessageBox.Show("Atenção", "", IPMessageBoxIcon.Error, Sistema, new Exception(xmlSalvar.ErrorMessage));
                }
                else
                {
                    var xmlDados = JSONUtil.Deserialize<XmlSalvar>(xmlSalvar.Result);
                    if (xmlDados == null) return;
                    var documento = new XmlDocument();
                    documento.LoadXml(xmlDados.DocumentoXml);
                    if (documento == null) return;
                    SalvarXML(documento, nfse);
                }
            }
            catch (Exception ex)
            {
                IPMessageBox.Show("Atenção", "Ocorreu um erro ao Recuperar o XML do Servidor.", IPMessageBoxIcon.Error, Sistema, ex);
            }
        }

        /// <summary>
        /// An empty path means the user cancelled the dialog, and nothing is written. Write
        /// failures are wrapped and rethrown to DownloadXml.
        /// </summary>
        private void SalvarXML(XmlDocument xmlDoc, NotaFiscalServicoEletronica nfse)
        {
            try
            {
                var diretorioSalvar = RecuperarCaminhoSalvarXml(nfse);
                if (string.IsNullOrEmpty(diretorioSalvar)) return;
                xmlDoc.Save(diretorioSalvar);
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao salvar o XML na pasta selecionada.", ex);
            }
        }

        /// <summary>
        /// Proposes the note's stored NomeArquivoXML as the file name and returns an empty string
        /// on cancel. After the overwrite prompt is confirmed, an existing file is deleted before
        /// the path is returned.
        /// </summary>
        private string RecuperarCaminhoSalvarXml(NotaFiscalServicoEletronica nfse)
        {
            var saveFile = new SaveFileDialog
            {
                FileName = nfse.NomeArquivoXML,
                DefaultExt = ".xml",
                Filter = @"Documento XML (.xml)|*.xml",
                CheckFileExists = false,
                CheckPathExists = true,
                OverwritePrompt = true,
                RestoreDirectory = true,
                InitialDirectory = Environment.SpecialFolder.Desktop.ToString()
            };

            if (saveFile.ShowDialog() != DialogResult.OK) return "";

            if (File.Exists(saveFile.FileName))
            {
                File.Delete(saveFile.FileName);
            }

            return saveFile.FileName;
        }

        /// <summary>
        /// Saves the XML of every marked note into one chosen folder as NFS_{note number}.xml.
        /// Files already at those paths are replaced with no prompt. If one fetch fails, the
        /// remaining notes are not saved, but those written before it stay.
        /// </summary>
        private void btnSalvarXML_Click(object sender, EventArgs e)
        {
            // Marcado is set either through the check column or by ceMarcarTodas. The cast relies
            // on DataSource still being the list Pesquisar bound.
            var listaFiltradaMarcados = ((List<NotaFiscalServicoEletronica>)gridNotas.DataSource).Where(x => x.Marcado).ToList();
            if (listaFiltradaMarcados == null || listaFiltradaMarcados.Count <= 0)
            {
                IPMessageBox.Show("Atenção", "Você deve selecionar pelo menos uma Nota para Salvar.",
                    IPMessageBoxIcon.Information);
                return;
            }
            var dialog = new FolderBrowserDialog
            {
                RootFolder = Environment.SpecialFolder.Desktop,
                Description = "Selecione uma pasta para salvar os Arquivos"
            };

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var selectedPath = dialog.SelectedPath;
            foreach (var nota in listaFiltradaMarcados)
            {
                var nomeArquivoNovo = string.Format("NFS_{0}.xml", nota.NotaFiscal.Numero);
                var caminhoNovo = Path.Combine(selectedPath, nomeArquivoNovo);
                var xmlSalvar = RecuperarXML(new XmlSalvar { IdNotaFiscal = nota.IdNFSe });
                if (xmlSalvar == null)
                {
                    return;
                }
                var docXml = new XmlDocument();
                docXml.LoadXml(xmlSalvar.DocumentoXml);
                docXml.Save(caminhoNovo);
            }
        }

        /// <summary>
        /// Sets Marcado on every note. List&lt;T&gt; raises no change notifications, so the list is
        /// rebound and RefreshDataSource is called to make the grid redraw the checks.
        /// </summary>
        private void ceMarcarTodas_CheckedChanged(object sender, EventArgs e)
        {
            var lista = (List<NotaFiscalServicoEletronica>)gridNotas.DataSource;
            foreach (var nota in lista)
            {
                nota.Marcado = (ceMarcarTodas.Checked);
            }
            gridNotas.DataSource = lista;
            gridNotas.RefreshDataSource();
        }

        /// <summary>
        /// Disables everything that could start a search, a second run or a change of marks.
        /// RunWorkerAsync throws if the worker is already busy, and bwProcesso_RunWorkerCompleted
        /// turns these controls back on.
        /// </summary>
        private void btnAtualizarNotas_Click(object sender, EventArgs e)
        {
            btnPesquisar.Enabled = false;
            btnExportarExcel.Enabled = false;
            btnAtualizar.Enabled = false;
            btnAtualizarNotas.Enabled = false;
            btnSalvarXML.Enabled = false;
            ceMarcarTodas.Enabled = false;
            btnCancelar.Enabled = false;
            lblStatus.Visible = true;
            lblStatus.Text = "Atualizando Notas.";
            bwProcesso.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the same fMotivoCancelamento dialog as btnCancelar_Click for the first selected
        /// row after confirmation. It reads index 0 of the selection, so a row must be selected.
        /// </summary>
        private void btnSubstituir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(@"Você tem certeza que quer substituir essa NF-e?", @"Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                var nfe = (NotaFiscalServicoEletronica)gNotas.GetRow(gNotas.GetSelectedRows()[0]);
                var form = new fMotivoCancelamento(Sistema, nfe.IdNFSe);
                form.ShowDialog();
            }
        }
    }
}
