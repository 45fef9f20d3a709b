/*
 * Lists a patient's authorizations in a DevExpress grid and lets the user create, edit, delete and
 * print them. Picking a patient in the selector control stores its id and reloads the grid from
 * the authorization web service; deselecting clears both. New, Edit and the double-click handler
 * open the registration dialog and reload the grid only when it returns OK. Delete asks for
 * confirmation and deletes only if the web service reports no links. Two TISS print buttons are
 * added on load only when a system parameter is "S", and the consultation one is enabled or
 * disabled by the focused row's type.
 */
using lbSistema;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using ValreNia.Sistema;
using wcGmcAutorizacao.wsAutorizacao;
using wcGmcRelTISS.Dados;
using DevExpress.XtraBars;

using DevExpress.Utils;

namespace wcGmcAutorizacao
{
	public class frmConAutorizacao : LBSistema.Inherited_Form
	{
        /// <summary>
        /// Id of the selected patient, with 0 meaning none. The selector events set it, and New,
        /// Edit and CarregarConsulta read it.
        /// </summary>
        private int cIdPaciente;
        /// <summary>
        /// Both print buttons stay null unless CriarBotaoImpressaoGuiaTiss creates them, so any
        /// code touching them must check for null first.
        /// </summary>
        private BarButtonItem _BotaoImprimirGuiaSPADT;
        private BarButtonItem _BotaoImprimirGuiaConsulta;

        /// <summary>
        /// Values of the row's Tipo column that enable the consultation guide button. The match is
        /// exact and case-sensitive.
        /// </summary>
        readonly string[] _TiposAutorizacaoConsulta = new string[] { "O", "R" };

		/// <summary>
		/// The session object is handed to the patient selector before any selection can happen.
		/// The Load handler is attached here, not in the designer code.
		/// </summary>
		public frmConAutorizacao(Sistema pSis, Parametros pParametros)
		{
			InitializeComponent();

			cSis = pSis;
            usrSelecionaPaciente1.SetCSis = cSis;
            this.Load += new System.EventHandler(this.frmConAutorizacao_Load);
        }

        private void frmConAutorizacao_Load(object sender, System.EventArgs e)
        {
            this.CriarBotaoImpressaoGuiaTiss();
        }

        private void CriarBotaoImpressaoGuiaTiss()
        {
            // The parameter must exist and equal "S" ignoring case. For example "s" enables the
            // buttons, while "N" or a missing entry leaves both null.
            if (cSis.Parametros.pContainsItem("Parametros", "ImprimeGuiaTISS") && cSis.Parametros.pGetItem("Parametros", "ImprimeGuiaTISS").Valor.ToString().Equals("S", StringComparison.InvariantCultureIgnoreCase))
            {
                this._BotaoImprimirGuiaConsulta = new DevExpress.XtraBars.BarButtonItem(this.gridContainer1.BarManager, "Imprimir Guia TISS - Consulta");
                this._BotaoImprimirGuiaConsulta.Name = "btnImprimirGuiaConsulta";
                this._BotaoImprimirGuiaConsulta.Name = "barButtonImpressaoGuiaTissConsulta";
                this._BotaoImprimirGuiaConsulta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonImpressaoGuiaTissConsulta_Click);
                // Looks for the toolbar link captioned "Opções" so that the new buttons are placed
                // before it.
                var existingItem = this.gridContainer1.ToolbarConsulta.ItemLinks.Cast<DevExpress.XtraBars.BarButtonItemLink>().FirstOrDefault<DevExpress.XtraBars.BarButtonItemLink>(item => item.Caption == "Opções");
                if (existingItem != null)
                {
                    // BeginGroup draws a separator in front of the consultation button, opening
                    // the group of print buttons.
                    this.gridContainer1.ToolbarConsulta.InsertItem(existingItem, this._BotaoImprimirGuiaConsulta).BeginGroup = true;
                }
                else
                {
                    this.gridContainer1.ToolbarConsulta.AddItem(this._BotaoImprimirGuiaConsulta);
                }

                this._BotaoImprimirGuiaSPADT = new DevExpress.XtraBars.BarButtonItem(this.gridContainer1.BarManager, "Imprimir Guia TISS - SP/SADT");
                this._BotaoImprimirGuiaSPADT.Name = "btnImprimirGuiaSPSADT";
                this._BotaoImprimirGuiaSPADT.Name = "barButtonImpressaoGuiaTiss";
                this._BotaoImprimirGuiaSPADT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonImpressaoGuiaTissSpSadt_Click);

