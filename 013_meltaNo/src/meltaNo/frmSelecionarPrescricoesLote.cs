/*
 * Lets the user pick prescriptions to attach to one repasse lot. The lot row passed in supplies
 * the lot id and its IdAgendaSubClassificacao. The form loads every prescription without a lot
 * from the Financeiro service, keeps the checked-off ones for that subclassification, and adds a
 * Selecionado column bound to the grid's checkbox. On Vincular it sends the service a DataSet
 * naming the lot and the chosen prescriptions, then closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

using meltaNo.WebServiceFinanceiro;
using ValreNia.Sistema;

namespace meltaNo
{
    /// <summary>
    /// Escolha das prescrições a vincular a um lote de repasse: lista as prescrições conferidas, ainda sem lote,
    /// do parceiro do lote, e vincula as marcadas.
    /// </summary>
    public class frmSelecionarPrescricoesLote : Form
    {
        private Sistema _sistema;
        private int _idLoteRepasse;
        private DataTable _dtPrescricoes;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvPrescricoes;
        private System.Windows.Forms.Button btnVincular;
        private System.Windows.Forms.Button btnCancelar;

        /// <summary>
        /// Builds only the controls; no lot or prescriptions are loaded.
        /// </summary>
        public frmSelecionarPrescricoesLote()
        {
            InitializeComponent();
        }

        /// <param name="linhaLote">Linha do lote na grade de lotes (IdLoteRepasse, IdAgendaSubClassificacao).</param>
        public frmSelecionarPrescricoesLote(Sistema sistema, DataRow linhaLote)
        {
            InitializeComponent();

            _sistema = sistema;
            // Both columns of linhaLote must hold values convertible to int.
            _idLoteRepasse = Convert.ToInt32(linhaLote["IdLoteRepasse"]);
            this.Text = string.Format("Vincular Prescrições ao Lote {0:n0}", _idLoteRepasse);

            CarregarPrescricoes(Convert.ToInt32(linhaLote["IdAgendaSubClassificacao"]));
        }

        private void CarregarPrescricoes(int idAgendaSubClassificacao)
        {
            var wc = (Financeiro)_sistema.CriarWebService(typeof(Financeiro));
            var ds = wc.CriaDataSetPrescricoesSemLoteRepasse(_sistema.SessaoInfoGerar());

            var dv = new DataView(ds.Tables["PrescricaoRepasse"]);
            // Keeps rows whose Conferido is 'S' for the lot's subclassification; {0:0} writes the
            // id without separators, e.g. 1234 becomes "IdAgendaSubClassificacao = 1234".
            dv.RowFilter = string.Format("Conferido = 'S' AND IdAgendaSubClassificacao = {0:0}", idAgendaSubClassificacao);
            // ToTable copies the filtered rows, so the added column stays off the service's
            // DataSet.
            _dtPrescricoes = dv.ToTable();
            // DefaultValue only fills rows added later, so existing rows are set to false one by
            // one. Without that they hold DBNull, and Convert.ToBoolean in btnVincular_Click would
            // throw.
            _dtPrescricoes.Columns.Add("Selecionado", typeof(bool)).DefaultValue = false;
            foreach (DataRow row in _dtPrescricoes.Rows)
            {
                row["Selecionado"] = false;
            }

            dgvPrescricoes.DataSource = _dtPrescricoes;
        }

        private void btnVincular_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit still in progress, so the last click reaches _dtPrescricoes.
            dgvPrescricoes.EndEdit();

            var ds = new DataSet();

            var dtLote = ds.Tables.Add("LoteRepasse");
            dtLote.Columns.Add("IdLoteRepasse", typeof(int));
            var linha = dtLote.NewRow();
            linha["IdLoteRepasse"] = _idLoteRepasse;
            dtLote.Rows.Add(linha);
            // Accepting the rows sends them with Unchanged state rather than Added.
            linha.AcceptChanges();

            var dt = ds.Tables.Add("PrescricaoRepasse");
            dt.Columns.Add("IdLoteRepasse", typeof(int));
            dt.Columns.Add("IdPrescricao", typeof(int));
            foreach (DataRow row in _dtPrescricoes.Rows)
            {
                if (Convert.ToBoolean(row["Selecionado"]))
                {
                    linha = dt.NewRow();
                    linha["IdLoteRepasse"] = _idLoteRepasse;
                    linha["IdPrescricao"] = row["IdPrescricao"];
                    dt.Rows.Add(linha);
                    linha.AcceptChanges();
                }
            }

            // With nothing checked, the form warns and stays open, and the service is not called.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Selecione ao menos uma prescrição.",
                    _sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var wc = (Financeiro)_sistema.CriarWebService(typeof(Financeiro));
            wc.VincularDesvincularPrescricaoDoLoteRepasse(_sistema.SessaoInfoGerar(), ds);

            // Setting DialogResult closes a modally shown form and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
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
        /// AutoGenerateColumns is off, so only these six columns appear, and the checkbox bound to
        /// Selecionado is the only editable one.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvPrescricoes = new System.Windows.Forms.DataGridView();
            this.btnVincular = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescricoes)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPrescricoes
            // 
            this.dgvPrescricoes.AllowUserToAddRows = false;
            this.dgvPrescricoes.AllowUserToDeleteRows = false;
            this.dgvPrescricoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPrescricoes.AutoGenerateColumns = false;
            this.dgvPrescricoes.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn { DataPropertyName = "Selecionado", HeaderText = "", Width = 32 });
            this.dgvPrescricoes.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "DataPrescricao", HeaderText = "Data Prescrição", ReadOnly = true, Width = 100 });
            this.dgvPrescricoes.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "NomePaciente", HeaderText = "Paciente", ReadOnly = true, Width = 180 });
            this.dgvPrescricoes.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "NomeMedicoAssistente", HeaderText = "Médico Assistente", ReadOnly = true, Width = 150 });
            this.dgvPrescricoes.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "VlMedicamento", HeaderText = "Vlr. Medicamento", ReadOnly = true, Width = 100 });
            this.dgvPrescricoes.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "VlMaterial", HeaderText = "Vlr. Material", ReadOnly = true, Width = 90 });
            this.dgvPrescricoes.Location = new System.Drawing.Point(8, 8);
            this.dgvPrescricoes.Name = "dgvPrescricoes";
            this.dgvPrescricoes.RowHeadersVisible = false;
            this.dgvPrescricoes.Size = new System.Drawing.Size(684, 300);
            this.dgvPrescricoes.TabIndex = 0;
            // 
            // btnVincular
            // 
            this.btnVincular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVincular.Location = new System.Drawing.Point(536, 316);
            this.btnVincular.Name = "btnVincular";
            this.btnVincular.Size = new System.Drawing.Size(75, 23);
            this.btnVincular.TabIndex = 1;
            this.btnVincular.Text = "&Vincular";
            this.btnVincular.UseVisualStyleBackColor = true;
            this.btnVincular.Click += new System.EventHandler(this.btnVincular_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(617, 316);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmSelecionarPrescricoesLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 347);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnVincular);
            this.Controls.Add(this.dgvPrescricoes);
            this.MinimizeBox = false;
            this.Name = "frmSelecionarPrescricoesLote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vincular Prescrições ao Lote";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescricoes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
