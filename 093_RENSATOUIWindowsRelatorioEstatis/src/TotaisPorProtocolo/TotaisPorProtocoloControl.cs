/*
 * A WinForms user control lets the user pick a clinic, a date period and the "Mostrar convênios"
 * option, then asks a web service for the totals-by-protocol report and opens it in a viewer. On
 * load it sets the period to the current month, checks the user's right to this control to enable
 * the Visualizar button, and fills the clinic lookup. A click on Visualizar runs Validar, then
 * ObterDados, which posts a FiltroTotaisPorProtocoloDTO and fills its Dados. Only a non-empty
 * result is handed to TotaisPorProtocoloReport. The _Sistema session set in the constructor is
 * passed to every request and error message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;
using RENSATO.Core.Http;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Relatorio;
using RENSATO.Entities.Gemed.Relatorio.DTO;
using RENSATO.UI.Windows.Core;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Core.Relatorios;
using ValreNia.Sistema;
using RENSATO.Core.JSON;

namespace RENSATO.UI.Windows.Relatorio.Estatistica.TotaisPorProtocolo
{
    public class TotaisPorProtocoloControl : UserControlBase
    {
        /// <summary>
        /// Container created in InitializeComponent that owns errProv, so disposing it in Dispose
        /// also releases the error provider.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl lcBase;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBase;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraLayout.LayoutControlItem lcTitulo;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraEditors.CheckEdit chkConvenio;
        private DevExpress.XtraEditors.DateEdit DtFim;
        private DevExpress.XtraEditors.DateEdit DtInicio;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lcVisualizar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcClinica;
        private DevExpress.XtraLayout.LayoutControlItem lcDataInicio;
        private DevExpress.XtraLayout.LayoutControlItem lcDataFim;
        private DevExpress.XtraLayout.LayoutControlItem lcConvenios;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Its ValueMember is IdClinica, so EditValue holds a clinic id while GetSelectedDataRow
        /// returns the whole Clinica object.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkpClinica;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errProv;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        #region Construtor
        /// <summary>
        /// InitializeComponent must run first so the editors exist before Load touches them; the
        /// stored session is read by every HTTP call and message box below.
        /// </summary>
        public TotaisPorProtocoloControl(Sistema sistema)
        {
            this.InitializeComponent();

            this._Sistema = sistema;
        }
        #endregion
        #region Eventos
        private void TotaisPorProtocoloControl_Load(object sender, EventArgs e)
        {
            // Start of the period is day 1 of the current month at midnight.
            this.DtInicio.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // One month after the 1st, minus one day, gives the month's last day: a 31-day month
            // yields the 31st and February yields the 28th or 29th.
            this.DtFim.DateTime = this.DtInicio.DateTime.AddMonths(1).AddDays(-1);
            // The permission call returns false both on a request error and on a missing right, so
            // in either case the button stays disabled; clinics are still loaded.
            this.btnVisualizar.Enabled = this.VerificaPermissao();

            this.ObterClinicas();
        }
        /// <summary>
        /// Método que carrega as clínicas do web services
        /// </summary>
        private void ObterClinicas()
        {
            // The loading form shows while the request delegate runs and returns the delegate's
            // HttpClientRequest; the using block closes the form afterwards.
            using (var f = new LoadingForm(TipoLoadingEnum.Carregando))
            {
                f.PosicaoInicial = FormStartPosition.CenterParent;
                HttpClientRequest request = f.Show(() =>
                {
                    return HttpClientTask.CreateRequest(_Sistema, "Clinica", "RecuperarListaAtiva", HttpMethod.GET);
                });

                if (request.HasError)
                {
                    IPMessageBox.Show("Atenção", "Houve um erro ao carregar as clínicas. Contate a Equipe de Suporte informando o erro: " + request.ErrorMessage,
                        IPMessageBoxIcon.Error, _Sistema, new Exception(request.ErrorMessage));
                }
                else
                {
                    List<Clinica> clinicas = JSONUtil.Deserialize<List<Clinica>>(request.Result);
                    if (clinicas.Any())
                    {
                        this.lkpClinica.Properties.DataSource = clinicas;
                        // Preselects the first active clinic by id, because EditValue is matched
                        // against ValueMember IdClinica.
                        this.lkpClinica.EditValue = clinicas.Select(c => c.IdClinica).FirstOrDefault();
                    }
                    else
                    {
                        IPMessageBox.Show("Atenção", "Não foi encontrada nenhuma clínica ativa no sistema. Contate a Equipe de Suporte.", IPMessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Método que valida se o usuário possui permissão para executar o pprocesso.
        /// </summary>
        /// <returns>Se possui ou não permissão.</returns>
        private bool VerificaPermissao()
        {
            bool retorno = false;
            HttpParameter query = new HttpParameter();
            // The right is named by the assembly file and the full type name of this control,
            // joined by '|'.
            query.Add("idUsuario", _Sistema.Usuario.IdUsuario.ToString());
            query.Add("direito", "RENSATO.UI.Windows.Relatorio.Estatistica.dll|RENSATO.UI.Windows.Relatorio.Estatistica.TotaisPorProtocolo.TotaisPorProtocoloControl");

            HttpClientRequest request = HttpClientTask.CreateRequestSeguranca(_Sistema, "Usuario", "VerificarDireitoUsuario",
                                                                               HttpMethod.GET, query.ToString());

            if (request.HasError)
            {
                IPMessageBox.Show("Erro", "Houve um erro ao Buscar Permissões do Usuário para esse Processo. Erro: " + request.ErrorMessage, IPMessageBoxIcon.Error);
            }
            else
            {
                // The security endpoint answers with a JSON boolean telling whether the user holds
                // the right.
                retorno = JSONUtil.Deserialize<bool>(request.Result);

                if (!retorno)
                {

                    IPMessageBox.Show("Atenção", "Seu Usuário não possui permissão para este relatório.", IPMessageBoxIcon.Information);
                }
            }

            // Stays false when the request failed, since retorno is only set in the success
            // branch.
            return retorno;
        }
        /// <summary>
        /// Método que obtém filtro e dados do relatório
        /// </summary>
        private FiltroTotaisPorProtocoloDTO ObterDados()
        {
            using (var f = new LoadingForm(TipoLoadingEnum.Carregando))
            {
                f.PosicaoInicial = FormStartPosition.CenterParent;

                // The filter is built before the request because the same object is both the POST
                // body and the data source handed to the report. Both dates sent and the dates
                // printed in FiltroRelatorio are the ToUniversalTime values of the pickers.
                FiltroTotaisPorProtocoloDTO filtro = new FiltroTotaisPorProtocoloDTO
                {
                    TituloRelatorio = lblTitulo.Text,
                    FiltroRelatorio = String.Format("Estatística de procedimentos confirmados por protocolo no período entre {0:dd/MM/yyyy} e {1:dd/MM/yyyy}", DtInicio.DateTime.ToUniversalTime(), DtFim.DateTime.ToUniversalTime()),
                    DataInicial = DtInicio.DateTime.ToUniversalTime(),
                    DataFinal = DtFim.DateTime.ToUniversalTime(),
                    Clinica = (Clinica)lkpClinica.GetSelectedDataRow(),
                    MostrarConvenios = this.chkConvenio.Checked
                };

                HttpClientRequest request = f.Show(() =>
                {
                    return HttpClientTask.CreateRequest(_Sistema, "Relatorio", "ObterRelatorioTotaisPorProtocolo", HttpMethod.POST, JSONUtil.Serialize(filtro));
                });

                if (request.HasError)
                {
                    IPMessageBox.Show("Atenção", "Houve um erro ao carregar as informações do relatório. Contate a Equipe de Suporte informando o erro: " + request.ErrorMessage,
                                      IPMessageBoxIcon.Error, _Sistema, new Exception(request.ErrorMessage));
                }
                else
                {
                    // On a failed request Dados is left unset and the filter is still returned;
                    // btnVisualizar_Click treats a null Dados as "no data".
                    filtro.Dados = JSONUtil.Deserialize<List<TotaisPorProtocoloItem>>(request.Result);
                }

                return filtro;
            }
        }
        /// <summary>
        /// Método que verifica se os campos são validos.
        /// </summary>
        private bool Validar()
        {
            // Clears marks from an earlier click so HasErrors reflects only this run.
            this.errProv.ClearErrors();

            //Data fim menor que data inicio
            if (this.DtFim.DateTime < this.DtInicio.DateTime)
                this.errProv.SetError(this.DtFim, "A Data final do período é menor que a data inicial.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);

            //Data início não preenchida
            if (this.DtInicio.EditValue == null)
                this.errProv.SetError(this.DtInicio, "A Data início deve ser preenchida corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);

            //Data fim não preenchida
            if (this.DtFim.EditValue == null)
                this.errProv.SetError(this.DtFim, "A Data fim deve ser preenchida corretamente.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);

            //Data inicio maior que a data do fim
            if (this.DtInicio.DateTime > this.DtFim.DateTime)
                this.errProv.SetError(this.DtInicio, "A Data inicial do período é maior que a data final.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);

            // True only when none of the four checks above set an error.
            return !this.errProv.HasErrors;
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Validation runs before any server call, so an invalid period never reaches the report
        /// service.
        /// </summary>
        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            //Se as informações estão válidas
            if (Validar())
            {
                //Obtém os dados do relatorio
                FiltroTotaisPorProtocoloDTO filtro = this.ObterDados();

                //Se foi retornado dados.
                if (filtro.Dados != null && filtro.Dados.Any())
                {
                    //Chama o método para visualizar o relatório.
                    RelVisualizacao.Visualizar(new TotaisPorProtocoloReport(_Sistema, filtro));
                }
                else
                {
                    // Shown for both a failed request and an empty result, after any error message
                    // ObterDados already displayed.
                    IPMessageBox.Show("Atenção", "Não foi encontrado dados para geração do relatório no período informado.",
                                      IPMessageBoxIcon.Warning);
                }
            }
        }
        #endregion

        /// <summary>
        /// Releases the components container, which owns errProv, before the base control disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the title, clinic lookup, the two date editors, the checkbox and
        /// the button are placed in lcBase. The lookup shows Portador.FantasiaApelido, with
        /// IdClinica as its value and a hidden column. The Load handler is wired near the end, so
        /// the defaults and server calls run only once the control is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TotaisPorProtocoloControl));
            this.lcBase = new DevExpress.XtraLayout.LayoutControl();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.chkConvenio = new DevExpress.XtraEditors.CheckEdit();
            this.DtFim = new DevExpress.XtraEditors.DateEdit();
            this.DtInicio = new DevExpress.XtraEditors.DateEdit();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lkpClinica = new DevExpress.XtraEditors.LookUpEdit();
            this.lcgBase = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcVisualizar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcClinica = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDataInicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDataFim = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcConvenios = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcTitulo = new DevExpress.XtraLayout.LayoutControlItem();
            this.errProv = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcBase)).BeginInit();
            this.lcBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConvenio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClinica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVisualizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcClinica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDataInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDataFim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcConvenios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // lcBase
            // 
            this.lcBase.Controls.Add(this.btnVisualizar);
            this.lcBase.Controls.Add(this.chkConvenio);
            this.lcBase.Controls.Add(this.DtFim);
            this.lcBase.Controls.Add(this.DtInicio);
            this.lcBase.Controls.Add(this.lblTitulo);
            this.lcBase.Controls.Add(this.lkpClinica);
            this.lcBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcBase.Location = new System.Drawing.Point(0, 0);
            this.lcBase.Name = "lcBase";
            this.lcBase.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1282, 330, 465, 537);
            this.lcBase.Root = this.lcgBase;
            this.lcBase.Size = new System.Drawing.Size(360, 435);
            this.lcBase.TabIndex = 0;
            this.lcBase.Text = "layoutControl1";
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnVisualizar.Image")));
            this.btnVisualizar.Location = new System.Drawing.Point(244, 162);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(114, 23);
            this.btnVisualizar.StyleController = this.lcBase;
            this.btnVisualizar.TabIndex = 9;
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // chkConvenio
            // 
            this.chkConvenio.Location = new System.Drawing.Point(19, 111);
            this.chkConvenio.Name = "chkConvenio";
            this.chkConvenio.Properties.Caption = "Mostrar convênios";
            this.chkConvenio.Size = new System.Drawing.Size(322, 20);
            this.chkConvenio.StyleController = this.lcBase;
            this.chkConvenio.TabIndex = 8;
            // 
            // DtFim
            // 
            this.DtFim.EditValue = null;
            this.DtFim.Location = new System.Drawing.Point(218, 73);
            this.DtFim.Name = "DtFim";
            this.DtFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtFim.Size = new System.Drawing.Size(123, 22);
            this.DtFim.StyleController = this.lcBase;
            this.DtFim.TabIndex = 7;
            // 
            // DtInicio
            // 
            this.DtInicio.EditValue = null;
            this.DtInicio.Location = new System.Drawing.Point(70, 73);
            this.DtInicio.Name = "DtInicio";
            this.DtInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtInicio.Size = new System.Drawing.Size(116, 22);
            this.DtInicio.StyleController = this.lcBase;
            this.DtInicio.TabIndex = 6;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitulo.Location = new System.Drawing.Point(2, 2);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(356, 24);
            this.lblTitulo.StyleController = this.lcBase;
            this.lblTitulo.TabIndex = 4;
            this.lblTitulo.Text = "Totais por Protocolo";
            // 
            // lkpClinica
            // 
            this.lkpClinica.Location = new System.Drawing.Point(70, 47);
            this.lkpClinica.Name = "lkpClinica";
            this.lkpClinica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpClinica.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdClinica", "IdClinica", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Portador.FantasiaApelido", "Razão")});
            this.lkpClinica.Properties.DisplayMember = "Portador.FantasiaApelido";
            this.lkpClinica.Properties.DropDownRows = 3;
            this.lkpClinica.Properties.NullText = "";
            this.lkpClinica.Properties.PopupSizeable = false;
            this.lkpClinica.Properties.ValueMember = "IdClinica";
            this.lkpClinica.Size = new System.Drawing.Size(271, 22);
            this.lkpClinica.StyleController = this.lcBase;
            this.lkpClinica.TabIndex = 5;
            // 
            // lcgBase
            // 
            this.lcgBase.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgBase.GroupBordersVisible = false;
            this.lcgBase.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.lcVisualizar,
            this.emptySpaceItem2,
            this.layoutControlGroup1,
            this.lcTitulo});
            this.lcgBase.Location = new System.Drawing.Point(0, 0);
            this.lcgBase.Name = "Root";
            this.lcgBase.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgBase.Size = new System.Drawing.Size(360, 435);
            this.lcgBase.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 187);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(360, 248);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcVisualizar
            // 
            this.lcVisualizar.Control = this.btnVisualizar;
            this.lcVisualizar.Location = new System.Drawing.Point(242, 160);
            this.lcVisualizar.Name = "lcVisualizar";
            this.lcVisualizar.Size = new System.Drawing.Size(118, 27);
            this.lcVisualizar.TextSize = new System.Drawing.Size(0, 0);
            this.lcVisualizar.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 160);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(242, 27);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcClinica,
            this.lcDataInicio,
            this.lcDataFim,
            this.lcConvenios,
            this.emptySpaceItem3,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 28);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(360, 132);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcClinica
            // 
            this.lcClinica.Control = this.lkpClinica;
            this.lcClinica.Location = new System.Drawing.Point(0, 0);
            this.lcClinica.Name = "lcClinica";
            this.lcClinica.Size = new System.Drawing.Size(326, 26);
            this.lcClinica.Text = "Clínica:";
            this.lcClinica.TextSize = new System.Drawing.Size(48, 16);
            // 
            // lcDataInicio
            // 
            this.lcDataInicio.Control = this.DtInicio;
            this.lcDataInicio.Location = new System.Drawing.Point(0, 26);
            this.lcDataInicio.Name = "lcDataInicio";
            this.lcDataInicio.Size = new System.Drawing.Size(171, 26);
            this.lcDataInicio.Text = "Período:";
            this.lcDataInicio.TextSize = new System.Drawing.Size(48, 16);
            // 
            // lcDataFim
            // 
            this.lcDataFim.Control = this.DtFim;
            this.lcDataFim.Location = new System.Drawing.Point(171, 26);
            this.lcDataFim.Name = "lcDataFim";
            this.lcDataFim.Size = new System.Drawing.Size(155, 26);
            this.lcDataFim.Text = "até";
            this.lcDataFim.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcDataFim.TextSize = new System.Drawing.Size(18, 16);
            this.lcDataFim.TextToControlDistance = 10;
            // 
            // lcConvenios
            // 
            this.lcConvenios.Control = this.chkConvenio;
            this.lcConvenios.Location = new System.Drawing.Point(0, 64);
            this.lcConvenios.Name = "lcConvenios";
            this.lcConvenios.Size = new System.Drawing.Size(326, 24);
            this.lcConvenios.TextSize = new System.Drawing.Size(0, 0);
            this.lcConvenios.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 52);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(326, 12);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(326, 12);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(326, 12);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcTitulo
            // 
            this.lcTitulo.Control = this.lblTitulo;
            this.lcTitulo.Location = new System.Drawing.Point(0, 0);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(360, 28);
            this.lcTitulo.TextSize = new System.Drawing.Size(0, 0);
            this.lcTitulo.TextVisible = false;
            // 
            // errProv
            // 
            this.errProv.ContainerControl = this;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 88);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(326, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TotaisPorProtocoloControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lcBase);
            this.Name = "TotaisPorProtocoloControl";
            this.Size = new System.Drawing.Size(360, 435);
            this.Load += new System.EventHandler(this.TotaisPorProtocoloControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lcBase)).EndInit();
            this.lcBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkConvenio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClinica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVisualizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcClinica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDataInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDataFim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcConvenios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
