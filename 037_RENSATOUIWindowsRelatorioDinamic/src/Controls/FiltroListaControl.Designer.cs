using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Dynamic;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.Entities.Gemed.Relatorio.Integracao;
using RENSATO.Core.JSON;
using RENSATO.UI.Windows.Relatorio.Dinamico.Services;
using RENSATO.UI.Windows.Core.Forms;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.Controls
{
    public class FiltroListaControl : RENSATO.UI.Windows.Core.Forms.UserControlBase
    {
        public FiltroListaControl()
        {
            this._ItensArbitrarios = new List<object>();
            this.InitializeComponent();
        }

        #region Propriedades

        public ValreNia.Sistema.Sistema Sistema { get; set; }
        public TipoFiltroRelatorioDinamico TipoFiltro { get; set; }


        private FiltroRelatorioDinamico _Filtro { get; set; }
        public FiltroRelatorioDinamico Filtro
        {
            get => this._Filtro;
            set
            {
                this._Filtro = value;

                //Atualizar tela
                if (this._Filtro?.Config != null && this.Modelos.Count > 0)
                {
                    this.lookupEditModelos.EditValue = this._Filtro.Config?.Identificador;
                }

            }

        }

        public List<TipoFiltroModelo> Modelos { get; set; }
        public TipoFiltroModelo ModeloSelecionado { get; set; }

        private bool _ControleHabilitado { get; set; }
        public bool ControleHabilitado
        {
            get => this._ControleHabilitado;
            set
            {
                this._ControleHabilitado = value;
                this.HabilitaDesabilitaTela();
            }
        }

        private List<object> _ItensArbitrarios { get; set; }

        private string _CampoChave { get => this.editCampoChave.EditValue?.ToString(); }
        private string _CampoDisplay { get => this.editCampoDisplay.EditValue?.ToString(); }

        #endregion

        #region Métodos Públicos
        public void SetModelosAtualizaLookupEditModelos(List<TipoFiltroModelo> modelos)
        {
            this.Modelos = modelos;
            this.lookupEditModelos.Properties.DataSource = this.Modelos;
        }

        #endregion

        #region Métodos Privados

        private void HabilitaDesabilitaTela()
        {

            this.lcRoot.Enabled = this.ControleHabilitado;

        }

        private void CriarColunasGrid()
        {

            string chave = this.editCampoChave.EditValue?.ToString();
            string display = this.editCampoDisplay.EditValue?.ToString();

            this.gLista.BeginUpdate();
            this.gView.Columns.Clear();

            if (!String.IsNullOrEmpty(chave))
            {
                this.gView.Columns.Add(this.CriarColuna(chave));
            }

            if (!String.IsNullOrEmpty(display))
            {
                this.gView.Columns.Add(this.CriarColuna(display));
            }

            this.gLista.EndUpdate();

            this.gLista.Refresh();
        }

        private void editCampoChave_EditValueChanged(object sender, EventArgs e)
        {
            this.ControlaEstadoBtnSalvar();
            this.CriarColunasGrid();
        }

        private void editCampoDisplay_EditValueChanged(object sender, EventArgs e)
        {
            this.ControlaEstadoBtnSalvar();
            this.CriarColunasGrid();
        }

        private DevExpress.XtraGrid.Columns.GridColumn CriarColuna(string valorBase)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn()
            {
                Caption = valorBase,
                FieldName = valorBase,
                Visible = true

            };

            col.OptionsColumn.AllowEdit = false;

            return col;
        }

        #endregion

        #region Eventos

        private void btnAdicionarItem_Click(object sender, EventArgs e)
        {
            if (this._CampoChave == null || this._CampoDisplay == null)
            {
                IPMessageBox.Show("Valrenia", IPMessageBoxIcon.Error, "Campo display e chave devem ser preenchidos.");
                return;
            }

            List<object> listaAtual = this.gLista.DataSource as List<object>;

            if (listaAtual == null)
            {
                listaAtual = new List<object>();
            }

            //Elimina duplicados
            if (listaAtual.Any(x => (x as ICollection<KeyValuePair<string, object>>).Any(p => p.Key == this._CampoChave && p.Value == this.editValorChave.EditValue)))
            {
                return;
            }

            dynamic item = new ExpandoObject();

            ICollection<KeyValuePair<string, object>> expandoObject = item as ICollection<KeyValuePair<string, object>>;

            if (!String.IsNullOrEmpty(this._CampoChave))
            {
                expandoObject.Add(new KeyValuePair<string, object>(this._CampoChave, this.editValorChave.EditValue));
            }
            if (!String.IsNullOrEmpty(this._CampoDisplay) && this._CampoDisplay != this._CampoChave)
            {
                expandoObject.Add(new KeyValuePair<string, object>(this._CampoDisplay, this.editValorDisplay.EditValue));
            }

            this._ItensArbitrarios.Add(item);

            listaAtual.Add(item);

            this.AtualizarPreview(listaAtual);

        }

        private void ControlaEstadoBtnSalvar()
        {

            bool habilitado = true;

            if (this.ModeloSelecionado?.Descricao != this.editDescricao.EditValue?.ToString())
            {
                habilitado = true;
            }

            if (this.ModeloSelecionado?.Url != this.editUrl.EditValue?.ToString())
            {
                habilitado = true;
            }

            if (this.ModeloSelecionado?.Query != this.editQuery.EditValue?.ToString())
            {
                habilitado = true;
            }

            if (this.ModeloSelecionado?.CampoChave != this.editCampoChave.EditValue?.ToString())
            {
                habilitado = true;
            }

            if (this.ModeloSelecionado?.CampoDisplay != this.editCampoDisplay.EditValue?.ToString())
            {
                habilitado = true;
            }

            bool multiSelecao = this.ckMultiSelecao.EditValue != null && (bool)this.ckMultiSelecao.EditValue;
            if (this.ModeloSelecionado?.MultiSelecao != multiSelecao)
            {
                habilitado = true;
            }

            this.btnSalvar.Enabled = habilitado;

        }

        private bool ValidarFiltroLista()
        {

            return true;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {

            if (this.Modelos == null)
            {
                this.Modelos = new List<TipoFiltroModelo>();
            }

            TipoFiltroModelo model = this.ModeloSelecionado;
            if (model == null || !this.Modelos.Contains(model)) //Criar novo (o do Novo ainda não está em Modelos)
            {
                model = new TipoFiltroModelo() { Identificador = Guid.NewGuid().ToString() };
                this.Modelos.Add(model);

            }
            model.Descricao = this.editDescricao.EditValue?.ToString();
            model.Query = this.editQuery.EditValue?.ToString();
            model.Url = this.editUrl.EditValue?.ToString();
            model.CampoChave = this._CampoChave;
            model.CampoDisplay = this._CampoDisplay;
            model.MultiSelecao = this.ckMultiSelecao.Checked;
            model.Itens = this._ItensArbitrarios;

            this.TipoFiltro.Configs = JSONUtil.Serialize(
                new
                {
                    ModeloSistema = true,
                    Dados = this.Modelos
                }
            );

            LoadingForm loading = new LoadingForm(TipoLoadingEnum.Servico);
            loading.Show
            (
                delegate
                {
                    RelatorioDinamicoService.GravarTipoFiltroModelo(this.Sistema, this.TipoFiltro);
                }
            );

            this.ModeloSelecionado = model;

            this.SetModelosAtualizaLookupEditModelos(this.Modelos);

        }

        private void AtualizarTela(TipoFiltroModelo modelo)
        {
            this.ModeloSelecionado = modelo;

            this.editCampoChave.EditValue = modelo.CampoChave;
            this.editCampoDisplay.EditValue = modelo.CampoDisplay;
            this.editQuery.EditValue = modelo.Query;
            this.editUrl.EditValue = modelo.Url;
            this.editDescricao.EditValue = modelo.Descricao;
            this.ckMultiSelecao.Checked = modelo.MultiSelecao;

            // Um modelo lido do JSON (Configs) traz os itens como objetos JSON: a tela os lê como os ExpandoObject que ela cria.
            var itens = modelo.Itens = modelo.Itens?.Select(x => x as ExpandoObject ?? JSONUtil.Deserialize<ExpandoObject>(JSONUtil.Serialize(x))).ToList<object>();
            if (itens != null)
            {
                this._ItensArbitrarios = itens;
                this.AtualizarPreview(this._ItensArbitrarios);
            }


        }

        private void lookupEditModelos_EditValueChanged(object sender, EventArgs e)
        {
            var modelo = this.lookupEditModelos.GetSelectedDataRow() as TipoFiltroModelo;

            if (modelo != null)
            {
                this.AtualizarTela(modelo);
            }


        }

        private void bntExecutar_Click(object sender, EventArgs e)
        {
            var lista = RelatorioDinamicoService.RecuperarPreviewListaParaFiltroTipoLista(this.Sistema, this.ModeloSelecionado);

            if (this._ItensArbitrarios.Count > 0)
            {
                lista.AddRange(this._ItensArbitrarios);
            }

            this.AtualizarPreview(lista);

        }

        private void AtualizarPreview(List<object> itens)
        {
            this.gLista.BeginUpdate();

            this.gLista.DataSource = new List<object>(itens);

            this.gLista.EndUpdate();

        }

        private void editCampoDisplay_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            this.ControlarMudancaCampoChaveCampoDisplay(e.NewValue, e.OldValue);
        }

        private void ControlarMudancaCampoChaveCampoDisplay(object novoValor, object valorOriginal)
        {
            if(novoValor != valorOriginal)
            {
                this._ItensArbitrarios = new List<object>();
                this.AtualizarPreview(this._ItensArbitrarios);
            }
        }

        private void editDescricao_EditValueChanged(object sender, EventArgs e) => this.ControlaEstadoBtnSalvar();
        private void editUrl_EditValueChanged(object sender, EventArgs e) => this.ControlaEstadoBtnSalvar();
        private void editQuery_EditValueChanged(object sender, EventArgs e) => this.ControlaEstadoBtnSalvar();
        private void ckMultiSelecao_EditValueChanged(object sender, EventArgs e) => this.ControlaEstadoBtnSalvar();
        private void editCampoChave_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) => this.ControlarMudancaCampoChaveCampoDisplay(e.NewValue, e.OldValue);
        #endregion

        private void btnNovo_Click(object sender, EventArgs e)
        {
            this.AtualizarTela(new TipoFiltroModelo());
            this.lookupEditModelos.EditValue = null;
            this.btnSalvar.Enabled = false;
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl lcRoot;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit editCampoDisplay;
        private DevExpress.XtraEditors.SimpleButton btnAdicionarItem;
        private System.Windows.Forms.Label lbInfo;
        private DevExpress.XtraGrid.GridControl gLista;
        private DevExpress.XtraGrid.Views.Grid.GridView gView;
        private DevExpress.XtraEditors.SimpleButton bntExecutar;
        private DevExpress.XtraEditors.TextEdit editUrl;
        private DevExpress.XtraEditors.MemoEdit editQuery;
        private DevExpress.XtraLayout.LayoutControlItem lcGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit editCampoChave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.Label lbInfoItems;
        private DevExpress.XtraEditors.TextEdit editValorChave;
        private DevExpress.XtraEditors.TextEdit editValorDisplay;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LookUpEdit lookupEditModelos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit editDescricao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit ckMultiSelecao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnNovo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lcRoot = new DevExpress.XtraLayout.LayoutControl();
            this.btnNovo = new DevExpress.XtraEditors.SimpleButton();
            this.ckMultiSelecao = new DevExpress.XtraEditors.CheckEdit();
            this.editDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lookupEditModelos = new DevExpress.XtraEditors.LookUpEdit();
            this.lbInfoItems = new System.Windows.Forms.Label();
            this.editValorChave = new DevExpress.XtraEditors.TextEdit();
            this.editValorDisplay = new DevExpress.XtraEditors.TextEdit();
            this.editCampoDisplay = new DevExpress.XtraEditors.TextEdit();
            this.btnAdicionarItem = new DevExpress.XtraEditors.SimpleButton();
            this.lbInfo = new System.Windows.Forms.Label();
            this.gLista = new DevExpress.XtraGrid.GridControl();
            this.gView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bntExecutar = new DevExpress.XtraEditors.SimpleButton();
            this.editUrl = new DevExpress.XtraEditors.TextEdit();
            this.editQuery = new DevExpress.XtraEditors.MemoEdit();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.editCampoChave = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcRoot)).BeginInit();
            this.lcRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckMultiSelecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditModelos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editValorChave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editValorDisplay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCampoDisplay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCampoChave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // lcRoot
            // 
            this.lcRoot.Controls.Add(this.btnNovo);
            this.lcRoot.Controls.Add(this.ckMultiSelecao);
            this.lcRoot.Controls.Add(this.editDescricao);
            this.lcRoot.Controls.Add(this.lookupEditModelos);
            this.lcRoot.Controls.Add(this.lbInfoItems);
            this.lcRoot.Controls.Add(this.editValorChave);
            this.lcRoot.Controls.Add(this.editValorDisplay);
            this.lcRoot.Controls.Add(this.editCampoDisplay);
            this.lcRoot.Controls.Add(this.btnAdicionarItem);
            this.lcRoot.Controls.Add(this.lbInfo);
            this.lcRoot.Controls.Add(this.gLista);
            this.lcRoot.Controls.Add(this.bntExecutar);
            this.lcRoot.Controls.Add(this.editUrl);
            this.lcRoot.Controls.Add(this.editQuery);
            this.lcRoot.Controls.Add(this.btnSalvar);
            this.lcRoot.Controls.Add(this.editCampoChave);
            this.lcRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcRoot.Location = new System.Drawing.Point(0, 0);
            this.lcRoot.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcRoot.Name = "lcRoot";
            this.lcRoot.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(532, 260, 812, 500);
            this.lcRoot.Root = this.layoutControlGroup1;
            this.lcRoot.Size = new System.Drawing.Size(1022, 679);
            this.lcRoot.TabIndex = 0;
            this.lcRoot.Text = "layoutControl1";
            // 
            // btnNovo
            // 
            this.btnNovo.Location = new System.Drawing.Point(756, 636);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(119, 27);
            this.btnNovo.StyleController = this.lcRoot;
            this.btnNovo.TabIndex = 18;
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // ckMultiSelecao
            // 
            this.ckMultiSelecao.Location = new System.Drawing.Point(861, 193);
            this.ckMultiSelecao.Name = "ckMultiSelecao";
            this.ckMultiSelecao.Properties.Caption = "Permite multi seleção";
            this.ckMultiSelecao.Size = new System.Drawing.Size(145, 20);
            this.ckMultiSelecao.StyleController = this.lcRoot;
            this.ckMultiSelecao.TabIndex = 17;
            this.ckMultiSelecao.EditValueChanged += new System.EventHandler(this.ckMultiSelecao_EditValueChanged);
            // 
            // editDescricao
            // 
            this.editDescricao.Location = new System.Drawing.Point(103, 44);
            this.editDescricao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editDescricao.Name = "editDescricao";
            this.editDescricao.Size = new System.Drawing.Size(903, 22);
            this.editDescricao.StyleController = this.lcRoot;
            this.editDescricao.TabIndex = 16;
            this.editDescricao.EditValueChanged += new System.EventHandler(this.editDescricao_EditValueChanged);
            // 
            // lookupEditModelos
            // 
            this.lookupEditModelos.Location = new System.Drawing.Point(103, 16);
            this.lookupEditModelos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookupEditModelos.Name = "lookupEditModelos";
            this.lookupEditModelos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEditModelos.Properties.DisplayMember = "Descricao";
            this.lookupEditModelos.Properties.NullText = "Selecione um modelo para continuar";
            this.lookupEditModelos.Properties.ValueMember = "Identificador";
            this.lookupEditModelos.Size = new System.Drawing.Size(903, 22);
            this.lookupEditModelos.StyleController = this.lcRoot;
            this.lookupEditModelos.TabIndex = 15;
            this.lookupEditModelos.EditValueChanged += new System.EventHandler(this.lookupEditModelos_EditValueChanged);
            // 
            // lbInfoItems
            // 
            this.lbInfoItems.Location = new System.Drawing.Point(31, 259);
            this.lbInfoItems.Name = "lbInfoItems";
            this.lbInfoItems.Size = new System.Drawing.Size(960, 25);
            this.lbInfoItems.TabIndex = 14;
            this.lbInfoItems.Text = "Adiciona itens de forma arbitrária.";
            // 
            // editValorChave
            // 
            this.editValorChave.Location = new System.Drawing.Point(118, 290);
            this.editValorChave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editValorChave.Name = "editValorChave";
            this.editValorChave.Size = new System.Drawing.Size(232, 22);
            this.editValorChave.StyleController = this.lcRoot;
            this.editValorChave.TabIndex = 13;
            // 
            // editValorDisplay
            // 
            this.editValorDisplay.Location = new System.Drawing.Point(443, 290);
            this.editValorDisplay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editValorDisplay.Name = "editValorDisplay";
            this.editValorDisplay.Size = new System.Drawing.Size(548, 22);
            this.editValorDisplay.StyleController = this.lcRoot;
            this.editValorDisplay.TabIndex = 12;
            // 
            // editCampoDisplay
            // 
            this.editCampoDisplay.EditValue = "";
            this.editCampoDisplay.Location = new System.Drawing.Point(355, 193);
            this.editCampoDisplay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCampoDisplay.Name = "editCampoDisplay";
            this.editCampoDisplay.Size = new System.Drawing.Size(202, 22);
            this.editCampoDisplay.StyleController = this.lcRoot;
            this.editCampoDisplay.TabIndex = 11;
            this.editCampoDisplay.EditValueChanged += new System.EventHandler(this.editCampoDisplay_EditValueChanged);
            this.editCampoDisplay.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editCampoDisplay_EditValueChanging);
            // 
            // btnAdicionarItem
            // 
            this.btnAdicionarItem.Location = new System.Drawing.Point(31, 318);
            this.btnAdicionarItem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdicionarItem.Name = "btnAdicionarItem";
            this.btnAdicionarItem.Size = new System.Drawing.Size(960, 27);
            this.btnAdicionarItem.StyleController = this.lcRoot;
            this.btnAdicionarItem.TabIndex = 10;
            this.btnAdicionarItem.Text = "Adicionar item";
            this.btnAdicionarItem.Click += new System.EventHandler(this.btnAdicionarItem_Click);
            // 
            // lbInfo
            // 
            this.lbInfo.Location = new System.Drawing.Point(16, 603);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(990, 27);
            this.lbInfo.TabIndex = 1;
            this.lbInfo.Text = "** Busca lista e mostra dados que poderam ser usados como filtros\r\n\r\n";
            this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gLista
            // 
            this.gLista.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gLista.Location = new System.Drawing.Point(16, 366);
            this.gLista.MainView = this.gView;
            this.gLista.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gLista.Name = "gLista";
            this.gLista.Size = new System.Drawing.Size(990, 231);
            this.gLista.TabIndex = 9;
            this.gLista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gView});
            // 
            // gView
            // 
            this.gView.GridControl = this.gLista;
            this.gView.Name = "gView";
            this.gView.OptionsView.ShowGroupPanel = false;
            // 
            // bntExecutar
            // 
            this.bntExecutar.Location = new System.Drawing.Point(625, 636);
            this.bntExecutar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bntExecutar.Name = "bntExecutar";
            this.bntExecutar.Size = new System.Drawing.Size(125, 27);
            this.bntExecutar.StyleController = this.lcRoot;
            this.bntExecutar.TabIndex = 8;
            this.bntExecutar.Text = "Visualizar lista";
            this.bntExecutar.Click += new System.EventHandler(this.bntExecutar_Click);
            // 
            // editUrl
            // 
            this.editUrl.Location = new System.Drawing.Point(103, 72);
            this.editUrl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editUrl.Name = "editUrl";
            this.editUrl.Size = new System.Drawing.Size(903, 22);
            this.editUrl.StyleController = this.lcRoot;
            this.editUrl.TabIndex = 7;
            this.editUrl.EditValueChanged += new System.EventHandler(this.editUrl_EditValueChanged);
            // 
            // editQuery
            // 
            this.editQuery.Location = new System.Drawing.Point(103, 100);
            this.editQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editQuery.Name = "editQuery";
            this.editQuery.Size = new System.Drawing.Size(903, 87);
            this.editQuery.StyleController = this.lcRoot;
            this.editQuery.TabIndex = 6;
            this.editQuery.EditValueChanged += new System.EventHandler(this.editQuery_EditValueChanged);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Enabled = false;
            this.btnSalvar.Location = new System.Drawing.Point(881, 636);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(125, 27);
            this.btnSalvar.StyleController = this.lcRoot;
            this.btnSalvar.TabIndex = 4;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // editCampoChave
            // 
            this.editCampoChave.EditValue = "";
            this.editCampoChave.Location = new System.Drawing.Point(103, 193);
            this.editCampoChave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCampoChave.Name = "editCampoChave";
            this.editCampoChave.Size = new System.Drawing.Size(159, 22);
            this.editCampoChave.StyleController = this.lcRoot;
            this.editCampoChave.TabIndex = 11;
            this.editCampoChave.EditValueChanged += new System.EventHandler(this.editCampoChave_EditValueChanged);
            this.editCampoChave.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editCampoChave_EditValueChanging);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.lcGrid,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlGroup2,
            this.layoutControlItem2,
            this.layoutControlItem13,
            this.layoutControlItem5,
            this.layoutControlItem14,
            this.emptySpaceItem3,
            this.layoutControlItem15});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1022, 679);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 620);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(609, 33);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnSalvar;
            this.layoutControlItem1.Location = new System.Drawing.Point(865, 620);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(131, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(131, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(131, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lcGrid
            // 
            this.lcGrid.Control = this.gLista;
            this.lcGrid.Location = new System.Drawing.Point(0, 350);
            this.lcGrid.Name = "lcGrid";
            this.lcGrid.Size = new System.Drawing.Size(996, 237);
            this.lcGrid.TextSize = new System.Drawing.Size(0, 0);
            this.lcGrid.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.editUrl;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(996, 28);
            this.layoutControlItem4.Text = "Url";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(83, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.editQuery;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(996, 93);
            this.layoutControlItem3.Text = "Query";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(83, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lbInfo;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 587);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 33);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(31, 33);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(996, 33);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.editCampoDisplay;
            this.layoutControlItem8.Location = new System.Drawing.Point(252, 177);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(295, 28);
            this.layoutControlItem8.Text = "Campo display";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(83, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.editCampoChave;
            this.layoutControlItem9.CustomizationFormText = "Campo display";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 177);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(252, 28);
            this.layoutControlItem9.Text = "Campo chave";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(83, 16);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem6,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 205);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup2.Size = new System.Drawing.Size(996, 145);
            this.layoutControlGroup2.Text = "Adicionar itens ";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.editValorDisplay;
            this.layoutControlItem10.Location = new System.Drawing.Point(325, 31);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(641, 28);
            this.layoutControlItem10.Text = "Display Item";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(83, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnAdicionarItem;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(966, 33);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.editValorChave;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(325, 28);
            this.layoutControlItem11.Text = "Chave item";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(83, 16);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lbInfoItems;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 31);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(31, 31);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(966, 31);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lookupEditModelos;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(996, 28);
            this.layoutControlItem2.Text = "Modelo";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(83, 16);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.editDescricao;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(996, 28);
            this.layoutControlItem13.Text = "Descrição";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(83, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.bntExecutar;
            this.layoutControlItem5.Location = new System.Drawing.Point(609, 620);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(131, 33);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(131, 33);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(131, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ckMultiSelecao;
            this.layoutControlItem14.Location = new System.Drawing.Point(845, 177);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(151, 28);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(151, 28);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(151, 28);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(547, 177);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(298, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnNovo;
            this.layoutControlItem15.Location = new System.Drawing.Point(740, 620);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(125, 33);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(125, 33);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(125, 33);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // FiltroListaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lcRoot);
            this.Name = "FiltroListaControl";
            this.Size = new System.Drawing.Size(1022, 679);
            ((System.ComponentModel.ISupportInitialize)(this.lcRoot)).EndInit();
            this.lcRoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckMultiSelecao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditModelos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editValorChave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editValorDisplay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCampoDisplay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCampoChave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
