/*
 * A WinForms detail control for creating or editing a cost group. It holds a description, a
 * classification picked from a lookup, a DRE option ("S", "N" or "C") and a checkbox for showing
 * the group in accounts payable. The constructor loads the lookup list from the view model and
 * takes the entity. In edit mode it also snapshots the original values into historico before
 * filling the editors and attaching the change handlers. Each handler writes its editor's value
 * into the view model's _entidade and toggles btnSalvar: in edit mode Save is disabled whenever
 * the value equals the snapshot. Cancelling goes through MostrarMessageBoxBotoes via PreCancelar,
 * which can validate and persist.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RENSATO.UI.Windows.CentroCusto.Controls.GrupoCusto;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Core.Controls;
using RENSATO.UI.Windows.Core.Controls.ViewModels;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.UI.Windows.CentroCusto.Controls.GrupoCusto
{
    /// <summary>
    /// Every member casts ViewModel to DetalheGrupoCustoViewModel, so the base must be given a view
    /// model of that type.
    /// </summary>
    public class DetalheGrupoCustoControl : DetalheBaseControl
    {
        #region Atributos

        /// <summary>
        /// Entity taken from the view model at construction; in edit mode
        /// CorrigirDadosIncorretosEntidade replaces it with the object returned by the view model.
        /// </summary>
        private Entities.Gemed.Base.Entities.GrupoCusto _grupoCusto;
        /// <summary>
        /// Snapshot of the original values, built only in edit mode; in creation mode it stays
        /// unset, so every handler checks IsCriacao before touching it.
        /// </summary>
        private HistoricoEntidade historico;
        private IContainer components;
        private Label DescricaoLabel;
        private Label ClassificacaoLabel;
        private Label DRELabel;
        private IPTextEdit DescricaoTextEdit;
        private LookUpEdit ClassificacaoComboBox;
        private IPTitleControl ipTitleControl1;
        private CheckEdit CPCheckBox;
        private RadioGroup DREOpcoes;

        #endregion

        #region Construtor

        public DetalheGrupoCustoControl(ValreNia.Sistema.Sistema sistema, IViewModelDetalhe viewModel)
            : base(sistema, viewModel)
        {
            this.InitializeComponent();
            // The data source is set before any EditValue is assigned, so the Id given in edit
            // mode can match a row of the list.
            this.ClassificacaoComboBox.Properties.DataSource = (this.ViewModel as DetalheGrupoCustoViewModel).CarregarListaClassificacao();
            this._grupoCusto = viewModel.ObterEntidade() as Entities.Gemed.Base.Entities.GrupoCusto;

            // In creation mode Save starts disabled and the handlers are attached after the entity
            // is handed to the view model.
            if (viewModel.IsCriacao())
            {
                this.CorrigirDadosIncorretosEntidade();
                this.btnSalvar.Enabled = false;
                this.ClassificacaoComboBox.EditValueChanged += new EventHandler(this.OnClassificacaoValueChanged);
                this.CPCheckBox.CheckedChanged += new EventHandler(this.OnCheckBoxValueChanged);
                this.DescricaoTextEdit.EditValueChanged += new EventHandler(this.OnDescricaoTextEditValueChanged);
                this.DREOpcoes.EditValueChanged += new EventHandler(this.OnDREButtonValueChanged);
                base.PreCancelar += this.MostrarMessageBoxBotoes;
            }

            if (viewModel.IsEdicao())
            {
                // The fix-up runs before CarregarHistorico because the snapshot reads the view
                // model's _entidade, which the fix-up assigns.
                this.CorrigirDadosIncorretosEntidade();
                this.CarregarHistorico();
                this.AtualizarCheckBoxStatus((this.ViewModel as DetalheGrupoCustoViewModel)._entidade);
                this.AtualizarDREStatus((this.ViewModel as DetalheGrupoCustoViewModel)._entidade);
                this.AtualizarSelecaoClassificacao((this.ViewModel as DetalheGrupoCustoViewModel)._entidade);
                this.btnSalvar.Enabled = false;
                this.ClassificacaoComboBox.EditValueChanged += new EventHandler(this.OnClassificacaoValueChanged);
                this.CPCheckBox.CheckedChanged += new EventHandler(this.OnCheckBoxValueChanged);
                this.DescricaoTextEdit.EditValueChanged += new EventHandler(this.OnDescricaoTextEditValueChanged);
                this.DREOpcoes.EditValueChanged += new EventHandler(this.OnDREButtonValueChanged);
                base.PreCancelar += this.MostrarMessageBoxBotoes;
                // The handlers are already attached here, so this runs the description handler:
                // the text equals the snapshot, it falls to the else branch and Save stays
                // disabled.
                this.DescricaoTextEdit.Text = (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.Descricao;
            }
        }

        #endregion

        #region Métodos e Funções

        /// <summary>
        /// Copies DRE, accounts-payable flag, description and parent Id from the view model's
        /// entity; the entity must already have a GrupoCustoPai.
        /// </summary>
        private void CarregarHistorico()
        {
            string historicoDRE = (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.MostraDRE;
            string historicoCPagar = (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.MostraCPagar;
            string historicoDescricao = (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.Descricao;
            int historicoClassificacaoId = (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.GrupoCustoPai.Id;
            this.historico = new HistoricoEntidade(historicoDRE, historicoCPagar, historicoDescricao, historicoClassificacaoId);

        }

        /// <summary>
        /// In creation the view model's entity becomes the one from ObterEntidade. In edit mode the
        /// parent is saved before AtualizarCheckBoxStatusEntidade and put back on the returned
        /// object, so the classification survives that call; a new Clinica is then assigned.
        /// </summary>
        private void CorrigirDadosIncorretosEntidade()
        {
            if (ViewModel.IsCriacao())
            {
                (this.ViewModel as DetalheGrupoCustoViewModel)._entidade = this._grupoCusto;
            }
            else if (ViewModel.IsEdicao())
            {
                GrupoCustoPai GCPai = _grupoCusto.GrupoCustoPai;
                this._grupoCusto = (ViewModel as DetalheGrupoCustoViewModel).AtualizarCheckBoxStatusEntidade(_grupoCusto);
                this._grupoCusto.GrupoCustoPai = GCPai;
                (ViewModel as DetalheGrupoCustoViewModel)._entidade = _grupoCusto;
                (ViewModel as DetalheGrupoCustoViewModel)._entidade.Clinica = new Clinica();
            }
        }

        /// <summary>
        /// Only "S" and "N" change the box; any other stored value leaves it as it is.
        /// </summary>
        private void AtualizarCheckBoxStatus(Entities.Gemed.Base.Entities.GrupoCusto entidade)
        {
            if (entidade.MostraCPagar.Equals("S"))
            {
                this.CPCheckBox.Checked = true;
            }
            if (entidade.MostraCPagar.Equals("N"))
            {
                this.CPCheckBox.Checked = false;
            }
        }

        private void AtualizarDREStatus(Entities.Gemed.Base.Entities.GrupoCusto entidade)
        {
            this.DREOpcoes.EditValue = entidade.MostraDRE;
        }

        private void AtualizarSelecaoClassificacao(Entities.Gemed.Base.Entities.GrupoCusto entidade)
        {
            // Selects the lookup row whose Id (the ValueMember) equals the parent's Id.
            this.ClassificacaoComboBox.EditValue = entidade.GrupoCustoPai.Id;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// In creation a null selection shows a message and leaves the entity as it was; the
        /// handler never enables Save in that mode. In edit mode the parent is always refetched
        /// from the chosen Id. Example: snapshot Id 5, user picks 7, Save enabled; picking 5 again
        /// disables it.
        /// </summary>
        private void OnClassificacaoValueChanged(object sender, EventArgs e)
        {
            if (ViewModel.IsCriacao())
            {
                if (ClassificacaoComboBox.EditValue == null)
                {
                    IPMessageBox.Show("Por favor, selecione uma classificação para o grupo de custo.", IPMessageBoxIcon.Information);
                    return;
                }
                (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.GrupoCustoPai = (this.ViewModel as DetalheGrupoCustoViewModel).ObterClassificacaoGrupoCustoPai(ClassificacaoComboBox.EditValue.ToString());
            }
            else if (ViewModel.IsEdicao())
            {
                if (this.ClassificacaoComboBox.EditValue.Equals(this.historico.HistoricoClassificacaoId))
                {
                    (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.GrupoCustoPai = (this.ViewModel as DetalheGrupoCustoViewModel).ObterClassificacaoGrupoCustoPai(ClassificacaoComboBox.EditValue.ToString());
                    this.btnSalvar.Enabled = false;
                    return;
                }

                (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.GrupoCustoPai = (this.ViewModel as DetalheGrupoCustoViewModel).ObterClassificacaoGrupoCustoPai(ClassificacaoComboBox.EditValue.ToString());
                this.btnSalvar.Enabled = true;
            }
        }

        /// <summary>
        /// In edit mode, choosing the snapshot value again puts the snapshot string back and
        /// disables Save. Example: snapshot "N", user picks "C", entity gets "C" and Save is
        /// enabled; picking "N" again disables it.
        /// </summary>
        private void OnDREButtonValueChanged(object sender, EventArgs e)
        {
            if (ViewModel.IsCriacao())
            {
                (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.MostraDRE = this.DREOpcoes.EditValue.ToString();
                this.btnSalvar.Enabled = true;
            }
            else if (ViewModel.IsEdicao())
            {
                if (this.historico.HistoricoMostraDRE.Equals(this.DREOpcoes.EditValue))
                {
                    (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.MostraDRE = this.historico.HistoricoMostraDRE;
                    this.btnSalvar.Enabled = false;
                    return;
                }
                (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.MostraDRE = this.DREOpcoes.EditValue.ToString();
                this.btnSalvar.Enabled = true;
            }
        }

        private void OnCheckBoxValueChanged(object sender, EventArgs e)
        {
            // Creation maps checked to "S" and unchecked to "N" without touching Save.
            if (ViewModel.IsCriacao())
            {
                if (this.CPCheckBox.Checked == true)
                {
                    (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.MostraCPagar = "S";
                }
                else
                {
                    (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.MostraCPagar = "N";
                }
            }
            else if (ViewModel.IsEdicao())
            {
                // The box matches the snapshot, so the entity gets the original value back and Save
                // is disabled.
                if ((this.CPCheckBox.Checked == true && this.historico.HistoricoMostraCPagar.Equals("S") || (this.CPCheckBox.Checked == false) && this.historico.HistoricoMostraCPagar.Equals("N")))
                {
                    (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.MostraCPagar = this.historico.HistoricoMostraCPagar;
                    this.btnSalvar.Enabled = false;
                    return;
                }

                // Reached only when the box differs from the snapshot; a snapshot value other than
                // "S" or "N" matches neither test, so nothing changes.
                if ((this.CPCheckBox.Checked == false && this.historico.HistoricoMostraCPagar.Equals("S")) || (this.CPCheckBox.Checked == true && this.historico.HistoricoMostraCPagar.Equals("N")))
                {
                    if (this.CPCheckBox.Checked == true)
                    {
                        (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.MostraCPagar = "S";
                    }
                    else
                    {
                        (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.MostraCPagar = "N";
                    }

                    this.btnSalvar.Enabled = true;
                }
            }
        }

        private void OnDescricaoTextEditValueChanged(object sender, EventArgs e)
        {
            // An empty description never enables Save. It falls to the else branch, and the entity
            // keeps its last non-empty description. In edit mode, the original text typed again is
            // put back in the entity.
            if (ViewModel.IsCriacao() && !string.IsNullOrEmpty(this.DescricaoTextEdit.Text))
            {
                this.btnSalvar.Enabled = true;
                (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.Descricao = this.DescricaoTextEdit.Text;

            }
            else if (ViewModel.IsEdicao() && !string.IsNullOrEmpty(this.DescricaoTextEdit.Text) && !this.historico.HistoricoDescricao.Equals(this.DescricaoTextEdit.Text))
            {
                this.btnSalvar.Enabled = true;
                (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.Descricao = this.DescricaoTextEdit.Text;
            }
            else
            {
                if (ViewModel.IsEdicao() && this.historico.HistoricoDescricao.Equals(this.DescricaoTextEdit.Text))
                {
                    (this.ViewModel as DetalheGrupoCustoViewModel)._entidade.Descricao = this.historico.HistoricoDescricao;
                }
                this.btnSalvar.Enabled = false;
            }
        }

        /// <summary>
        /// Attached to PreCancelar; its result goes back to that caller: true after a successful
        /// save on Yes or on No, false on Cancel or when validation fails.
        /// </summary>
        public bool MostrarMessageBoxBotoes(DetalheBaseControl sender)
        {
            string message = "Voce deseja salvar as alterações realizadas?";
            string caption = "Confirmação";
            MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
            DialogResult result = MessageBox.Show(message, caption, buttons, System.Windows.Forms.MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                // Validation comes before persisting; with errors their lines are shown under the
                // system's friendly name and nothing is saved.
                IErrorsDictionary errors = (ViewModel as DetalheGrupoCustoViewModel).Validar();
                if (errors.HasErrors())
                {
                    var erros = errors.ToStringLines();
                    IPMessageBox.Show(_Sistema.Sistema.SistemaNomeAmigavel, erros, IPMessageBoxIcon.Error);
                    return false;
                }

                (this.ViewModel as DetalheGrupoCustoViewModel).Persistir();
                return true;
            }

            if (result == DialogResult.Cancel)
            {
                return false;
            }

            // No discards the edits without saving and still returns true.
            return true;
        }

        #endregion

        #region "Estrutura do controle"

        /// <summary>
        /// Releases the designer components container before the base disposes the rest.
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
        /// The description is forced to upper case and capped at 50 characters, the lookup shows
        /// Descricao but yields Id, and the radio items carry the stored codes "S", "N" and "C".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetalheGrupoCustoControl));
            this.DescricaoLabel = new System.Windows.Forms.Label();
            this.ClassificacaoLabel = new System.Windows.Forms.Label();
            this.DRELabel = new System.Windows.Forms.Label();
            this.DescricaoTextEdit = new RENSATO.UI.Windows.Core.Controls.IPTextEdit();
            this.ClassificacaoComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.ipTitleControl1 = new RENSATO.UI.Windows.Core.Controls.IPTitleControl();
            this.CPCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.DREOpcoes = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassificacaoComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DREOpcoes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSalvar
            // 
            this.btnSalvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.ImageOptions.Image")));
            this.btnSalvar.Location = new System.Drawing.Point(414, 209);
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(495, 209);
            // 
            // DescricaoLabel
            // 
            this.DescricaoLabel.AutoSize = true;
            this.DescricaoLabel.Location = new System.Drawing.Point(15, 49);
            this.DescricaoLabel.Name = "DescricaoLabel";
            this.DescricaoLabel.Size = new System.Drawing.Size(57, 13);
            this.DescricaoLabel.TabIndex = 4;
            this.DescricaoLabel.Text = "Descrição:";
            // 
            // ClassificacaoLabel
            // 
            this.ClassificacaoLabel.AutoSize = true;
            this.ClassificacaoLabel.Location = new System.Drawing.Point(15, 75);
            this.ClassificacaoLabel.Name = "ClassificacaoLabel";
            this.ClassificacaoLabel.Size = new System.Drawing.Size(72, 13);
            this.ClassificacaoLabel.TabIndex = 5;
            this.ClassificacaoLabel.Text = "Classificação:";
            // 
            // DRELabel
            // 
            this.DRELabel.AutoSize = true;
            this.DRELabel.Location = new System.Drawing.Point(15, 108);
            this.DRELabel.Name = "DRELabel";
            this.DRELabel.Size = new System.Drawing.Size(31, 13);
            this.DRELabel.TabIndex = 6;
            this.DRELabel.Text = "DRE:";
            // 
            // DescricaoTextEdit
            // 
            this.DescricaoTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DescricaoTextEdit.Case = RENSATO.UI.Windows.Core.Controls.IPTextEdit.TextEditCase.UPPER;
            this.DescricaoTextEdit.Location = new System.Drawing.Point(92, 46);
            this.DescricaoTextEdit.Name = "DescricaoTextEdit";
            this.DescricaoTextEdit.Properties.MaxLength = 50;
            this.DescricaoTextEdit.Size = new System.Drawing.Size(479, 20);
            this.DescricaoTextEdit.TabIndex = 8;
            // 
            // ClassificacaoComboBox
            // 
            this.ClassificacaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ClassificacaoComboBox.Location = new System.Drawing.Point(92, 72);
            this.ClassificacaoComboBox.Name = "ClassificacaoComboBox";
            this.ClassificacaoComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ClassificacaoComboBox.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.ClassificacaoComboBox.Properties.DisplayMember = "Descricao";
            this.ClassificacaoComboBox.Properties.NullText = "";
            this.ClassificacaoComboBox.Properties.PopupSizeable = false;
            this.ClassificacaoComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ClassificacaoComboBox.Properties.ValueMember = "Id";
            this.ClassificacaoComboBox.Size = new System.Drawing.Size(479, 20);
            this.ClassificacaoComboBox.TabIndex = 13;
            // 
            // ipTitleControl1
            // 
            this.ipTitleControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ipTitleControl1.Location = new System.Drawing.Point(3, 3);
            this.ipTitleControl1.Name = "ipTitleControl1";
            this.ipTitleControl1.Size = new System.Drawing.Size(573, 30);
            this.ipTitleControl1.TabIndex = 14;
            this.ipTitleControl1.Titulo = "Dados do Grupo de Custo";
            // 
            // CPCheckBox
            // 
            this.CPCheckBox.Location = new System.Drawing.Point(92, 183);
            this.CPCheckBox.Name = "CPCheckBox";
            this.CPCheckBox.Properties.Caption = "Mostrar no Contas a Pagar";
            this.CPCheckBox.Size = new System.Drawing.Size(165, 19);
            this.CPCheckBox.TabIndex = 15;
            // 
            // DREOpcoes
            // 
            this.DREOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DREOpcoes.Location = new System.Drawing.Point(92, 98);
            this.DREOpcoes.Name = "DREOpcoes";
            this.DREOpcoes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.DREOpcoes.Properties.Appearance.Options.UseBackColor = true;
            this.DREOpcoes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Mostrar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Não Mostrar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Mostrar substituindo o CMV no Regime de Caixa. Para Custos Operacionais - Insumos.")});
            this.DREOpcoes.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Silver;
            this.DREOpcoes.Properties.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Silver;
            this.DREOpcoes.Size = new System.Drawing.Size(479, 79);
            this.DREOpcoes.TabIndex = 16;
            // 
            // DetalheGrupoCustoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DREOpcoes);
            this.Controls.Add(this.CPCheckBox);
            this.Controls.Add(this.ipTitleControl1);
            this.Controls.Add(this.DescricaoTextEdit);
            this.Controls.Add(this.DRELabel);
            this.Controls.Add(this.ClassificacaoLabel);
            this.Controls.Add(this.DescricaoLabel);
            this.Controls.Add(this.ClassificacaoComboBox);
            this.MinimumSize = new System.Drawing.Size(579, 238);
            this.Name = "DetalheGrupoCustoControl";
            this.Size = new System.Drawing.Size(579, 238);
            this.Controls.SetChildIndex(this.ClassificacaoComboBox, 0);
            this.Controls.SetChildIndex(this.DescricaoLabel, 0);
            this.Controls.SetChildIndex(this.ClassificacaoLabel, 0);
            this.Controls.SetChildIndex(this.DRELabel, 0);
            this.Controls.SetChildIndex(this.DescricaoTextEdit, 0);
            this.Controls.SetChildIndex(this.ipTitleControl1, 0);
            this.Controls.SetChildIndex(this.btnSalvar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.CPCheckBox, 0);
            this.Controls.SetChildIndex(this.DREOpcoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassificacaoComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DREOpcoes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
