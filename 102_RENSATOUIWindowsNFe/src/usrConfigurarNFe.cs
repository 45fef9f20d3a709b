/*
 * Builds the NF-e configuration screen. On load it fills the environment and state lookups, then
 * fetches the clinic's saved NotaFiscalConfiguracao through HttpClientTask and copies its
 * interval, certificate, environment, state and base folder into the editors. Picking a state sets
 * an authorizer code. Whenever an environment and an authorizer code are both present,
 * AtualizaStatusServico scrapes the public availability table with HtmlAgilityPack and turns each
 * service cell into an icon and tooltip. SalvarConfiguracao posts a valid configuration and
 * creates the base folder and its three subfolders only after the server accepts it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using HtmlAgilityPack;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.NFe
{
    public partial class usrConfigurarNFe : UserControlBase
    {
        #region Controles

        /// <summary>
        /// Designer-created editors and layout items; the tab pages group certificate data, service
        /// settings, live status and XML folders.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraTab.XtraTabControl tcConfiguracao;
        private DevExpress.XtraTab.XtraTabPage tabPadrao;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtCertificadoAte;
        private DevExpress.XtraEditors.LabelControl lblValidade;
        private DevExpress.XtraEditors.TextEdit txtSujeito;
        private DevExpress.XtraEditors.TextEdit txtThumb;
        private DevExpress.XtraEditors.TextEdit txtCertificado;
        private DevExpress.XtraEditors.TextEdit txtCertificadoDe;
        private DevExpress.XtraEditors.SimpleButton btnAjudaSeleciona;
        private DevExpress.XtraEditors.SimpleButton btnSelecionarCertificado;
        private DevExpress.XtraEditors.SpinEdit txtAte;
        private DevExpress.XtraEditors.SpinEdit txtDe;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraTab.XtraTabPage tabServico;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txtAutorizador;
        private DevExpress.XtraEditors.LookUpEdit lueEstado;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtDiasAntecedencia;
        private DevExpress.XtraEditors.GridLookUpEdit lueAmbiente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gcNome;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraTab.XtraTabPage tabStatus;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton btnAtualizarInternet;
        private DevExpress.XtraEditors.SimpleButton btnAtualizarStatus;
        private DevExpress.XtraEditors.PictureEdit peRetornoAutorizacao;
        private DevExpress.XtraEditors.PictureEdit peAutorizacao;
        private DevExpress.XtraEditors.PictureEdit peRecepcaoEvento;
        private DevExpress.XtraEditors.PictureEdit peConsultaCadastro;
        private DevExpress.XtraEditors.PictureEdit peStatusServico;
        private DevExpress.XtraEditors.PictureEdit peConsultaProtocolo;
        private DevExpress.XtraEditors.PictureEdit peInutilizacao;
        private DevExpress.XtraEditors.PictureEdit peRetornoRecepcao;
        private DevExpress.XtraEditors.PictureEdit peRecepcao;
        private DevExpress.XtraEditors.LabelControl lblConexaoInternet;
        private DevExpress.XtraEditors.PictureEdit peStatusInternet;
        private DevExpress.XtraEditors.TextEdit txtTempoMedio;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlGroup lcgStatusServico;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem lciRecepcao;
        private DevExpress.XtraLayout.LayoutControlItem lciRetornoRecepcao;
        private DevExpress.XtraLayout.LayoutControlItem lciInutilizacao;
        private DevExpress.XtraLayout.LayoutControlItem lciConsultaProtocolo;
        private DevExpress.XtraLayout.LayoutControlItem lciStatusServico;
        private DevExpress.XtraLayout.LayoutControlItem lciTempoMedio;
        private DevExpress.XtraLayout.LayoutControlItem lciConsultaCadastro;
        private DevExpress.XtraLayout.LayoutControlItem lciRecepcaoEvento;
        private DevExpress.XtraLayout.LayoutControlItem lciAutorizacao;
        private DevExpress.XtraLayout.LayoutControlItem lciRetornoAutorizacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraTab.XtraTabPage tabPastas;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SimpleButton btnPastaDownload;
        private DevExpress.XtraEditors.TextEdit txtPastaBase;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.TextEdit txtPIN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cbProvedores;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;

        #endregion

        #region Eventos

        public event EventHandler FecharFormEvent;

        #endregion

        /// <summary>
        /// Set to true by MontarInformacaoTela when loading finishes, and also when the server
        /// holds no configuration for the clinic; it stays false if the request fails or an
        /// exception is thrown.
        /// </summary>
        public bool Carregamento { get; set; }

        /// <summary>
        /// Snapshot of the base folder as it was right after loading, filled by
        /// SalvaCaminhosAntigos; it is created on first use if nothing was assigned from outside.
        /// </summary>
        public PastaXml PastaXmlAntiga { get; set; }

        #region Construtor

        public usrConfigurarNFe()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Hands sistema and parametros to UserControlBase before building the controls.
        /// </summary>
        public usrConfigurarNFe(ValreNia.Sistema.Sistema sistema, ValreNia.Sistema.Parametros parametros)
            : base(sistema, parametros)
        {
            this.InitializeComponent();
        }

        #endregion

        #region Form

        /// <summary>
        /// Order matters here: the lookup data sources must exist before MontarInformacaoTela
        /// assigns EditValue to lueAmbiente and lueEstado, or those values would have no row to
        /// match.
        /// </summary>
        private void usrConfigurarNFe_Load(object sender, EventArgs e)
        {
            this.lueAmbiente.Properties.DataSource = RecuperaAmbientes();
            this.lueEstado.Properties.DataSource = this.RecuperaUf();

            // May already refresh the service status through AtualizaAutorizador when a saved
            // state exists; the call below refreshes it again for the final selection.
            MontarInformacaoTela();

            btnAtualizarStatus.Text = "Atualizar Status";
            VerificaStatusInternet();

            AtualizaStatusServico();

            // Runs last so the snapshot holds the base folder just loaded from the server rather
            // than an empty editor.
            SalvaCaminhosAntigos();
        }

        #endregion

        #region Auxiliares

        /// <summary>
        /// Fixed list whose Sigla values ('H' and 'P') are what AtualizaStatusServico tests to
        /// choose the homologation or production page.
        /// </summary>
        private static List<Ambiente> RecuperaAmbientes()
        {
            return new List<Ambiente>
            {
                new Ambiente {Sigla = 'H', Nome = "Homologação"},
                new Ambiente {Sigla = 'P', Nome = "Produção"}
            };
        }

        /// <summary>
        /// Synchronous request for the state list; on any request error it returns null, which
        /// leaves lueEstado with no rows instead of throwing.
        /// </summary>
        private List<UF> RecuperaUf()
        {
            var result = HttpClientTask.CreateRequest(this._Sistema, "UF", "RecuperarLista");

            return result.HasError
                ? null
                : JSONUtil.Deserialize<List<UF>>(result.Result);
        }

        /// <summary>
        /// Opens the current user's personal store read-only and shows the system picker in
        /// single-selection mode; cancelling yields an empty collection, so the method returns
        /// null.
        /// </summary>
        private static X509Certificate2 RecuperaCertificado()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);

            var x509Certificate2Collection = X509Certificate2UI.SelectFromCollection(store.Certificates,
                "Selecionar certificado", "Selecione um certificado válido.", X509SelectionFlag.SingleSelection);
            return x509Certificate2Collection.Count > 0 ? x509Certificate2Collection[0] : null;
        }

        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// InternetGetConnectedState reports whether Windows sees a configured connection; the
        /// flags written to Desc are discarded and the reserved argument must be 0.
        /// </summary>
        public static bool Conectado()
        {
            int Desc;
            return InternetGetConnectedState(out Desc, 0);
        }

        /// <summary>
        /// Maps a two-letter state code to one of two authorizer codes. A code in neither list
        /// leaves txtAutorizador unchanged, so a previous value stays in place. It always finishes
        /// by refreshing the status panel.
        /// </summary>
        private void AtualizaAutorizador(string uf)
        {
            switch (uf)
            {
                case "AC":
                case "AL":
                case "AP":
                case "DF":
                case "MG":
                case "PB":
                case "RJ":
                case "RO":
                case "RR":
                case "RS":
                case "SC":
                case "SE":
                case "SP":
                case "TO":
                    this.txtAutorizador.Text = "SVC-AN";
                    break;
                case "AM":
                case "BA":
                case "CE":
                case "ES":
                case "GO":
                case "MA":
                case "MS":
                case "MT":
                case "PA":
                case "PE":
                case "PI":
                case "PR":
                case "RN":
                    this.txtAutorizador.Text = "SVC-RS";
                    break;
            }

            this.AtualizaStatusServico();
        }

        /// <summary>
        /// Runs synchronously on the UI thread, so the page download blocks the screen until it
        /// returns.
        /// </summary>
        private void AtualizaStatusServico()
        {
            var web = new HtmlWeb();
            var ambiente = (Ambiente)this.lueAmbiente.GetSelectedDataRow();
            // Both an environment and an authorizer code are needed to pick the page and the table
            // row; otherwise the status group is hidden.
            if (ambiente != null && !string.IsNullOrEmpty(this.txtAutorizador.Text))
            {
                lcgStatusServico.Visibility = LayoutVisibility.Always;
                var url = ambiente.Sigla.Equals('H')
                    ? "http://hom.nfe.fazenda.gov.br/portal/disponibilidade.aspx?versao=2.00&tipoConteudo=Skeuqr8PQBY="
                    : "http://www.nfe.fazenda.gov.br/portal/disponibilidade.aspx?versao=2.00&tipoConteudo=Skeuqr8PQBY=";
                // Takes every row of the availability table; SelectNodes returns null when nothing
                // matches, which the null-conditional below turns into a null row.
                var nodes = web.Load(url).DocumentNode.SelectNodes("//table[@class='tabelaListagemDados']//tr");

                // The row is found by plain substring search on its HTML, so the first row whose
                // markup contains the authorizer text wins.
                var nodeSefaz = nodes?.FirstOrDefault(x => x.InnerHtml.Contains(this.txtAutorizador.Text));

                // With no matching row the group stays visible with whatever icons it showed
                // before.
                if (nodeSefaz == null)
                {
                    return;
                }

                // Indexes 2 to 11 are positions in the row's ChildNodes, read exactly as the page
                // serves them; a change in the row markup shifts every mapping below.
                AplicaImagemServico(this.peRecepcao, nodeSefaz.ChildNodes[2].OuterHtml);
                AplicaImagemServico(this.peRetornoRecepcao, nodeSefaz.ChildNodes[3].OuterHtml);
                AplicaImagemServico(this.peInutilizacao, nodeSefaz.ChildNodes[4].OuterHtml);
                AplicaImagemServico(this.peConsultaProtocolo, nodeSefaz.ChildNodes[5].OuterHtml);
                AplicaImagemServico(this.peStatusServico, nodeSefaz.ChildNodes[6].OuterHtml);
                // Column 7 holds the average response time, not an icon; the literal "NI" becomes
                // "Não Informado", and any other text, for example "2", becomes "O tempo estimado
                // de resposta é de 2 minuto(s)".
                this.txtTempoMedio.Text = nodeSefaz.ChildNodes[7].InnerHtml.Equals("NI") ? "Não Informado" : $"O tempo estimado de resposta é de {nodeSefaz.ChildNodes[7].InnerHtml} minuto(s)";
                AplicaImagemServico(this.peConsultaCadastro, nodeSefaz.ChildNodes[8].OuterHtml);
                AplicaImagemServico(this.peRecepcaoEvento, nodeSefaz.ChildNodes[9].OuterHtml);
                AplicaImagemServico(this.peAutorizacao, nodeSefaz.ChildNodes[10].OuterHtml);
                AplicaImagemServico(this.peRetornoAutorizacao, nodeSefaz.ChildNodes[11].OuterHtml);

                // The group caption reuses the icon of column 6, the same cell shown in
                // peStatusServico.
                this.lcgStatusServico.CaptionImage = RetornaImagemServico(nodeSefaz.ChildNodes[6].OuterHtml).Image;
                this.lcgStatusServico.Text = $"Status do Serviço de NF-e em {ambiente.Nome}";
            }
            else
            {
                lcgStatusServico.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Classifies a status cell by the image file named in its HTML: green means available, red
        /// means unavailable, and anything else, including an empty cell, gives the attention icon.
        /// A throwaway PictureEdit only carries the image and tooltip back to the caller.
        /// </summary>
        private static PictureEdit RetornaImagemServico(string pNode)
        {
            var retorno = new PictureEdit();
            var status = pNode.Contains("bola_verde_P.png");
            if (status)
            {
                retorno.Image = Properties.Resources.apply_16x16;
                retorno.ToolTip = "O Serviço está disponível";
            }
            else
            {
                var waitingService = pNode.Contains("bola_vermelho_P.png");

                if (waitingService)
                {
                    retorno.Image = Properties.Resources.cancel_16x16;
                    retorno.ToolTip = "O Serviço não está disponível";
                }
                else
                {
                    retorno.Image = Properties.Resources.attention_16x16;
                    retorno.ToolTip = "O Status do serviço não foi informado. Pode ocorrer instabilidade";
                }
            }

            retorno.ShowToolTips = true;

            return retorno;
        }

        /// <summary>
        /// Copies the image and tooltip from the temporary PictureEdit onto the visible one, so the
        /// controls on screen keep their own layout and bindings.
        /// </summary>
        private static void AplicaImagemServico(PictureEdit destino, string pNode)
        {
            var origem = RetornaImagemServico(pNode);
            destino.Image = origem.Image;
            destino.ToolTip = origem.ToolTip;
            destino.ShowToolTips = true;
        }

        /// <summary>
        /// Updates only the label and icon; it never calls AtualizaStatusServico, so the status
        /// table is not reloaded here.
        /// </summary>
        private void VerificaStatusInternet()
        {
            bool conectado = Conectado();
            if (conectado)
            {
                this.lblConexaoInternet.Text = "Você está conectado na Internet";
                this.peStatusInternet.Image = Properties.Resources.apply_16x16;
                this.lblConexaoInternet.ForeColor = Color.Green;
            }
            else
            {
                lblConexaoInternet.Text = "Você NÃO está conectado na Internet";
                this.peStatusInternet.Image = Properties.Resources.cancel_16x16;
                this.lblConexaoInternet.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Only the base folder is recorded; the other PastaXml members of the snapshot are not
        /// touched here.
        /// </summary>
        private void SalvaCaminhosAntigos()
        {
            if (this.PastaXmlAntiga == null)
            {
                this.PastaXmlAntiga = new PastaXml();
            }

            PastaXmlAntiga.PastaBase = txtPastaBase.Text;
        }

        /// <summary>
        /// Derives all folders from the base text; for a base of C:\NFe the result is
        /// C:\NFe\ENTRADA for sending, C:\NFe\RPS for sent items and C:\NFe\SAIDA for returns.
        /// </summary>
        private PastaXml GerarPastas()
        {
            return new PastaXml
            {
                Padrao = true,
                PastaBase = txtPastaBase.Text,
                PastaEnvio = $"{txtPastaBase.Text}\\ENTRADA",
                PastaEnviados = $"{txtPastaBase.Text}\\RPS",
                PastaRetorno = $"{txtPastaBase.Text}\\SAIDA"
            };
        }

        /// <summary>
        /// If IsValid returns false nothing is sent and no message is shown here.
        /// </summary>
        private void SalvarConfiguracao(NotaFiscalConfiguracao nfConfiguracao)
        {
            if (nfConfiguracao.IsValid())
            {
                var result = HttpClientTask.CreateRequest(this._Sistema, nameof(NotaFiscalConfiguracao),
                    "Salvar", HttpMethod.POST,
                    JSONUtil.Serialize(nfConfiguracao));

                if (result.HasError)
                {
                    IPMessageBox.Show("Erro ao Salvar as Configurações",
                        "Ocorreu um erro ao salvar as Configurações, a Equipe já foi notificada.",
                        IPMessageBoxIcon.Error, this._Sistema, new Exception(result.ErrorMessage));
                }
                else
                {
                    // The folders are created only after a successful save, so a rejected
                    // configuration leaves the disk untouched; CreateDirectory also creates any
                    // missing parent folders.
                    var pastaXml = this.GerarPastas();
                    if (!Directory.Exists(pastaXml.PastaBase))
                    {
                        Directory.CreateDirectory(pastaXml.PastaBase);
                    }

                    if (!Directory.Exists(pastaXml.PastaEnvio))
                    {
                        Directory.CreateDirectory(pastaXml.PastaEnvio);
                    }

                    if (!Directory.Exists(pastaXml.PastaRetorno))
                    {
                        Directory.CreateDirectory(pastaXml.PastaRetorno);
                    }

                    if (!Directory.Exists(pastaXml.PastaEnviados))
                    {
                        Directory.CreateDirectory(pastaXml.PastaEnviados);
                    }

                    IPMessageBox.Show("Sucesso!", "As configurações foram salvas com sucesso!", IPMessageBoxIcon.Success);
                }
            }
        }

        /// <summary>
        /// Starts the dialog at the given path, or at the application folder when it is empty. A
        /// cancelled dialog or a caught exception returns that starting path, so the caller keeps a
        /// usable value.
        /// </summary>
        private string SelecionarPasta(string pPastaSelecionada)
        {
            var pastaAtual = string.IsNullOrEmpty(pPastaSelecionada)
                ? Application.StartupPath
                : pPastaSelecionada;

            try
            {
                using (var pasta = new FolderBrowserDialog())
                {
                    pasta.Description = "Selecione a Pasta onde será armazenado o XML";
                    pasta.ShowNewFolderButton = true;
                    pasta.SelectedPath = pastaAtual;
                    var selecao = pasta.ShowDialog();

                    if (selecao == DialogResult.OK)
                    {
                        pastaAtual = pasta.SelectedPath;
                    }
                }
            }
            catch (Exception e)
            {
                IPMessageBox.Show("Atenção", "Foi encontrado um problema ao selecionar a pasta.", IPMessageBoxIcon.Error,
                    this._Sistema, e);
            }

            return pastaAtual;
        }

        /// <summary>
        /// An empty editor passes null, which SelecionarPasta replaces with the application folder.
        /// </summary>
        private void btnPastaDownload_Click(object sender, EventArgs e)
        {
            this.txtPastaBase.Text =
                SelecionarPasta(string.IsNullOrEmpty(this.txtPastaBase.Text) ? null : this.txtPastaBase.Text);
        }

        /// <summary>
        /// The passo counter records the last step reached so the rethrown exception shows where
        /// loading failed; the values are labels, not a continuous sequence.
        /// </summary>
        private void MontarInformacaoTela()
        {
            var passo = 0;
            try
            {
                passo = 1;
                // The clinic id is sent in invariant culture so the request text does not depend
                // on the user's regional settings.
                var result = HttpClientTask.CreateRequest(this._Sistema, nameof(NotaFiscalConfiguracao),
                    "RecuperarPorClinica", HttpMethod.GET,
                    this.BuscaIdClinica().ToString(CultureInfo.InvariantCulture));

                passo = 2;
                // On a request error the screen stays empty and Carregamento is left false.
                if (result.HasError)
                {
                    passo = 3;
                    IPMessageBox.Show("Atenção", "", IPMessageBoxIcon.Error, this._Sistema,
                        new Exception(result.ErrorMessage));
                    return;
                }

                passo = 4;
                var nfc = JSONUtil.Deserialize<NotaFiscalConfiguracao>(result.Result);
                // A null result means the clinic has no saved configuration yet; loading counts as
                // finished with blank editors.
                if (nfc == null)
                {
                    Carregamento = true;
                    return;
                }

                // Called before the null check below, so it receives nfc.CertificadoDigital even
                // when that is null.
                this.ProvidersCertificado(nfc.CertificadoDigital);

                passo = 5;
                this.txtDe.Text = nfc.IntervaloDe.ToString(CultureInfo.InvariantCulture);
                this.txtAte.Text = nfc.IntervaloAte.ToString(CultureInfo.InvariantCulture);

                passo = 6;
                if (nfc.CertificadoDigital != null)
                {
                    passo = 7;
                    this.txtCertificadoDe.Text = nfc.CertificadoDigital.ValidadeDe.ToShortDateString();
                    this.txtCertificadoAte.Text = nfc.CertificadoDigital.ValidadeAte.ToShortDateString();
                    this.txtCertificado.Text = nfc.CertificadoDigital.Serial;
                    this.txtThumb.Text = nfc.CertificadoDigital.Thumb;
                    this.txtSujeito.Text = nfc.CertificadoDigital.Sujeito;
                    this.txtPIN.Text = nfc.CertificadoDigital.PIN;

                    passo = 8;
                    // Converts the saved enum value to its char so it matches the Sigla key of the
                    // environment list; this happens only when a certificate is present.
                    this.lueAmbiente.EditValue = EnumUtils<RENSATO.Entities.Gemed.Base.Enums.Ambiente>.GetValue<char>(nfc.Ambiente);
                    txtDiasAntecedencia.Text = nfc.CertificadoDigital.Antecedencia.ToString(CultureInfo.InvariantCulture);
                }

                passo = 9;
                if (nfc.Uf != null)
                {
                    passo = 10;
                    this.lueEstado.EditValue = nfc.Uf.Uf;
                    // Sets the authorizer code from the saved state, which also triggers a status
                    // refresh.
                    AtualizaAutorizador(nfc.Uf.Uf);
                }

                passo = 11;
                if (nfc.PastasXml != null)
                {
                    passo = 12;
                    this.txtPastaBase.Text = nfc.PastasXml.PastaBase;
                }

                passo = 16;
                Carregamento = true;
            }
            catch (Exception ex)
            {
                // Wraps every failure with the last passo value; the original exception is kept as
                // InnerException.
                throw new Exception("Erro no método MontarInformacaoTela. Passo = " + passo, ex);
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Shows the chosen certificate's dates, then grades how close it is to expiry. The
        /// editor's Antecedencia value is used as the threshold, with 10 days as the default when
        /// it is blank.
        /// </summary>
        private void btnSelecionarCertificado_Click(object sender, EventArgs e)
        {
            var cert = RecuperaCertificado();
            if (cert != null)
            {
                this.txtCertificadoDe.Text = cert.NotBefore.ToShortDateString();
                this.txtCertificadoAte.Text = cert.NotAfter.ToShortDateString();

                // TimeSpan.Days truncates toward zero; for example 10 days and 20 hours remaining
                // gives 10.
                var dias = cert.NotAfter.Subtract(DateTime.Now);

                var diasParaAntecipar = 10;
                // Convert.ToInt32 throws FormatException when the text is not a whole number, and
                // that exception leaves this handler.
                if (txtDiasAntecedencia.Text != string.Empty) diasParaAntecipar = Convert.ToInt32(txtDiasAntecedencia.Text);

                // With a 10-day threshold, 5 days left gives the yellow warning. The first test
                // also catches 0, so a certificate expiring today lands here.
                if (dias.Days <= diasParaAntecipar && dias.Days >= 0)
                {
                    IPMessageBox.Show("Certificado Vencendo", $"O Certificado Digital informado irá vencer dentro de {dias.Days} dia(s). {Environment.NewLine}Entre em contato com o responsável.", IPMessageBoxIcon.Warning);

                    this.lblValidade.Text = $"O Certificado Digital informado irá vencer dentro de {dias.Days} dia(s).";
                    this.lblValidade.ForeColor = Color.Yellow;
                }
                else if (dias.Days <= 0)
                {
                    IPMessageBox.Show("Certificado Vencido", $"O Certificado Digital informado está vencido à {dias.Days} dia(s). {Environment.NewLine}Entre em contato com o responsável o mais rápido possível, pois com o Certificado Digital vencido, você não poderá enviar/consultar/cancelar NF-e.", IPMessageBoxIcon.Error);

                    this.lblValidade.Text = $"O Certificado Digital informado está vencido à {dias.Days.ToString(CultureInfo.InvariantCulture).Replace("-", "")} dia(s).";
                    this.lblValidade.ForeColor = Color.Red;
                }
                else
                {
                    // Any value above the threshold, for example 30 with a 10-day threshold, gives
                    // the green label with no message box.
                    this.lblValidade.Text = $"O Certificado Digital informado irá vencer em {dias.Days} dia(s).";
                    this.lblValidade.ForeColor = Color.Green;
                }

                // Serial, subject and thumbprint are copied as given by the certificate; txtPIN is
                // not touched by a new selection.
                this.txtCertificado.Text = cert.SerialNumber;
                this.txtSujeito.Text = cert.Subject;
                this.txtThumb.Text = cert.Thumbprint;
            }
            else
            {
                IPMessageBox.Show("Nenhum Certificado", "Você precisa selecionar um certificado para continuar.", IPMessageBoxIcon.Success);
            }
        }

        /// <summary>
        /// Disables the button while the synchronous refresh runs, so it cannot be clicked again
        /// mid-request, and restores its text afterwards.
        /// </summary>
        private void btnAtualizarStatus_Click(object sender, EventArgs e)
        {
            btnAtualizarStatus.Text = "Atualizando...";
            btnAtualizarStatus.Enabled = false;

            AtualizaStatusServico();

            btnAtualizarStatus.Text = "Atualizar Status";
            btnAtualizarStatus.Enabled = true;
        }

        /// <summary>
        /// Same pattern as the status button, but it only re-checks local connectivity.
        /// </summary>
        private void btnAtualizarInternet_Click(object sender, EventArgs e)
        {
            this.btnAtualizarInternet.Text = "Atualizando...";
            this.btnAtualizarInternet.Enabled = false;

            VerificaStatusInternet();

            this.btnAtualizarInternet.Text = "Atualizar";
            this.btnAtualizarInternet.Enabled = true;
        }

        /// <summary>
        /// Refreshes only when the new value resolves to an environment row, so clearing the lookup
        /// does not hide or reload the status panel here.
        /// </summary>
        private void lueAmbiente_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lueAmbiente.GetSelectedDataRow() != null)
            {
                AtualizaStatusServico();
            }
        }

        /// <summary>
        /// Keeps the range ordered: after txtDe = 100, txtAte cannot go below 100 and is capped at
        /// 99999.
        /// </summary>
        private void txtDe_Leave(object sender, EventArgs e)
        {
            this.txtAte.Properties.MinValue = this.txtDe.Value;
            this.txtAte.Properties.MaxValue = 99999;
        }

        /// <summary>
        /// Mirror of txtDe_Leave: after txtAte = 500, txtDe may range from 0 to 500.
        /// </summary>
        private void txtAte_Leave(object sender, EventArgs e)
        {
            this.txtDe.Properties.MaxValue = this.txtAte.Value;
            this.txtDe.Properties.MinValue = 0;
        }

        #endregion
    }
}
