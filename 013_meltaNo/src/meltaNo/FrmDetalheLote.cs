/*
 * Dialog that views, creates or edits a repasse lot through the Financeiro web service. The
 * constructor fills both combos from the service, then either loads the lot (id greater than zero)
 * or prepares a blank one. Any change in the combos or the date picker turns on Salvar, and that
 * enabled state is the unsaved-changes flag that FormClosing reads. Saving sends a one-row
 * DataSet; the repasse date goes into it only when the lot already has prescriptions and the user
 * confirms.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using meltaNo.WebServiceFinanceiro;
using ValreNia.Sistema;

namespace meltaNo
{
    public class FrmDetalheLote : Form
    {
        private Sistema _sistema;
        /// <summary>
        /// Zero or less means a new lot. After loading, saving reads the lot number back from
        /// txtNumeroLote, not from this field.
        /// </summary>
        private int _idLoteRepasse;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cboAgendaSubClassificacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboMedicoEncaminhador;
        private System.Windows.Forms.TextBox txtNumeroLote;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDataRepasse;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.Button btnSalvar;
        private DevExpress.XtraEditors.LabelControl lblAvisoDataRepasse;
        private System.Windows.Forms.Button btnAbrirLote;

        public FrmDetalheLote()
        {
            InitializeComponent();
        }

        public FrmDetalheLote(Sistema sistema, int idLoteRepasse)
        {
            InitializeComponent();

            _sistema = sistema;
            _idLoteRepasse = idLoteRepasse;

            // The combos must be filled before CarregarLoteRepasse runs, because it selects items
            // by Id among those already loaded.
            CarregarCboAgendaSubClassificacao();
            CarregarCboMedicoEncaminhador();
            if (idLoteRepasse > 0)
            {
                CarregarLoteRepasse();
            }
            else
            {
                // The picker starts unchecked from the designer, so today's date is only a default
                // and is not saved unless the user ticks the box.
                dtpDataRepasse.Value = DateTime.Now;
                txtNumeroLote.Text = "";
                HabilitarEdicao();
            }

            // Setting selections and the picker value above fires the change handlers, which
            // enable Salvar; resetting here keeps a freshly opened form from counting as edited.
            btnSalvar.Enabled = false;
            btnFechar.Text = "&Fechar";
        }

        private void CarregarLoteRepasse()
        {
            var wc = (Financeiro)_sistema.CriarWebService(typeof(Financeiro));
            var dt = wc.CarregarLotesRepasse(_sistema.SessaoInfoGerar(), _idLoteRepasse, null, null, null);
            // When the service returns no row, every field keeps its designer state: disabled and
            // empty.
            if (dt.Rows.Count > 0)
            {
                var row = dt.Rows[0];

                // The n0 format adds the current culture's group separator, for example 12345
                // becomes "12.345" or "12,345". SalvarInformacoes parses it back with
                // AllowThousands in the same culture.
                txtNumeroLote.Text = string.Format("{0:n0}", Convert.ToInt32(row["IdLoteRepasse"]));

                SelecionaItemCboAgendaSubClassificacao(Convert.ToInt32(row["IdAgendaSubClassificacao"]));

                // The médico is optional; a DBNull leaves that combo with no selection.
                if (!Convert.IsDBNull(row["IdMedicoEncaminhador"]))
                {
                    SelecionaItemCboMedicoEncaminhador(Convert.ToInt32(row["IdMedicoEncaminhador"]));
                }

                // A stored repasse date marks the lot as closed. The picker is locked, and the
                // combos stay disabled from the designer. Only the Abrir Lote button, through
                // HabilitarEdicao, unlocks them.
                if (!Convert.IsDBNull(row["DataRepasse"]))
                {
                    dtpDataRepasse.Value = Convert.ToDateTime(row["DataRepasse"]);
                    dtpDataRepasse.Checked = true;
                    dtpDataRepasse.Enabled = false;
                    btnAbrirLote.Visible = true;
                    lblAvisoDataRepasse.Visible = true;
                }
                else
                {
                    HabilitarEdicao();
                }
            }
        }

        /// <summary>
        /// Linear search by Id. If no item matches, the current selection is left as it is. Every
        /// item must be an AgendaSubClassificacao, or the cast throws.
        /// </summary>
        private void SelecionaItemCboAgendaSubClassificacao(int id)
        {
            for (var i = 0; i < cboAgendaSubClassificacao.Items.Count; i++)
            {
                var item = (AgendaSubClassificacao)cboAgendaSubClassificacao.Items[i];
                if (item.Id == id)
                {
                    cboAgendaSubClassificacao.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Same lookup for the médico combo. An unknown id leaves the combo unselected.
        /// </summary>
        private void SelecionaItemCboMedicoEncaminhador(int id)
        {
            for (var i = 0; i < cboMedicoEncaminhador.Items.Count; i++)
            {
                var item = (MedicoEncaminhador)cboMedicoEncaminhador.Items[i];
                if (item.Id == id)
                {
                    cboMedicoEncaminhador.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// The combo shows each item's ToString, which is the name. BeginUpdate and EndUpdate
        /// suppress repainting while items are added one by one.
        /// </summary>
        private void CarregarCboMedicoEncaminhador()
        {
            var wc = (Financeiro)_sistema.CriarWebService(typeof(Financeiro));
            var dt = wc.CarregarMedicoEncaminhador(_sistema.SessaoInfoGerar());

            cboMedicoEncaminhador.BeginUpdate();

            foreach (DataRow row in dt.Rows)
            {
                var id = Convert.ToInt32(row["IdMedico"]);
                var nome = Convert.ToString(row["Nome"]);
                var item = new MedicoEncaminhador(id, nome);
                cboMedicoEncaminhador.Items.Add(item);
            }

            cboMedicoEncaminhador.EndUpdate();
        }

        private void CarregarCboAgendaSubClassificacao()
        {
            var wc = (Financeiro)_sistema.CriarWebService(typeof(Financeiro));
            var dt = wc.CarregarAgendaSubClassificacaoAtivos(_sistema.SessaoInfoGerar());

            cboAgendaSubClassificacao.BeginUpdate();

            foreach (DataRow row in dt.Rows)
            {
                var id = Convert.ToInt32(row["IdAgendaSubClassificacao"]);
                var descricao = Convert.ToString(row["Descricao"]);
                var item = new AgendaSubClassificacao(id, descricao);
                cboAgendaSubClassificacao.Items.Add(item);
            }

            cboAgendaSubClassificacao.EndUpdate();
        }

        /// <summary>
        /// Ticking or unticking the picker's check box also marks the form as edited.
        /// </summary>
        private void dtpDataRepasse_ValueChanged(object sender, EventArgs e)
        {
            HabilitarBotaoSalvar();
        }

        /// <summary>
        /// The partner is the only required field; the médico and the date may stay empty.
        /// </summary>
        private bool validarCampos()
        {
            if (cboAgendaSubClassificacao.SelectedIndex == -1)
            {
                MessageBox.Show("Você deve informar um Parceiro.",
                    _sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Besides enabling the button, this marks the form dirty for FormClosing. The close
        /// button's caption loses its accelerator while edits are pending.
        /// </summary>
        private void HabilitarBotaoSalvar()
        {
            btnSalvar.Enabled = true;
            btnFechar.Text = "Cancelar";
        }

        private void SalvarInformacoes()
        {
            // Validation failure returns before anything is sent, and DialogResult is left
            // unchanged, so the dialog stays open.
            if (!validarCampos()) return;

            var wc = (Financeiro)_sistema.CriarWebService(typeof(Financeiro));

            var ds = new DataSet();

            var dtLoteRepasse = ds.Tables.Add("LoteRepasse");
            dtLoteRepasse.Columns.Add("IdLoteRepasse", typeof(int));
            dtLoteRepasse.Columns.Add("IdAgendaSubClassificacao", typeof(int));
            dtLoteRepasse.Columns.Add("IdMedicoEncaminhador", typeof(int));
            dtLoteRepasse.Columns.Add("DataRepasse", typeof(DateTime));
            dtLoteRepasse.Columns.Add("DataInicio", typeof(DateTime));
            dtLoteRepasse.Columns.Add("DataFim", typeof(DateTime));
            var row = dtLoteRepasse.NewRow();
            // An empty number means a new lot, so IdLoteRepasse stays DBNull in the row.
            if (txtNumeroLote.Text != string.Empty) row["IdLoteRepasse"] = int.Parse(txtNumeroLote.Text, NumberStyles.AllowThousands);
            var agendaSubClassificacao = (AgendaSubClassificacao)cboAgendaSubClassificacao.SelectedItem;
            row["IdAgendaSubClassificacao"] = agendaSubClassificacao.Id;
            // A médico is written only when one is selected; otherwise the column stays DBNull.
            if (cboMedicoEncaminhador.SelectedIndex > -1)
            {
                var medicoEncaminhador = (MedicoEncaminhador)cboMedicoEncaminhador.SelectedItem;
                row["IdMedicoEncaminhador"] = medicoEncaminhador.Id;
            }
            if (dtpDataRepasse.Checked)
            {
                // The date is kept only for an existing lot whose prescription count is above
                // zero. For a new lot the condition short-circuits, and the service is not called.
                if (txtNumeroLote.Text != string.Empty &&
                    wc.QuantidadePrescricoesLote(_sistema.SessaoInfoGerar(), int.Parse(txtNumeroLote.Text, NumberStyles.AllowThousands)) > 0)
                {
                    var result = MessageBox.Show("Você informou uma Data de Repasse. Você não poderá vincular mais prescrições a este lote enquanto esta data estiver informada. Confirma?",
                                _sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        row["DataRepasse"] = dtpDataRepasse.Value;
                    }
                    else
                    {
                        // Declining unchecks the date but does not stop the save; the lot is still
                        // sent without DataRepasse.
                        dtpDataRepasse.Checked = false;
                    }
                }
                else
                {
                    // Any other case drops the date, for example an existing lot with zero
                    // prescriptions, and tells the user why.
                    dtpDataRepasse.Checked = false;
                    MessageBox.Show("A Data de Repasse informada não será gravada pois nenhuma Prescrição foi vinculada ao Lote.",
                        _sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            dtLoteRepasse.Rows.Add(row);
            // AcceptChanges moves the row's RowState from Added to Unchanged before the DataSet is
            // sent.
            row.AcceptChanges();

            wc.SalvarDataSetLoteRepasse(_sistema.SessaoInfoGerar(), ds);

            // Setting DialogResult on the dialog closes it and reports success to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            SalvarInformacoes();
        }

        private void cboAgendaSubClassificacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            HabilitarBotaoSalvar();
        }

        private void cboMedicoEncaminhador_SelectedIndexChanged(object sender, EventArgs e)
        {
            HabilitarBotaoSalvar();
        }

        private void HabilitarEdicao()
        {
            cboAgendaSubClassificacao.Enabled = true;
            cboMedicoEncaminhador.Enabled = true;
            dtpDataRepasse.Enabled = true;
            lblAvisoDataRepasse.Visible = false;
            btnAbrirLote.Visible = false;
        }

        private void FrmDetalheLote_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when the user closes the window with unsaved edits and the
            // close did not come from Fechar/Cancelar, which sets DialogResult to Cancel and so
            // discards the edits silently.
            if (e.CloseReason == CloseReason.UserClosing && btnSalvar.Enabled && DialogResult != DialogResult.Cancel)
            {
                var result = MessageBox.Show("Deseja salvar as alterações?",
                    _sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    // Cancel keeps the dialog open with its edits. Answering No lets it close
                    // without saving.
                    e.Cancel = true;
                }
                else if (result == System.Windows.Forms.DialogResult.Yes)
                {                
                    // Saving here can still stop at validation; the close is then cancelled so
                    // edits are kept.
                    if (!validarCampos())
                    {
                        e.Cancel = true;
                        return;
                    }
                    SalvarInformacoes();
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // With the dialog shown modally, this closes it. The Cancel result makes FormClosing
            // skip the save prompt.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Reopening clears the date and unlocks editing. The date is removed on the server only
        /// when the user then saves, because DataRepasse is sent as DBNull while the picker is
        /// unchecked.
        /// </summary>
        private void btnAbrirLote_Click(object sender, EventArgs e)
        {            
            dtpDataRepasse.Checked = false;
            HabilitarBotaoSalvar();
            HabilitarEdicao();
        }

        /// <summary>
        /// Fires alongside SelectedIndexChanged for the same selection. Both only set the dirty
        /// state, so the repeat changes nothing.
        /// </summary>
        private void cboAgendaSubClassificacao_SelectedValueChanged(object sender, EventArgs e)
        {
            HabilitarBotaoSalvar();
        }

        private void cboMedicoEncaminhador_SelectedValueChanged(object sender, EventArgs e)
        {
            HabilitarBotaoSalvar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The combos, the lot number and the picker start disabled, and the lot number is also
        /// read-only. Only HabilitarEdicao enables the combos and the picker.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboAgendaSubClassificacao = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboMedicoEncaminhador = new System.Windows.Forms.ComboBox();
            this.txtNumeroLote = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDataRepasse = new System.Windows.Forms.DateTimePicker();
            this.btnFechar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.lblAvisoDataRepasse = new DevExpress.XtraEditors.LabelControl();
            this.btnAbrirLote = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cboAgendaSubClassificacao
            // 
            this.cboAgendaSubClassificacao.Enabled = false;
            this.cboAgendaSubClassificacao.FormattingEnabled = true;
            this.cboAgendaSubClassificacao.Location = new System.Drawing.Point(119, 33);
            this.cboAgendaSubClassificacao.Name = "cboAgendaSubClassificacao";
            this.cboAgendaSubClassificacao.Size = new System.Drawing.Size(235, 21);
            this.cboAgendaSubClassificacao.TabIndex = 2;
            this.cboAgendaSubClassificacao.SelectedIndexChanged += new System.EventHandler(this.cboAgendaSubClassificacao_SelectedIndexChanged);
            this.cboAgendaSubClassificacao.SelectedValueChanged += new System.EventHandler(this.cboAgendaSubClassificacao_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Parceiro:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Médico Assistente:";
            // 
            // cboMedicoEncaminhador
            // 
            this.cboMedicoEncaminhador.Enabled = false;
            this.cboMedicoEncaminhador.FormattingEnabled = true;
            this.cboMedicoEncaminhador.Location = new System.Drawing.Point(119, 59);
            this.cboMedicoEncaminhador.Name = "cboMedicoEncaminhador";
            this.cboMedicoEncaminhador.Size = new System.Drawing.Size(235, 21);
            this.cboMedicoEncaminhador.TabIndex = 5;
            this.cboMedicoEncaminhador.SelectedIndexChanged += new System.EventHandler(this.cboMedicoEncaminhador_SelectedIndexChanged);
            this.cboMedicoEncaminhador.SelectedValueChanged += new System.EventHandler(this.cboMedicoEncaminhador_SelectedValueChanged);
            // 
            // txtNumeroLote
            // 
            this.txtNumeroLote.Enabled = false;
            this.txtNumeroLote.Location = new System.Drawing.Point(119, 8);
            this.txtNumeroLote.Name = "txtNumeroLote";
            this.txtNumeroLote.ReadOnly = true;
            this.txtNumeroLote.Size = new System.Drawing.Size(85, 20);
            this.txtNumeroLote.TabIndex = 6;
            this.txtNumeroLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Número Lote:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Data Repasse:";
            // 
            // dtpDataRepasse
            // 
            this.dtpDataRepasse.Checked = false;
            this.dtpDataRepasse.CustomFormat = "d";
            this.dtpDataRepasse.Enabled = false;
            this.dtpDataRepasse.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataRepasse.Location = new System.Drawing.Point(119, 85);
            this.dtpDataRepasse.Name = "dtpDataRepasse";
            this.dtpDataRepasse.ShowCheckBox = true;
            this.dtpDataRepasse.Size = new System.Drawing.Size(100, 20);
            this.dtpDataRepasse.TabIndex = 9;
            this.dtpDataRepasse.ValueChanged += new System.EventHandler(this.dtpDataRepasse_ValueChanged);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(279, 150);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 10;
            this.btnFechar.TabStop = false;
            this.btnFechar.Text = "&Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Enabled = false;
            this.btnSalvar.Location = new System.Drawing.Point(198, 150);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 23);
            this.btnSalvar.TabIndex = 11;
            this.btnSalvar.TabStop = false;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // lblAvisoDataRepasse
            // 
            this.lblAvisoDataRepasse.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lblAvisoDataRepasse.Appearance.Options.UseForeColor = true;
            this.lblAvisoDataRepasse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAvisoDataRepasse.Location = new System.Drawing.Point(15, 115);
            this.lblAvisoDataRepasse.Name = "lblAvisoDataRepasse";
            this.lblAvisoDataRepasse.Size = new System.Drawing.Size(339, 26);
            this.lblAvisoDataRepasse.TabIndex = 12;
            this.lblAvisoDataRepasse.Text = "Aviso: enquanto a data de repasse estiver marcada, você não poderá adicionar ou remover prescrições deste lote.";
            this.lblAvisoDataRepasse.Visible = false;
            // 
            // btnAbrirLote
            // 
            this.btnAbrirLote.Location = new System.Drawing.Point(225, 84);
            this.btnAbrirLote.Name = "btnAbrirLote";
            this.btnAbrirLote.Size = new System.Drawing.Size(75, 21);
            this.btnAbrirLote.TabIndex = 13;
            this.btnAbrirLote.TabStop = false;
            this.btnAbrirLote.Text = "&Abrir Lote";
            this.btnAbrirLote.UseVisualStyleBackColor = true;
            this.btnAbrirLote.Visible = false;
            this.btnAbrirLote.Click += new System.EventHandler(this.btnAbrirLote_Click);
            // 
            // FrmDetalheLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.Controls.Add(this.btnAbrirLote);
            this.Controls.Add(this.lblAvisoDataRepasse);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.dtpDataRepasse);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNumeroLote);
            this.Controls.Add(this.cboMedicoEncaminhador);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboAgendaSubClassificacao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDetalheLote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detalhes do Lote";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDetalheLote_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Combo item that keeps the doctor's Id for selection and saving, while ToString supplies
        /// the displayed name.
        /// </summary>
        internal class MedicoEncaminhador
        {
            private int _id;
            private string _nome;

            public MedicoEncaminhador(int id, string nome)
            {
                _id = id;
                _nome = nome;
            }

            public int Id
            {
                get { return _id; }
                set { _id = value; }
            }

            public override string ToString()
            {
                return _nome;
            }
        }

        /// <summary>
        /// Combo item for the partner list: the Id is used for lookup and saving, and the
        /// description is what the combo displays.
        /// </summary>
        internal class AgendaSubClassificacao
        {
            private int _id;
            private string _descricao;

            public AgendaSubClassificacao(int id, string descricao)
            {
                _id = id;
                _descricao = descricao;
            }

            public int Id
            {
                get { return _id; }
                set { _id = value; }
            }

            public override string ToString()
            {
                return _descricao;
            }
        }
    }
}
