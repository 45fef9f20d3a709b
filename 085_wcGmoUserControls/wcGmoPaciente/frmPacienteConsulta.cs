/*
 * A patient search dialog that fills the grid from GetDataNomePaciente, either at once when the
 * caller passes NomePaciente or when Enter is pressed in the name box. OK is shown only when
 * RetornaDados is true. It fetches the focused row's detail with ConsultaPacienteDetalhe, stores
 * the first table under DTDados in pParametrosRetorno, and then closes with OK. Cancelar closes
 * without adding anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValreNia.Sistema;

namespace wcGmoPaciente
{
    /// <summary>
    /// Consulta de pacientes pelo nome (NomePaciente). Com RetornaDados, OK devolve em DTDados a tabela do
    /// paciente escolhido como ConsultaPacienteDetalhe a dá (a que usrSelecionaPaciente lê); Cancelar não devolve nada.
    /// </summary>
    public class frmPacienteConsulta : Inherited_Form
    {
        /// <summary>
        /// Written only by RetornarSelecionado; callers read it through pParametrosRetorno after
        /// the dialog returns OK.
        /// </summary>
        private Parametros cParRet = new Parametros();
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraGrid.GridControl gcPaciente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colNascimento;
        private DevExpress.XtraGrid.Columns.GridColumn colCPF;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        public Parametros pParametrosRetorno { get { return cParRet; } }

        public frmPacienteConsulta(Sistema pSistema, Parametros pParametros)
        {
            InitializeComponent();
            this.cSis = pSistema;

            // btnOK starts hidden, so without RetornaDados the dialog can only browse. The value
            // must be something Convert.ToBoolean accepts, such as true or "True".
            if (pParametros != null && pParametros.pContainsItemDados("RetornaDados"))
            {
                this.btnOK.Visible = Convert.ToBoolean(pParametros.pGetItemDados("RetornaDados").Valor);
            }
            // This search runs inside the constructor before the form is shown, so a service
            // failure surfaces as an exception from new frmPacienteConsulta.
            if (pParametros != null && pParametros.pContainsItemDados("NomePaciente"))
            {
                this.txtNome.Text = pParametros.pGetItemDados("NomePaciente").Valor.ToString().Trim();
                Consulta();
            }
        }

        private void Consulta()
        {
            try
            {
                wcGmoUserControls.Paciente.Paciente ws = (wcGmoUserControls.Paciente.Paciente)cSis.CriarWebService(typeof(wcGmoUserControls.Paciente.Paciente));
                // Pacientes ativos, passivos e em óbito, de qualquer status.
                this.gcPaciente.DataSource = ws.GetDataNomePaciente(cSis.SessaoInfoGerar(), this.txtNome.Text.Trim(), "S", "S", "S", "");
            }
            catch (Exception e_)
            {
                // Any failure, including creating the proxy, is rethrown with a fixed message and
                // the original as InnerException.
                throw new Exception("Erro ao consultar paciente. Contate a equipe de suporte.", e_);
            }
        }

        private void RetornarSelecionado()
        {
            DataRow lLinha = this.gvPaciente.GetFocusedDataRow();
            // With no focused row (for example, an empty result), OK does nothing and the dialog
            // stays open.
            if (lLinha == null)
            {
                return;
            }

            wcGmoUserControls.Paciente.Paciente ws = (wcGmoUserControls.Paciente.Paciente)cSis.CriarWebService(typeof(wcGmoUserControls.Paciente.Paciente));
            // The lookup uses the row's IdPaciente column, so the search result must carry it even
            // though the grid shows no such column.
            wcGmoUserControls.Paciente.DTO dto = ws.ConsultaPacienteDetalhe(cSis.SessaoInfoGerar(), lLinha["IdPaciente"].ToString());
            // RowsAfected below 1 means no detail row came back, and it is treated the same as a
            // reported error.
            if (dto.DeuErro || dto.RowsAfected < 1)
            {
                throw new Exception("Erro ao consultar dados do paciente: " + dto.Mensagem);
            }

            // DialogResult is set only after DTDados is stored, so a caller never sees OK without
            // it.
            cParRet.pAddItemDados("DTDados", dto.DataSet.Tables[0]);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void txtNome_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Consulta();
                // Marks Enter as handled, so the editor does no further processing of it.
                e.Handled = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            RetornarSelecionado();
        }

        private void InitializeComponent()
        {
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.gcPaciente = new DevExpress.XtraGrid.GridControl();
            this.gvPaciente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNascimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(12, 15);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(60, 12);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(512, 20);
            this.txtNome.TabIndex = 0;
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNome_KeyDown);
            // 
            // gcPaciente
            // 
            this.gcPaciente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPaciente.Location = new System.Drawing.Point(12, 42);
            this.gcPaciente.MainView = this.gvPaciente;
            this.gcPaciente.Name = "gcPaciente";
            this.gcPaciente.Size = new System.Drawing.Size(560, 270);
            this.gcPaciente.TabIndex = 1;
            // 
            // gvPaciente
            // 
            this.gvPaciente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNome,
            this.colNascimento,
            this.colCPF});
            this.gvPaciente.GridControl = this.gcPaciente;
            this.gvPaciente.Name = "gvPaciente";
            this.gvPaciente.OptionsBehavior.Editable = false;
            this.gvPaciente.OptionsView.ShowGroupPanel = false;
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            this.colNome.Width = 300;
            // 
            // colNascimento
            // 
            this.colNascimento.Caption = "Nascimento";
            this.colNascimento.FieldName = "Nascimento";
            this.colNascimento.Name = "colNascimento";
            this.colNascimento.Visible = true;
            this.colNascimento.VisibleIndex = 1;
            this.colNascimento.Width = 120;
            // 
            // colCPF
            // 
            this.colCPF.Caption = "CPF";
            this.colCPF.FieldName = "CPF";
            this.colCPF.Name = "colCPF";
            this.colCPF.Visible = true;
            this.colCPF.VisibleIndex = 2;
            this.colCPF.Width = 110;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(416, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(497, 322);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            // 
            // frmPacienteConsulta
            // 
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(584, 357);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.gcPaciente);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmPacienteConsulta";
            this.Text = "Consulta de Pacientes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
