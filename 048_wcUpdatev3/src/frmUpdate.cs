/*
 * Drives an unattended update run. When the form is first shown, a registry check picks update,
 * repair or installer mode, and the matching AutoUpdate request starts on a worker thread.
 * AutoUpdate_NotifyUpdateState turns the request's notifications into changes on one of three
 * stacked panels, always through Invoke. It also collects per-user repair folders. On a status
 * that ends the session, it detaches itself and starts a timer. In repair mode, the per-user MSI
 * and REPAIR packages run first and a registry stamp records success. The timer tick closes the
 * connection, may launch a system configured in the EXECUTAVEL app settings, and closes the form.
 */
namespace wcUpdate.v3
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using syroTo;
    using Microsoft.Win32;

    public partial class frmUpdate : XtraForm
    {
        #region Delegate definitions

        /// <summary>
        /// Signatures for the UI updates that code off the UI thread hands to Control.Invoke; each
        /// instance is bound to a private method below that makes the change on the UI thread.
        /// </summary>
        private delegate void AlteraLabels(object sender, LabelControl pLabel, string pTexto, System.Drawing.Color pForeColor);
        private delegate void AlteraProgressBars(object sender, ProgressBarControl pProgressBar, int pPosition);
        private delegate void AlternaFrameInterface(bool pMostraInicializacao, bool pMostraAtualizacao, bool pMostraReparacao);
        private delegate void FechaFrmUpdate();

        #endregion

        #region Constants

        /// <summary>
        /// Delay in milliseconds between the final notification and the launch step; the two error
        /// commands replace it with 2000.
        /// </summary>
        private const int cINTERVALO_INICIALIZA_SISTEMA = 1000;

        #endregion

        #region Instance Variables

        /// <summary>
        /// Created once in the constructor and reused for every Invoke, so each label or bar update
        /// from the handler ends in lAlteraLabels or lAlteraProgressBar.
        /// </summary>
        private readonly AlteraLabels cAlteraLabel;
        private readonly AlteraProgressBars cAlteraProgressBar;
        /// <summary>
        /// Built in lInicializaSistema just before it asks the UI thread to close the form.
        /// </summary>
        private FechaFrmUpdate cFechaFrmUpdate;
        /// <summary>
        /// Replaced on each start; the handler later uses it to detach itself, and
        /// lInicializaSistema uses it to close the connection.
        /// </summary>
        private AutoUpdate cAutoUpdate;
        /// <summary>
        /// Created anew each time the handler reaches its launch step; lInicializaSistema disables
        /// it at the start of its first tick.
        /// </summary>
        private System.Timers.Timer cTimerInicializaSistema;

        /// <summary>
        /// Mode flags, first set from /REPAIR and /NOEXECUTEAFTER in the constructor and then
        /// reassigned by lVerificaReparacaoParaUsuarioCorrente when the form is shown;
        /// frmUpdate_Shown starts a request from the result.
        /// </summary>
        private bool cRepararSistemas;
        private bool cNaoExecutarSistema;
        private bool cExecutarUpdateInstaller;
        /// <summary>
        /// Request sent to the current AutoUpdate; the handler compares notifications against it to
        /// pick update or repair texts and labels.
        /// </summary>
        private string cCommand = "";
        // Kept across notifications, so every repair path reported before the final status reaches
        // the repair finaliser.
        private readonly StringBuilder cRepairUserPath = new StringBuilder();

        /// <summary>
        /// Default mode is update until the constructor or the registry check changes it.
        /// </summary>
        private bool cAtualizarSistemas = true;
        /// <summary>
        /// Executable name given after /EXECUTEAFTER; empty means no preselection, which
        /// lSelecionaSistemaExecutar tests by length.
        /// </summary>
        private readonly string cExecutarSistema = string.Empty;
        #endregion

        public frmUpdate(string[] args)
        {
            this.InitializeComponent();

            // Once /EXECUTEAFTER is seen this stays true, so every later argument that is not a
            // switch replaces cExecutarSistema and the last one wins: /EXECUTEAFTER a.exe b.exe
            // leaves b.exe.
            bool lNextIsExecutavel = false;
            foreach (string lItem in args)
            {
                // Switches are matched ignoring case and surrounding spaces, so " /repair" counts
                // as /REPAIR.
                switch (lItem.ToUpper().Trim())
                {
                    case "/REPAIR":
                        this.cAtualizarSistemas = false;
                        this.cRepararSistemas = true;
                        break;

                    case "/NOEXECUTEAFTER":
                        this.cNaoExecutarSistema = true;
                        break;

                    case "/EXECUTEAFTER":
                        lNextIsExecutavel = true;
                        break;

                    default:
                        if (lNextIsExecutavel)
                        {
                            // Stored with its original text; lSelecionaSistemaExecutar does the
                            // case-insensitive, trimmed comparison.
                            this.cExecutarSistema = lItem;
                        }
                        break;
                }
            }

            LogGenerator.InserirLog("frmUpdate", "frmUpdate", "Informativo", "Log ativo", DateTime.Now);

            this.cAlteraLabel = new AlteraLabels(this.lAlteraLabels);
            this.cAlteraProgressBar = new AlteraProgressBars(this.lAlteraProgressBar);
            // Clears the designer placeholder texts and fixes the update bar at 0 to 100, the
            // range of the percentages the handler computes.
            this.lblStatus.Text = "";
            this.lblSistema.Text = "";
            this.progressBar.Properties.Minimum = 0;
            this.progressBar.Properties.Maximum = 100;

            // All three panels share one spot just below the marquee bar and are shown one at a
            // time. The form height fits one panel: with the designer's 5-pixel bar and 160-pixel
            // panels it is 5 + 2 + 160 + 25 = 192.
            this.panelInicializacao.Location = new Point( 5, this.marqueeProgressBarControl1.Height + 2);
            this.panelAtualizacao.Location = this.panelInicializacao.Location;
            this.panelReparacao.Location = this.panelInicializacao.Location;
            this.Size = new System.Drawing.Size(this.Width, this.marqueeProgressBarControl1.Height + 2 + this.panelInicializacao.Height + 25);
        }


        #region Methods

        /// <summary>
        /// The handler is subscribed before the worker thread starts, so no notification raised by
        /// Start is missed. The new thread is a foreground thread and keeps the process alive until
        /// Start returns.
        /// </summary>
        private void lInicializaAtualizacao()
        {
            LogGenerator.InserirLog("frmUpdate", "lInicializaAtualizacao", "Informativo", "Iniciando atualização", DateTime.Now);
            this.cCommand = UpdateConstants.InstalarAtualizacoes;
            this.cAutoUpdate = new AutoUpdate(this.cCommand);
            this.cAutoUpdate.NotifyUpdateState += new AutoUpdate.NotifyUpdateStateEventHandler(this.AutoUpdate_NotifyUpdateState);
            ThreadStart lThreadStart = new ThreadStart(this.cAutoUpdate.Start);
            Thread lThread = new Thread(lThreadStart);
            lThread.Start();
        }

        /// <summary>
        /// Same sequence as lInicializaAtualizacao with the repair request; the handler routes
        /// repair progress to the repair panel.
        /// </summary>
        private void lInicializaReparacao()
        {
            LogGenerator.InserirLog("frmUpdate", "lInicializaReparacao", "Informativo", "Iniciando reparação", DateTime.Now);
            this.cCommand = UpdateConstants.RepararSistema;
            this.cAutoUpdate = new AutoUpdate(this.cCommand);
            this.cAutoUpdate.NotifyUpdateState += new AutoUpdate.NotifyUpdateStateEventHandler(this.AutoUpdate_NotifyUpdateState);
            ThreadStart lThreadStart = new ThreadStart(this.cAutoUpdate.Start);
            Thread lThread = new Thread(lThreadStart);
            lThread.Start();
            LogGenerator.InserirLog("frmUpdate", "lInicializaReparacao", "Informativo", "Reparação iniciada", DateTime.Now);
        }

        /// <summary>
        /// Starts an update request the same way the Shown handler does in update mode.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            this.lInicializaAtualizacao();
        }

        /// <summary>
        /// Runs the panel switch on the UI thread through Invoke, which blocks the caller until it
        /// finishes; both the Shown handler and the notification handler call it.
        /// </summary>
        private void lAlternaFrameInterface(bool pMostraInicializacao, bool pMostraAtualizacao, bool pMostraReparacao)
        {
            AlternaFrameInterface lAlternaFrameInterface = new AlternaFrameInterface(this.lAlternaFrameInterfaceDelegate);
            this.panelAtualizacao.Invoke(lAlternaFrameInterface, new object[] { pMostraInicializacao, pMostraAtualizacao, pMostraReparacao });
        }

        /// <summary>
        /// Each true flag shows its panel and hides the other two. The checks run in order, so when
        /// several are true the last wins: (true, true, false) ends on the update panel. All false
        /// leaves visibility unchanged.
        /// </summary>
        private void lAlternaFrameInterfaceDelegate(bool pMostraInicializacao, bool pMostraAtualizacao, bool pMostraReparacao)
        {
            if (pMostraInicializacao)
            {
                this.panelAtualizacao.Visible = false;
                this.panelReparacao.Visible = false;
                this.panelInicializacao.Visible = true;
            }

            if (pMostraAtualizacao)
            {
                this.panelInicializacao.Visible = false;
                this.panelReparacao.Visible = false;
                this.panelAtualizacao.Visible = true;
            }

            if (pMostraReparacao)
            {
                this.panelInicializacao.Visible = false;
                this.panelAtualizacao.Visible = false;
                this.panelReparacao.Visible = true;

            }

        }

        /// <summary>
        /// Called for each AutoUpdate notification and also directly by
        /// lFinalizaReparacaParaUsuarioCorrente; every UI change goes through Invoke, so it works
        /// on whichever thread calls it. Progress branches update a panel, success and error
        /// branches set status text, and then, unless a branch cleared the flag, the launch step
        /// runs.
        /// </summary>
        private void AutoUpdate_NotifyUpdateState(object sender, UpdatingEventArgs e)
        {
            // Progress and status messages, and the close-programs request answered mid-session, clear
            // this flag. Every other command, including success, errors and FecharConexao, falls
            // through and starts the launch timer.
            bool lInicializaTimerAplicativo = true;
            // The two error branches raise this to 2000, so the red message stays up longer before
            // launch or close.
            int lIntervaloInicializaAplicacao = cINTERVALO_INICIALIZA_SISTEMA;

            if (e.Command == UpdateConstants.RequisicaoProcessadaComSucesso)
            {
                LogGenerator.InserirLog("frmUpdate", "AutoUpdate_NotifyUpdateState", "Informativo", "RequisicaoProcessadaComSucesso", DateTime.Now);
                if (this.cCommand == UpdateConstants.InstalarAtualizacoes)
                {
                    this.lblStatus.Invoke(this.cAlteraLabel,
                        new object[] { this, this.lblStatus, "Sistemas Atualizados com Sucesso!", System.Drawing.Color.Green });
                }
                else if (this.cCommand == UpdateConstants.RepararSistema)
                {
                    this.lblStatus.Invoke(this.cAlteraLabel,
                        new object[] { this, this.lblStatus, "Sistemas Reparados com Sucesso!", System.Drawing.Color.Green });
                }
            }
            else if (e.Command == UpdateConstants.AtualizarDoServidor ||
                     e.Command == UpdateConstants.InstalarAtualizacoes)
            {
                LogGenerator.InserirLog("frmUpdate", "AutoUpdate_NotifyUpdateState", "Informativo", "AtualizarDoServidor || InstalarAtualizacoes", DateTime.Now);
                lInicializaTimerAplicativo = false;
                // Guards the percentage against division by zero; a notification with no file
                // count leaves the interface unchanged. The percentage uses integer division: file
                // 3 of 8 gives 300 / 8 = 37.
                if (e.QuantidadeDeArquivos > 0)
                {
                    // Switches from the startup panel to the update panel on the first counted
                    // notification.
                    this.lAlternaFrameInterface(false, true, false);
                    this.lblSistema.Invoke(this.cAlteraLabel,
                            new object[] { this, this.lblSistema, e.Sistema, System.Drawing.Color.Black });
                    this.lblStatus.Invoke(this.cAlteraLabel,
                        new object[] { this, this.lblStatus, e.Mensagem, System.Drawing.Color.Black });
                    this.progressBar.Invoke(this.cAlteraProgressBar,
                        new object[] { this, this.progressBar, (e.PosicaoAtual * 100) / e.QuantidadeDeArquivos });
                    LogGenerator.InserirLog("frmUpdate", "AutoUpdate_NotifyUpdateState", "Informativo", "AtualizarDoServidor || InstalarAtualizacoes - alterou interface e progressbar", DateTime.Now);
                }
            }
            else if (e.Command == UpdateConstants.RepararSistema)
            {
                // Messages wrapped in REPAIRUSERPATH tags carry a folder, not progress. The text
                // is uppercased, the tags are removed and a ';' is appended, so a tagged C:\Pkg
                // adds "C:\PKG;" to cRepairUserPath.
                if (e.Mensagem.ToUpper().Contains("<REPAIRUSERPATH>"))
                {
                    LogGenerator.InserirLog("frmUpdate", "AutoUpdate_NotifyUpdateState", "Informativo", "RepararSistemaUserPath", DateTime.Now);
                    lInicializaTimerAplicativo = false;
                    this.cRepairUserPath.Append(e.Mensagem.ToUpper().Replace("<REPAIRUSERPATH>", "").Replace("</REPAIRUSERPATH>", "")).Append(";");
                }
                else
                {
                    LogGenerator.InserirLog("frmUpdate", "AutoUpdate_NotifyUpdateState", "Informativo", "RepararSistema", DateTime.Now);
                    lInicializaTimerAplicativo = false;
                    if (e.QuantidadeDeArquivos > 0)
                    {
                        this.lAlternaFrameInterface(false, false, true);
                        // Invoke on lblSistema only selects the UI thread; the label in the
                        // arguments, lblRepairSistema, is the one changed. The same holds for the
                        // status and bar calls below.
                        this.lblSistema.Invoke(this.cAlteraLabel,
                            new object[] { this, this.lblRepairSistema, e.Sistema, System.Drawing.Color.Black });
                        this.lblStatus.Invoke(this.cAlteraLabel,
                            new object[] { this, this.lblRepairStatus, e.Mensagem, System.Drawing.Color.Black });
                        this.progressBar.Invoke(this.cAlteraProgressBar,
                            new object[] { this, this.progressBarRepair, (e.PosicaoAtual * 100) / e.QuantidadeDeArquivos });
                        LogGenerator.InserirLog("frmUpdate", "AutoUpdate_NotifyUpdateState", "Informativo", "RepararSistema - alterou interface e progressbar", DateTime.Now);
                    }
                }
            }
            else if (e.Command == UpdateConstants.ErroAoProcessarRequisicao)
            {
                if (this.cCommand == UpdateConstants.InstalarAtualizacoes)
                {
                    this.lblStatus.Invoke(this.cAlteraLabel,
                        new object[] { this, this.lblStatus, "Ocorreu um erro no Serviço de Auto-Atualização. Se o erro persistir, contate a Equipe de Suporte.", System.Drawing.Color.Red });
                }
                else if (this.cCommand == UpdateConstants.RepararSistema)
                {
                    this.lblStatus.Invoke(this.cAlteraLabel,
                        new object[] { this, this.lblRepairStatus, "Ocorreu um erro no Serviço de Auto-Atualização. Se o erro persistir, contate a Equipe de Suporte.", System.Drawing.Color.Red });
                }

                lIntervaloInicializaAplicacao = 2000;
            }
            else if (e.Command == UpdateConstants.ErroCritico)
            {
                if (this.cCommand == UpdateConstants.InstalarAtualizacoes)
                {
                    this.lblStatus.Invoke(this.cAlteraLabel,
                        new object[] { this, this.lblStatus, e.Mensagem, System.Drawing.Color.Red });
                }
                else if (this.cCommand == UpdateConstants.RepararSistema)
                {
                    this.lblStatus.Invoke(this.cAlteraLabel,
                        new object[] { this, this.lblRepairStatus, e.Mensagem, System.Drawing.Color.Red });
                }
                lIntervaloInicializaAplicacao = 2000;
            }
            else if (e.Command == UpdateConstants.KillProcess)
            {
                // A kill-process request leaves the session running, so the launch step is
                // skipped.
                lInicializaTimerAplicativo = false;
            }
            else if (e.Command == UpdateConstants.FecharConexao)
            {
                // Nothing clears the flag here, so closing the connection falls through to the
                // launch step.
                LogGenerator.InserirLog("frmUpdate", "AutoUpdate_NotifyUpdateState", "Informativo", string.Format("Reconheceu 'FecharConexao', InicializaTimerAplicativo={0}", lInicializaTimerAplicativo), DateTime.Now);
            }

            if (lInicializaTimerAplicativo)
            {
                // The update bar is set to 100 in every mode before the launch step.
                this.progressBar.Invoke(this.cAlteraProgressBar,
                    new object[] { this, this.progressBar, 100 });
                // Unless the service reported an error, the per-user repair installers run here,
                // before the handler is detached and the timer starts. The repeated calls this
                // makes back into this handler then take only the progress branch.
                if (this.cRepararSistemas && e.Command != UpdateConstants.ErroAoProcessarRequisicao && e.Command != UpdateConstants.ErroCritico) this.lFinalizaReparacaParaUsuarioCorrente(this.cRepairUserPath.ToString());
                // Removing a new delegate with the same target and method detaches the original
                // subscription. After this, notifications from this AutoUpdate no longer reach the
                // handler, so events cannot start a second timer.
                this.cAutoUpdate.NotifyUpdateState -= new AutoUpdate.NotifyUpdateStateEventHandler(this.AutoUpdate_NotifyUpdateState);
                // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why
                // lInicializaSistema closes the form through Invoke.
                this.cTimerInicializaSistema = new System.Timers.Timer(lIntervaloInicializaAplicacao);
                this.cTimerInicializaSistema.Elapsed += new ElapsedEventHandler(this.lInicializaSistema);
                this.cTimerInicializaSistema.Start();
                LogGenerator.InserirLog("frmUpdate", "AutoUpdate_NotifyUpdateState", "Informativo", "Iniciou timer para iniciar aplicação.", DateTime.Now);
            }


        }

        /// <summary>
        /// Runs on the UI thread through cAlteraLabel; sender is not read.
        /// </summary>
        private void lAlteraLabels(object sender, LabelControl pLabel, string pTexto, System.Drawing.Color pForeColor)
        {
            pLabel.Text = pTexto;
            pLabel.ForeColor = pForeColor;
        }

        /// <summary>
        /// Runs on the UI thread through cAlteraProgressBar; sender is not read.
        /// </summary>
        private void lAlteraProgressBar(object sender, ProgressBarControl pProgressBar, int pPosition)
        {
            pProgressBar.Position = pPosition;
        }

        /// <summary>
        /// Ends the session. It stops the timer and closes the AutoUpdate connection, ignoring
        /// exceptions from either. Then, unless cNaoExecutarSistema is set, it picks and starts a
        /// configured system. Last, it closes the form on the UI thread. A missing configuration or
        /// executable is reported in a message box, and the form still closes.
        /// </summary>
        private void lInicializaSistema(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Disabling first keeps the auto-resetting timer from ticking again while this
                // method runs.
                if (this.cTimerInicializaSistema != null) cTimerInicializaSistema.Enabled = false;
                if (this.cAutoUpdate != null) cAutoUpdate.CloseConnection();
            }
            catch { }
            LogGenerator.InserirLog("frmUpdate", "lInicializaSistema", "Informativo", "Entrou no método de inicializar aplicação", DateTime.Now);

            if (!this.cNaoExecutarSistema)
            {
                SortedList<string, SistemaExecutar> lSistemas = this.lCarregaSistemasExecutar();

                // An empty list means no app setting key starts with EXECUTAVEL in any case.
                if (lSistemas.Count == 0)
                {
                    LogGenerator.InserirLog("frmUpdate", "lInicializaSistema", "Erro", "ATENÇÃO. Contate a Equipe de Suporte e informe que não foi corretamente configurado os Sistemas para executar no arquivo de configuração do auto-atualizador.", DateTime.Now);
                    MessageBox.Show("ATENÇÃO. Contate a Equipe de Suporte e informe que não foi corretamente configurado os Sistemas para executar no arquivo de configuração do auto-atualizador.", "ValreNia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    SistemaExecutar lSistemaSelecionado = this.lSelecionaSistemaExecutar(lSistemas);
                    // A null selection skips the launch and falls through to closing the form.
                    if (lSistemaSelecionado != null)
                    {
                        string lExecutavel = lSistemaSelecionado.Executavel;
                        string lExecutavelPath = lSistemaSelecionado.ExecutavelPath;

                        // The file is checked first, so a missing executable is shown to the user
                        // rather than surfacing only as a start exception in the log.
                        if (!System.IO.File.Exists(System.IO.Path.Combine(lExecutavelPath, lExecutavel)))
                        {
                            LogGenerator.InserirLog("frmUpdate", "lInicializaSistema", "Erro", "Atenção:\n\nNão foi encontrado o executável do Sistema. Por favor, contate a Equipe de Suporte e informe o erro.\n\nDetalhes: " + System.IO.Path.Combine(lExecutavelPath, lExecutavel), DateTime.Now);
                            MessageBox.Show("Atenção:\n\nNão foi encontrado o executável do Sistema. Por favor, contate a Equipe de Suporte e informe o erro.\n\nDetalhes: " + System.IO.Path.Combine(lExecutavelPath, lExecutavel), "ValreNia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            LogGenerator.InserirLog("frmUpdate", "lInicializaSistema", "Informativo", "Vai inicializar aplicação: " + System.IO.Path.Combine(lExecutavelPath, lExecutavel), DateTime.Now);

                            // Start failures are only logged; the form closes afterwards either
                            // way.
                            try
                            {
                                Process lProcess = new Process();
                                lProcess.StartInfo.CreateNoWindow = false;
                                lProcess.StartInfo.FileName = (System.IO.Path.Combine(lExecutavelPath, lExecutavel));
                                lProcess.StartInfo.UseShellExecute = false;
                                lProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                                if (Environment.OSVersion.Version.Major >= 6)
                                {
                                    lProcess.StartInfo.Verb = "runas";
                                }
                                lProcess.Start();
                            }
                            catch (Exception lEx)
                            {
                                LogGenerator.InserirLog("frmUpdate", "lInicializaSistema", "Erro", string.Format("Ocorreu o seguinte erro ao tentar chamar '{0}':\n{1}", System.IO.Path.Combine(lExecutavelPath, lExecutavel), lEx), DateTime.Now);
                            }
                        }
                    }

                    LogGenerator.InserirLog("frmUpdate", "lInicializaSistema", "Informativo", "Não vai inicializar pois lSistema igual NULL", DateTime.Now);
                }
            }


            LogGenerator.InserirLog("frmUpdate", "lInicializaSistema", "Informativo", "Não iniciou aplicação, vai fechar janela.", DateTime.Now);
            
            this.cFechaFrmUpdate = new FechaFrmUpdate(this.lFechaFrmUpdate);
            // Invoke runs lFechaFrmUpdate on the UI thread and waits for it, so the next log entry
            // is written after Close has returned.
            this.Invoke(this.cFechaFrmUpdate);

            LogGenerator.InserirLog("frmUpdate", "lInicializaSistema", "Informativo", "Fechou janela.", DateTime.Now);
        }

        /// <summary>
        /// Returns the system to launch, or null. A single configured entry is taken without
        /// asking, even when /EXECUTEAFTER named another. With several, an /EXECUTEAFTER name is
        /// matched against Executavel, and no match yields null without a dialog. Otherwise
        /// frmSistemas lets the user pick, and any result other than OK, or an exception, yields
        /// null.
        /// </summary>
        private SistemaExecutar lSelecionaSistemaExecutar(SortedList<string, SistemaExecutar> pSistemas)
        {
            SistemaExecutar lSistemaSelecionado = null;

            bool lMostraSelecaoSistema = true;
            if (pSistemas.Count == 1)
            {
                lSistemaSelecionado = pSistemas.Values[0];
                lMostraSelecaoSistema = false;
            }
            else
            {
                if (this.cExecutarSistema.Length > 0)
                {
                    LogGenerator.InserirLog("frmUpdate", "lSelecionaSistemaExecutar", "Informativo", 
                        "Existe mais de um sistema, mas opção /ExecuteAfter foi utilizada, localizando: " + this.cExecutarSistema + ".", DateTime.Now);
                    // Vai procurar o sistema informado na chamada de processo
                    foreach (SistemaExecutar lSystem in pSistemas.Values)
                    {
                        if (lSystem.Executavel.ToUpper().Trim() == this.cExecutarSistema.ToUpper().Trim())
                        {
                            lSistemaSelecionado = lSystem;
                            break;
                        }
                    }
                    lMostraSelecaoSistema = false;
                }
            }

            if (lMostraSelecaoSistema)
            {

                LogGenerator.InserirLog("frmUpdate", "lSelecionaSistemaExecutar", "Informativo", "Existe mais de um sistema, vai mostrar janela de seleção.", DateTime.Now);
                try
                {
                    // ShowDialog blocks this thread until the dialog closes, and its DialogResult
                    // is read after that.
                    frmSistemas lfrmSistemas = new frmSistemas(pSistemas);
                    lfrmSistemas.ShowDialog();
                    if (lfrmSistemas.DialogResult == DialogResult.OK)
                    {
                        lSistemaSelecionado = lfrmSistemas.SistemaExecutarSelecionado;
                    }
                }
                catch (Exception lEx)
                {
                    LogGenerator.InserirLog("frmUpdate", "lSelecionaSistemaExecutar", "Erro", String.Format("Ocorreu erro ao mostrar janela de seleção de sistema. Erro: {0}", lEx), DateTime.Now);
                }
            }

            if (lSistemaSelecionado == null)
            {
                LogGenerator.InserirLog("frmUpdate", "lSelecionaSistemaExecutar", "Informativo", "Vai retornar NULL como Sistema.", DateTime.Now);
            }
            else
            {
                LogGenerator.InserirLog("frmUpdate", "lSelecionaSistemaExecutar", "Informativo", "Vai retornar o seguinte sistema: " + lSistemaSelecionado.Descricao + ", Executável: " + System.IO.Path.Combine(lSistemaSelecionado.ExecutavelPath, lSistemaSelecionado.Executavel), DateTime.Now);
            }

            return lSistemaSelecionado;
        }

        /// <summary>
        /// Groups app settings whose keys start with EXECUTAVEL in any case. The prefix plus one
        /// more character names the group, and the rest of the key picks the field. Executavel1
        /// sets Executavel, Executavel1Path sets ExecutavelPath and Executavel1Descricao sets
        /// Descricao, all in group Executavel1. The SortedList orders groups by that key.
        /// </summary>
        private SortedList<string, SistemaExecutar> lCarregaSistemasExecutar()
        {
            SortedList<string, SistemaExecutar> lSistemas = new SortedList<string, SistemaExecutar>();

            foreach (string lKey in System.Configuration.ConfigurationManager.AppSettings)
            {
                if (lKey.ToUpper().StartsWith("EXECUTAVEL"))
                {
                    // Each matching key needs at least one character after the prefix for this
                    // Substring. The group key keeps the setting's own casing, and only one
                    // character tells groups apart: Executavel10 lands in group Executavel1 with
                    // field suffix "0".
                    string lSistemaActive = lKey.Substring(0, "EXECUTAVEL".Length + 1);
                    SistemaExecutar lSistema;
                    if (lSistemas.ContainsKey(lSistemaActive))
                    {
                        lSistema = lSistemas[lSistemaActive];
                    }
                    else
                    {
                        lSistema = new SistemaExecutar();
                        lSistemas.Add(lSistemaActive, lSistema);
                    }

                    // An unknown suffix, such as that "0", sets no field, but its group has
                    // already been added and still counts toward the list size.
                    switch (lKey.Substring("EXECUTAVEL".Length + 1).ToUpper())
                    {
                        case "PATH":
                            lSistema.ExecutavelPath = System.Configuration.ConfigurationManager.AppSettings[lKey];
                            break;

                        case "DESCRICAO":
                            lSistema.Descricao = System.Configuration.ConfigurationManager.AppSettings[lKey];
                            break;

                        case "":
                            lSistema.Executavel = System.Configuration.ConfigurationManager.AppSettings[lKey];
                            break;

                        default:
                            break;
                    }
                }
            }

            return lSistemas;
        }

        #endregion

        /// <summary>
        /// Shows the startup panel, then lets the registry check set the mode, replacing any
        /// /REPAIR switch; one of the three requests then starts. Any exception, including one from
        /// the registry reads, appears in a message box, and no request starts.
        /// </summary>
        private void frmUpdate_Shown(object sender, EventArgs e)
        {
            try
            {
                this.lAlternaFrameInterface(true, false, false);
                this.lVerificaReparacaoParaUsuarioCorrente();

                if (this.cAtualizarSistemas)
                {
                    this.lInicializaAtualizacao();
                }
                else if (cRepararSistemas)
                {
                    this.lInicializaReparacao();
                }
                else if (cExecutarUpdateInstaller)
                {
                    this.ExecutarUpdateInstaller();
                }
            }
            catch(Exception lEx)
            {
                MessageBox.Show(String.Format("Ocorreu o seguinte erro: {0}", lEx));
            }
        }

        private void ExecutarUpdateInstaller()
        {
            // Installer mode also set cNaoExecutarSistema, so once the session ends
            // lInicializaSistema closes the form without launching anything.
            LogGenerator.InserirLog("frmUpdate", "ExecutarUpdateInstaller", "Informativo", "Iniciando Instalador Update", DateTime.Now);
            // The handler's branches check only InstalarAtualizacoes and RepararSistema, so neither
            // the success nor the error branches show a label for this command.
            this.cCommand = UpdateConstants.EXECUTAR_INSTALADOR;
            this.cAutoUpdate = new AutoUpdate(this.cCommand);
            this.cAutoUpdate.NotifyUpdateState += new AutoUpdate.NotifyUpdateStateEventHandler(this.AutoUpdate_NotifyUpdateState);
            ThreadStart lThreadStart = new ThreadStart(this.cAutoUpdate.Start);
            Thread lThread = new Thread(lThreadStart);
            lThread.Start();
            LogGenerator.InserirLog("frmUpdate", "ExecutarUpdateInstaller", "Informativo", "Instalação Iniciada", DateTime.Now);
        }

        /// <summary>
        /// Called from the handler's launch step on the same thread. For each collected folder it
        /// installs every .MSI file with msiexec /i ... /qn and runs every other file whose name
        /// contains REPAIR. It waits up to 300000 ms, five minutes, for each. Progress goes back
        /// through the handler as repair notifications.
        /// </summary>
        private void lFinalizaReparacaParaUsuarioCorrente(string pRepairUserPaths)
        {
            // Paths are collected with a trailing ';', so empty entries are skipped when splitting.
            bool lReparoFalhou = false;
            if (pRepairUserPaths.Length > 0)
            {
                foreach (String lReparaPath in pRepairUserPaths.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    LogGenerator.InserirLog("Atualizador", "Reparar", "Informativo", "Instalando pacotes de dependência do sistema com as credencias do usuário logado. Pasta: " + lReparaPath, DateTime.Now);
                    // With a file count of 0 the handler leaves the interface unchanged, so this
                    // notification is only logged.
                    this.AutoUpdate_NotifyUpdateState(this, new UpdatingEventArgs(UpdateConstants.RepararSistema, "Todos Sistemas", 0, 0, "Instalando pacotes de dependência do sistema para usuário logado..."));
                    try
                    {
                        DirectoryInfo lDir = new DirectoryInfo(lReparaPath);
                        FileInfo[] lFiles = lDir.GetFiles();
                        // The total counts every file in the folder, not only those that run, so
                        // the bar may stop short of 100: two MSI files among five give 20 and then
                        // 40.
                        int lTotalFiles = lFiles.Length;
                        int lCount = 0;
                        // One Process object is reused; Close after each wait releases that run so
                        // the same StartInfo can start the next file.
                        using (Process lProcess = new Process())
                        {
                            lProcess.StartInfo.UseShellExecute = true;
                            lProcess.StartInfo.CreateNoWindow = true;
                            lProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            foreach (FileInfo lFile in lFiles)
                            {
                                if (lFile.Extension.ToUpper().Equals(".MSI"))
                                {
                                    lCount++;
                                    this.AutoUpdate_NotifyUpdateState(this, new UpdatingEventArgs(UpdateConstants.RepararSistema, "Todos Sistemas", lCount, lTotalFiles, "Instalando Pacote MSI \"" + lFile.Name + "\""));
                                    lProcess.StartInfo.FileName = "msiexec.exe";
                                    lProcess.StartInfo.Arguments = " /i \"" + lFile.FullName + "\" /qn";
                                    lProcess.Start();
                                    // If the package is still running after the wait, Close
                                    // releases the handle without ending it and the loop moves on.
                                    lProcess.WaitForExit(300000);
                                    lProcess.Close();
                                }
                                else if (lFile.Name.ToUpper().Contains("REPAIR"))
                                {
                                    lCount++;
                                    this.AutoUpdate_NotifyUpdateState(this, new UpdatingEventArgs(UpdateConstants.RepararSistema, "Todos Sistemas", lCount, lTotalFiles, "Instalando Pacote REPAIR \"" + lFile.Name + "\""));
                                    lProcess.StartInfo.FileName = lFile.FullName;
                                    lProcess.StartInfo.Arguments = "";
                                    lProcess.Start();
                                    lProcess.WaitForExit(300000);
                                    lProcess.Close();
                                }
                            }
                        }
                    }
                    catch (Exception lEx)
                    {
                        // A failing folder marks the repair as failed, but the remaining folders
                        // are still tried.
                        lReparoFalhou = true;
                        LogGenerator.InserirLog("Atualizador", "Reparar", "Erro", "Erro ao reparar pasta: " + lReparaPath + ". Erro: " + lEx, DateTime.Now);
                    }
                }
            }

            // Without the stamp, the next start finds AutoInstallRepair blank and repairs again.
            if (lReparoFalhou) return;

            // The key is opened writable and created when absent, so the stamp below is written
            // even when no repair paths were reported.
            RegistryKey lValreNiaRegedit = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Valrenia", true);
            if (lValreNiaRegedit == null)
                lValreNiaRegedit = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Valrenia");

            // Any non-blank value here makes lVerificaReparacaoParaUsuarioCorrente skip the repair
            // on later starts.
            lValreNiaRegedit.SetValue("AutoInstallRepair", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
            lValreNiaRegedit.Close();

        }

        /// <summary>
        /// Picks the mode from the registry, in order. A missing HKCU key or a blank
        /// AutoInstallRepair stamp means repair. A non-blank ExecuteUpdateInstaller under HKLM
        /// means installer mode with no launch. Anything else means update, which also clears
        /// /NOEXECUTEAFTER. Every path assigns the update and repair flags, overriding the /REPAIR
        /// switch.
        /// </summary>
        private void lVerificaReparacaoParaUsuarioCorrente()
        {
            LogGenerator.InserirLog("frmUpdate", "lVerificaReparacaoParaUsuarioCorrente", "Informativo", "Verificando registro do windows", DateTime.Now);
            // Verifica se a chave de registro do usuário não existe
            RegistryKey lValreNiaRegedit = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Valrenia");
            if (lValreNiaRegedit == null)
            {
                LogGenerator.InserirLog("frmUpdate", "lVerificaReparacaoParaUsuarioCorrente", "Informativo", "Chave de registro CurrentUser\\SOFTWARE\\Valrenia não encontrada. Reparação iniciada", DateTime.Now);
                this.cAtualizarSistemas = false;
                this.cRepararSistemas = true;
                return;
            }

            // Verifica se a chave AutoInstallRepair está vazia ou não existe
            if ((lValreNiaRegedit.GetValue("AutoInstallRepair", "").ToString().Trim().Length == 0))
            {
                LogGenerator.InserirLog("frmUpdate", "lVerificaReparacaoParaUsuarioCorrente", "Informativo", "Chave AutoInstallRepair em branco ou inexistente. Reparação Iniciada", DateTime.Now);
                this.cAtualizarSistemas = false;
                this.cRepararSistemas = true;
                return;
            }

            // Verifica se a chave de registro da máquina para execução do instalador existe
            string lExecuteUpdateInstaller = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Valrenia")
                ?.GetValue("ExecuteUpdateInstaller", string.Empty).ToString();
            // The user checks run first, so a pending repair takes precedence over a machine-wide
            // installer request. A missing HKLM key yields null through ?. and counts as blank.
            if (!string.IsNullOrWhiteSpace(lExecuteUpdateInstaller))
            {
                LogGenerator.InserirLog("frmUpdate", "lVerificaReparacaoParaUsuarioCorrente", "Informativo", $"Chave ExecuteUpdateInstaller com valor {lExecuteUpdateInstaller}", DateTime.Now);
                this.cAtualizarSistemas = false;
                this.cRepararSistemas = false;
                this.cNaoExecutarSistema = true;
                this.cExecutarUpdateInstaller = true;
                return;
            }

            LogGenerator.InserirLog("frmUpdate", "lVerificaReparacaoParaUsuarioCorrente", "Informativo", "Nenhuma ação identificada. Atualização iniciada.", DateTime.Now);
            this.cAtualizarSistemas = true;
            this.cRepararSistemas = false;
            this.cNaoExecutarSistema = false;
            this.cExecutarUpdateInstaller = false;
        }

        /// <summary>
        /// Reached only through Invoke from lInicializaSistema, so Close runs on the UI thread.
        /// </summary>
        private void lFechaFrmUpdate()
        {
            this.Close();
        }
    }
}