                // This is also inserted before "Opções", so the toolbar order becomes Consulta,
                // SP/SADT, Opções. With no "Opções" link, both buttons are appended in that same
                // order.
                if (existingItem != null)
                {
                    this.gridContainer1.ToolbarConsulta.InsertItem(existingItem, this._BotaoImprimirGuiaSPADT);
                }
                else
                {
                    this.gridContainer1.ToolbarConsulta.AddItem(this._BotaoImprimirGuiaSPADT);
                }
            }
        }

        private void CarregarConsulta()
		{
			// Passo records the last step reached, and the rethrown message includes it. For
			// example, code 2 means the client was created but the ConsultaPaciente call failed.
			string Passo = "0";
			try
			{
				Passo = "1";

				wsAutorizacao.Autorizacao Client = (wsAutorizacao.Autorizacao)cSis.CriarWebService(typeof(wsAutorizacao.Autorizacao));

				Passo = "2";

				// With no patient selected this runs with id 0, because New reloads after OK
				// whatever cIdPaciente holds.
				dsAutorizacao.AutorizacaoDataTable data = Client.ConsultaPaciente(cSis.SessaoInfoGerar(), cIdPaciente);

				Passo = "3";

				// Replacing the data source refocuses the grid, which raises FocusedRowChanged and
				// updates the consultation button.
				gridConsulta.DataSource = data;

				Passo = "4";
			}
			catch( Exception objExcept )
			{
				throw new Exception( "Houve um erro na consulta das Autorizações. Código: " + Passo + " Mensagem: " + objExcept.Message);
			}
		}
        
		private void gridViewConsulta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			string Passo = "500";
			try
			{
			    // GetDataRow gives null when the handle has no data row, for example an empty
			    // grid. The early return leaves the button state unchanged.
			    var autorizacaoSelecionada = gridViewConsulta.GetDataRow(e.FocusedRowHandle);

			    Passo = "501";
                
				if (autorizacaoSelecionada == null)
				{
					return;
				}

			    Passo = "502";

                if(_BotaoImprimirGuiaConsulta != null)
			    {
			        // Enabled only when the Tipo column exists and its value is "O" or "R". Tipo
			        // "S" disables it, and so does DBNull, which Convert.ToString turns into an
			        // empty string.
			        _BotaoImprimirGuiaConsulta.Enabled = autorizacaoSelecionada.Table.Columns.Contains("Tipo") &&
			                                             Array.Exists(_TiposAutorizacaoConsulta,
                                               x => x.Equals(Convert.ToString(autorizacaoSelecionada["Tipo"])));
			    }

			    Passo = "503";
			}
			catch( Exception objExcept )
			{
				throw new Exception( "Houve um erro não esperado na aplicação. Código: " + Passo , objExcept );
			}
		}

		private void gridViewConsulta_DoubleClick(object sender, EventArgs e)
		{
			CarregaEdicao();
		}

		private void gridContainer1_ToolbarConsultaItemNovoClick(object sender, EventArgs e)
		{
            // With a patient selected, its id is passed to the dialog; otherwise the dialog gets
            // null parameters.
            if (cIdPaciente != 0)
            {
                Parametros parametro = new Parametros();
                parametro.pAddItemDados("IdPaciente", cIdPaciente);
                frmCadAutorizacao frmAutorizacao = new frmCadAutorizacao(cSis, parametro);
                if (frmAutorizacao.ShowDialog() == DialogResult.OK)
                {
                    CarregarConsulta();
                }

            }
            else
            {
                frmCadAutorizacao frmAutorizacao = new frmCadAutorizacao(cSis, null);
                if (frmAutorizacao.ShowDialog() == DialogResult.OK)
                {
                    CarregarConsulta();
                }
            }
        }

        private void gridContainer1_ToolbarConsultaItemExcluirClick( object sender, ToolBarConsultaSelectedRow e )
        {

            // Only the focused row is checked and deleted, even though MultiSelect lets several
            // rows be selected.
            if (pMensagem("Deseja excluir os dados selecionados?", pMessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                wsAutorizacao.Autorizacao objWSAutorizacao = (wsAutorizacao.Autorizacao)cSis.CriarWebService(typeof(wsAutorizacao.Autorizacao));

                // Deletion proceeds only when the link count is exactly 0; any other value shows
                // the warning instead.
                if (objWSAutorizacao.CheckVinculosAutorizacao(cSis.SessaoInfoGerar(), Convert.ToInt32(gridViewConsulta.GetFocusedDataRow()["IdAutorizacao"])) == 0)
                {
                    objWSAutorizacao.Delete(cSis.SessaoInfoGerar(), Convert.ToInt32(gridViewConsulta.GetFocusedDataRow()["IdAutorizacao"]));
                    CarregarConsulta();
                }
                else
                {
                    pMensagem("ATENÇÃO: A autorização selecionada não pôde ser removida pois possui um ou mais vínculos.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }


        }

        private void gridContainer1_ToolbarConsultaItemEditarClick(object sender, ToolBarConsultaSelectedRow e)
        {
            CarregaEdicao();
        }

        private void CarregaEdicao()
        {

            // A handle of -1 means no row is focused, so the dialog is not opened.
            if (gridViewConsulta.FocusedRowHandle == -1)
            {
                pMensagem("Selecione uma linha para prosseguir.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // The handle is saved before the dialog because CarregarConsulta rebinds the grid. It
            // is restored afterwards, whatever the dialog result, so the same grid position stays
            // focused.
            int linhaFocada = gridViewConsulta.FocusedRowHandle;
            Parametros objPar = new Parametros();
            // IdAutorizacao and IdConvenio come from the focused row, while IdPaciente comes from
            // the selector state.
            objPar.pAddItemDados("IdAutorizacao", gridViewConsulta.GetFocusedDataRow()["IdAutorizacao"]);
            objPar.pAddItemDados("IdPaciente", cIdPaciente);
            objPar.pAddItemDados("IdConvenio", gridViewConsulta.GetFocusedDataRow()["IdConvenio"]);
            frmCadAutorizacao frmAutorizacao = new frmCadAutorizacao( cSis, objPar);

            if (frmAutorizacao.ShowDialog() == DialogResult.OK)
            {
                CarregarConsulta();
            }

            gridViewConsulta.FocusedRowHandle = linhaFocada;

        }

		private void gridContainer1_ToolbarConsultaItemFecharClick( object sender, EventArgs e)
		{
			this.Close();
		}

        private void usrSelecionaPaciente1_NewPacienteSelected()
        {
            string passo = "0";

            try
            {
                // The id is stored before reloading so that CarregarConsulta queries the newly
                // chosen patient. Only ArgumentNullException is wrapped here; other exceptions
                // propagate unchanged.
                cIdPaciente = usrSelecionaPaciente1.IdPaciente;

                //refresh na consulta de autorizações
                passo = "1";  
                CarregarConsulta();

                passo = "2";

            }
            catch (ArgumentNullException exArgumNull)
            {
                throw new Exception("Houve um erro na aplicação. Código de erro: " + passo + " Mensagem: " + exArgumNull.Message);
            }
        }

        private void usrSelecionaPaciente1_PacienteDeselected()
        {
            // Resetting to 0 makes New open the dialog without a patient.
            cIdPaciente = 0;
            gridConsulta.DataSource = null;
        }

        private void barButtonImpressaoGuiaTissSpSadt_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // At least one row must be selected, but the id printed is taken from the focused row.
            if (this.gridViewConsulta.SelectedRowsCount > 0)
            {
                RelatorioTISS.Gerar(this.cSis, Convert.ToInt32(this.gridViewConsulta.GetFocusedDataRow()["IdAutorizacao"]), true);
            }
        }

        private void barButtonImpressaoGuiaTissConsulta_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridViewConsulta.SelectedRowsCount > 0)
            {
                // Same guard as the SP/SADT handler; this prints the consultation guide for the
                // focused authorization.
                RelatorioTISS.GerarGuiaTISSConsulta(this.cSis, Convert.ToInt32(this.gridViewConsulta.GetFocusedDataRow()["IdAutorizacao"]));
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the binding sources, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.autorizacaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAutorizacaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.autorizacaoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.usrSelecionaPaciente1 = new usrSelecionaPaciente();
            this.label1 = new System.Windows.Forms.Label();
            this.gridContainer1 = new GridDevExpress.GridContainer();
            this.gridConsulta = new DevExpress.XtraGrid.GridControl();
            this.gridViewConsulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colConvenio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidadeCarteira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colds_Conferido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colds_lote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataVencto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutorizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.autorizacaoBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorizacaoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAutorizacaoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorizacaoBindingSource1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainer1.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainer1.CabecalhoPainel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainer1.ContainerPanel)).BeginInit();
            this.gridContainer1.ContainerPanel.SuspendLayout();
            this.gridContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorizacaoBindingSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // autorizacaoBindingSource
            // 
            this.autorizacaoBindingSource.DataMember = "Autorizacao";
            this.autorizacaoBindingSource.DataSource = typeof(wcGmcAutorizacao.wsAutorizacao.dsAutorizacao);
            // 
            // dsAutorizacaoBindingSource
            // 
            this.dsAutorizacaoBindingSource.DataSource = typeof(wcGmcAutorizacao.wsAutorizacao.dsAutorizacao);
            this.dsAutorizacaoBindingSource.Position = 0;
            // 
            // autorizacaoBindingSource1
            // 
            this.autorizacaoBindingSource1.DataMember = "Autorizacao";
            this.autorizacaoBindingSource1.DataSource = typeof(wcGmcAutorizacao.wsAutorizacao.dsAutorizacao);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.usrSelecionaPaciente1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(960, 54);
            this.panel2.TabIndex = 2;
            // 
            // usrSelecionaPaciente1
            // 
            this.usrSelecionaPaciente1.BackColorButtonEdit = System.Drawing.Color.White;
            this.usrSelecionaPaciente1.ForcaPesquisa = true;
            this.usrSelecionaPaciente1.Location = new System.Drawing.Point(81, 17);
            this.usrSelecionaPaciente1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.usrSelecionaPaciente1.Name = "usrSelecionaPaciente1";
            this.usrSelecionaPaciente1.PacienteNomeEdicao = "";
            this.usrSelecionaPaciente1.Size = new System.Drawing.Size(864, 25);
            this.usrSelecionaPaciente1.TabIndex = 3;
            this.usrSelecionaPaciente1.NewPacienteSelected += new NewPacienteSelectedEventHandler(this.usrSelecionaPaciente1_NewPacienteSelected);
            this.usrSelecionaPaciente1.PacienteDeselected += new PacienteDeselectecEventHandler(this.usrSelecionaPaciente1_PacienteDeselected);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Paciente:";
            // 
            // gridContainer1
            // 
            this.gridContainer1.BarManager.AllowCustomization = false;
            this.gridContainer1.BarManager.AllowQuickCustomization = false;
            this.gridContainer1.BarManager.AllowShowToolbarsPopup = false;
            this.gridContainer1.BarManager.Form = this.gridContainer1;
            this.gridContainer1.BarManager.MaxItemId = 16;
            this.gridContainer1.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.gridContainer1.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridContainer1.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gridContainer1.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridContainer1.Cabecalho.AutoEllipsis = true;
            this.gridContainer1.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.gridContainer1.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainer1.Cabecalho.Location = new System.Drawing.Point(2, 2);
            this.gridContainer1.Cabecalho.Name = "lblCabecalho";
            this.gridContainer1.Cabecalho.Size = new System.Drawing.Size(960, 25);
            this.gridContainer1.Cabecalho.TabIndex = 0;
            this.gridContainer1.Cabecalho.Text = "Consulta de Autorizações";
            this.gridContainer1.CabecalhoPainel.Controls.Add(this.gridContainer1.Cabecalho);
            this.gridContainer1.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridContainer1.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            this.gridContainer1.CabecalhoPainel.Name = "panelCabecalho";
            this.gridContainer1.CabecalhoPainel.Size = new System.Drawing.Size(964, 29);
            this.gridContainer1.CabecalhoPainel.TabIndex = 0;
            this.gridContainer1.CampoChave = "";
            // 
            // gridContainer1.ContainerPanel
            // 
            this.gridContainer1.ContainerPanel.Controls.Add(this.gridConsulta);
            this.gridContainer1.ContainerPanel.Controls.Add(this.panel2);
            this.gridContainer1.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainer1.ContainerPanel.Location = new System.Drawing.Point(0, 29);
            this.gridContainer1.ContainerPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridContainer1.ContainerPanel.Name = "ContainerPanel";
            this.gridContainer1.ContainerPanel.Size = new System.Drawing.Size(964, 416);
            this.gridContainer1.ContainerPanel.TabIndex = 1;
            this.gridContainer1.DataSource = null;
            this.gridContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainer1.ExcluidosAtivo = "A";
            this.gridContainer1.ExcluidosAutoFiltrar = false;
            this.gridContainer1.ExcluidosCampo = "Status";
            this.gridContainer1.ExcluidosInativo = "I";
            this.gridContainer1.GerarClickConsultaEditarMesmoSemRowSelected = false;
            this.gridContainer1.Location = new System.Drawing.Point(0, 0);
            this.gridContainer1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gridContainer1.Name = "gridContainer1";
            this.gridContainer1.NomeProcesso = null;
            this.gridContainer1.Sistema = null;
            this.gridContainer1.Size = new System.Drawing.Size(964, 479);
            this.gridContainer1.TabIndex = 4;
            // 
            // 
            // 
            this.gridContainer1.ToolbarConsulta.BarName = "GridControlsConsulta";
            this.gridContainer1.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainer1.ToolbarConsulta.DockCol = 0;
            this.gridContainer1.ToolbarConsulta.DockRow = 0;
            this.gridContainer1.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainer1.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
            this.gridContainer1.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
            this.gridContainer1.ToolbarConsulta.OptionsBar.UseWholeRow = true;
            this.gridContainer1.ToolbarConsulta.Text = "Controles do Grid para Consulta";
            this.gridContainer1.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainer1.ToolbarConsultaItemCancelarCaption = "Cancelar";
            this.gridContainer1.ToolbarConsultaItemCancelarEnabled = true;
            this.gridContainer1.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainer1.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarConsultaItemEditarCaption = "Editar";
            this.gridContainer1.ToolbarConsultaItemEditarEnabled = true;
            this.gridContainer1.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarConsultaItemExcluirCaption = "Excluir";
            this.gridContainer1.ToolbarConsultaItemExcluirEnabled = true;
            this.gridContainer1.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainer1.ToolbarConsultaItemFecharCaption = "Fechar";
            this.gridContainer1.ToolbarConsultaItemFecharEnabled = true;
            this.gridContainer1.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarConsultaItemNovoCaption = "Novo";
            this.gridContainer1.ToolbarConsultaItemNovoEnabled = true;
            this.gridContainer1.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarConsultaItemOpcoesCaption = "Opções";
            this.gridContainer1.ToolbarConsultaItemOpcoesEnabled = true;
            this.gridContainer1.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarConsultaItemRestaurarCaption = "Restaurar";
            this.gridContainer1.ToolbarConsultaItemRestaurarEnabled = true;
            this.gridContainer1.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainer1.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarConsultaItemSalvarCaption = "Salvar";
            this.gridContainer1.ToolbarConsultaItemSalvarEnabled = true;
            this.gridContainer1.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainer1.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainer1.ToolbarConsultaItemSelecionarCaption = "Selecionar";
            this.gridContainer1.ToolbarConsultaItemSelecionarEnabled = true;
            this.gridContainer1.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainer1.ToolbarConsultaTipo = GridDevExpress.GridContainer.enToolbarConsultaTipo.Normal;
            // 
            // 
            // 
            this.gridContainer1.ToolbarEdicao.BarName = "Custom 3";
            this.gridContainer1.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainer1.ToolbarEdicao.DockCol = 0;
            this.gridContainer1.ToolbarEdicao.DockRow = 1;
            this.gridContainer1.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainer1.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            this.gridContainer1.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
            this.gridContainer1.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
            this.gridContainer1.ToolbarEdicao.OptionsBar.UseWholeRow = true;
            this.gridContainer1.ToolbarEdicao.Text = "Custom 3";
            this.gridContainer1.ToolbarEdicao.Visible = false;
            this.gridContainer1.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarEdicaoItemCancelarCaption = "Cancelar";
            this.gridContainer1.ToolbarEdicaoItemCancelarEnabled = true;
            this.gridContainer1.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarEdicaoItemConfirmarCaption = "Confirmar";
            this.gridContainer1.ToolbarEdicaoItemConfirmarEnabled = true;
            this.gridContainer1.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarEdicaoItemEditarCaption = "Editar";
            this.gridContainer1.ToolbarEdicaoItemEditarEnabled = true;
            this.gridContainer1.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarEdicaoItemExcluirCaption = "Excluir";
            this.gridContainer1.ToolbarEdicaoItemExcluirEnabled = true;
            this.gridContainer1.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarEdicaoItemNovoCaption = "Novo";
            this.gridContainer1.ToolbarEdicaoItemNovoEnabled = true;
            this.gridContainer1.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarEdicaoItemSalvarCaption = "Salvar";
            this.gridContainer1.ToolbarEdicaoItemSalvarEnabled = true;
            this.gridContainer1.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolBarManagerDesativarCaptions = false;
            this.gridContainer1.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
            this.gridContainer1.ToolbarOpcoesFiltrarEnabled = true;
            this.gridContainer1.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
            this.gridContainer1.ToolbarOpcoesMostrarExcluidosEnabled = true;
            this.gridContainer1.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainer1.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
            this.gridContainer1.ToolbarOpcoesVisualizarImpressaoEnabled = true;
            this.gridContainer1.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer1.ToolbarConsultaItemFecharClick += new GridDevExpress.GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainer1_ToolbarConsultaItemFecharClick);
            this.gridContainer1.ToolbarConsultaItemNovoClick += new GridDevExpress.GridContainer.ToolbarConsultaItemNovoClickEventHandler(this.gridContainer1_ToolbarConsultaItemNovoClick);
            this.gridContainer1.ToolbarConsultaItemEditarClick += new GridDevExpress.GridContainer.ToolbarConsultaItemEditarClickEventHandler(this.gridContainer1_ToolbarConsultaItemEditarClick);
            this.gridContainer1.ToolbarConsultaItemExcluirClick += new GridDevExpress.GridContainer.ToolbarConsultaItemExcluirClickEventHandler(this.gridContainer1_ToolbarConsultaItemExcluirClick);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridConsulta.EmbeddedNavigator.Buttons.Append.ImageIndex = 6;
            this.gridConsulta.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridConsulta.EmbeddedNavigator.Buttons.CancelEdit.ImageIndex = 8;
            this.gridConsulta.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridConsulta.EmbeddedNavigator.Buttons.Edit.ImageIndex = 10;
            this.gridConsulta.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridConsulta.EmbeddedNavigator.Buttons.EnabledAutoRepeat = false;
            this.gridConsulta.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridConsulta.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridConsulta.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridConsulta.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridConsulta.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridConsulta.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridConsulta.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridConsulta.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridConsulta.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0, 6, true, false, "Incluir", null),
            new DevExpress.XtraEditors.NavigatorCustomButton(1, 10, true, false, "Excluir", null),
            new DevExpress.XtraEditors.NavigatorCustomButton(2, 8, true, false, "Alterar", null)});
            this.gridConsulta.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridConsulta.EmbeddedNavigator.TextStringFormat = "";
            this.gridConsulta.Location = new System.Drawing.Point(2, 56);
            this.gridConsulta.MainView = this.gridViewConsulta;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridConsulta.Size = new System.Drawing.Size(960, 358);
            this.gridConsulta.TabIndex = 4;
            this.gridConsulta.UseEmbeddedNavigator = true;
            this.gridConsulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConsulta});
            // 
            // gridViewConsulta
            // 
            this.gridViewConsulta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colConvenio,
            this.colPlano,
            this.colNumero,
            this.colValidadeCarteira,
            this.colSenha,
            this.colMatricula,
            this.colds_Conferido,
            this.colds_lote,
            this.colDataVencto,
            this.colData,
            this.colAutorizado,
            this.colUtilizado,
            this.colNrNota});
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Tag = "S";
            styleFormatCondition1.Value1 = "*";
            styleFormatCondition1.Value2 = "";
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Tag = "";
            styleFormatCondition2.Value1 = "*";
            styleFormatCondition2.Value2 = "";
            this.gridViewConsulta.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gridViewConsulta.GridControl = this.gridConsulta;
            this.gridViewConsulta.Name = "gridViewConsulta";
            this.gridViewConsulta.OptionsBehavior.Editable = false;
            this.gridViewConsulta.OptionsSelection.MultiSelect = true;
            this.gridViewConsulta.OptionsView.ShowGroupPanel = false;
            this.gridViewConsulta.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewConsulta_FocusedRowChanged);
            // 
            // colConvenio
            // 
            this.colConvenio.Caption = "Convênio";
            this.colConvenio.FieldName = "Convenio";
            this.colConvenio.Name = "colConvenio";
            this.colConvenio.Visible = true;
            this.colConvenio.VisibleIndex = 0;
            // 
            // colPlano
            // 
            this.colPlano.Caption = "Plano";
            this.colPlano.FieldName = "Plano";
            this.colPlano.Name = "colPlano";
            this.colPlano.Visible = true;
            this.colPlano.VisibleIndex = 1;
            // 
            // colNumero
            // 
            this.colNumero.Caption = "Numero";
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            this.colNumero.Width = 136;
            // 
            // colValidadeCarteira
            // 
            this.colValidadeCarteira.Caption = "Validade";
            this.colValidadeCarteira.FieldName = "ValidadeCarteira";
            this.colValidadeCarteira.Name = "colValidadeCarteira";
            this.colValidadeCarteira.OptionsColumn.ReadOnly = true;
            this.colValidadeCarteira.Visible = true;
            this.colValidadeCarteira.VisibleIndex = 3;
            this.colValidadeCarteira.Width = 60;
            // 
            // colSenha
            // 
            this.colSenha.Caption = "Senha";
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.OptionsColumn.ReadOnly = true;
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 4;
            this.colSenha.Width = 85;
            // 
            // colMatricula
            // 
            this.colMatricula.Caption = "Matricula";
            this.colMatricula.FieldName = "Matricula";
            this.colMatricula.Name = "colMatricula";
            this.colMatricula.OptionsColumn.ReadOnly = true;
            this.colMatricula.Visible = true;
            this.colMatricula.VisibleIndex = 5;
            this.colMatricula.Width = 136;
            // 
            // colds_Conferido
            // 
            this.colds_Conferido.Caption = "Conferido";
            this.colds_Conferido.FieldName = "ds_Conferido";
            this.colds_Conferido.Name = "colds_Conferido";
            this.colds_Conferido.ToolTip = "* Está conferido";
            this.colds_Conferido.Visible = true;
            this.colds_Conferido.VisibleIndex = 8;
            this.colds_Conferido.Width = 71;
            // 
            // colds_lote
            // 
            this.colds_lote.AppearanceHeader.Options.UseTextOptions = true;
            this.colds_lote.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colds_lote.Caption = "Lote";
            this.colds_lote.FieldName = "ds_lote";
            this.colds_lote.Name = "colds_lote";
            this.colds_lote.ToolTip = "* Existe Lote para autorização";
            this.colds_lote.Visible = true;
            this.colds_lote.VisibleIndex = 9;
            this.colds_lote.Width = 42;
            // 
            // colDataVencto
            // 
            this.colDataVencto.Caption = "Vencimento";
            this.colDataVencto.FieldName = "DataVencto";
            this.colDataVencto.Name = "colDataVencto";
            this.colDataVencto.OptionsColumn.ReadOnly = true;
            this.colDataVencto.Visible = true;
            this.colDataVencto.VisibleIndex = 6;
            this.colDataVencto.Width = 76;
            // 
            // colData
            // 
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.OptionsColumn.ReadOnly = true;
            this.colData.Visible = true;
            this.colData.VisibleIndex = 7;
            this.colData.Width = 65;
            // 
            // colAutorizado
            // 
            this.colAutorizado.Caption = "Autorizado";
            this.colAutorizado.FieldName = "Autorizado";
            this.colAutorizado.Name = "colAutorizado";
            this.colAutorizado.OptionsColumn.ReadOnly = true;
            this.colAutorizado.Visible = true;
            this.colAutorizado.VisibleIndex = 10;
            // 
            // colUtilizado
            // 
            this.colUtilizado.Caption = "Utilizado";
            this.colUtilizado.FieldName = "Utilizado";
            this.colUtilizado.Name = "colUtilizado";
            this.colUtilizado.OptionsColumn.ReadOnly = true;
            this.colUtilizado.Visible = true;
            this.colUtilizado.VisibleIndex = 12;
            // 
            // colNrNota
            // 
            this.colNrNota.Caption = "Nr. Nota";
            this.colNrNota.FieldName = "NrNota";
            this.colNrNota.Name = "colNrNota";
            this.colNrNota.OptionsColumn.ReadOnly = true;
            this.colNrNota.Visible = true;
            this.colNrNota.VisibleIndex = 11;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // autorizacaoBindingSource2
            // 
            this.autorizacaoBindingSource2.DataMember = "Autorizacao";
            this.autorizacaoBindingSource2.DataSource = this.dsAutorizacaoBindingSource;
            // 
            // frmConAutorizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(964, 479);
            this.Controls.Add(this.gridContainer1);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "frmConAutorizacao";
            this.Text = "Autorização";
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorizacaoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAutorizacaoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorizacaoBindingSource1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainer1.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainer1.CabecalhoPainel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainer1.ContainerPanel)).EndInit();
            this.gridContainer1.ContainerPanel.ResumeLayout(false);
            this.gridContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorizacaoBindingSource2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource dsAutorizacaoBindingSource;
        private System.Windows.Forms.BindingSource autorizacaoBindingSource;
        private System.Windows.Forms.BindingSource autorizacaoBindingSource1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private GridDevExpress.GridContainer gridContainer1;
        private DevExpress.XtraGrid.GridControl gridConsulta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConsulta;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colValidadeCarteira;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colMatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colds_Conferido;
        private DevExpress.XtraGrid.Columns.GridColumn colds_lote;
        private DevExpress.XtraGrid.Columns.GridColumn colDataVencto;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private usrSelecionaPaciente usrSelecionaPaciente1;
        private DevExpress.XtraGrid.Columns.GridColumn colPlano;
        private DevExpress.XtraGrid.Columns.GridColumn colConvenio;
        private DevExpress.XtraGrid.Columns.GridColumn colAutorizado;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizado;
        private DevExpress.XtraGrid.Columns.GridColumn colNrNota;
        private System.Windows.Forms.BindingSource autorizacaoBindingSource2;
    }
}
