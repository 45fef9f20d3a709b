/*
 * Lists the plans that the Convenio web service returns for the IdConvenio passed in the
 * parameters, and lets the user pick one. Selecting a focused row puts its IdPlano and Plano into
 * a new Parametros, exposes it through pParametrosRetorno and closes with DialogResult.OK. Fechar
 * closes with Cancel and does not touch that property.
 */
using System;
using ValreNia.Sistema;

namespace wcFenmetroGrupoPreco
{
    public class frmPlanos: lbSistema.Inherited_Form
    {
        private int cIdConvenio;                 /*IdConvenio recebido de parâmetro*/
        /// <summary>
        /// Stays null until a selection succeeds, so callers need an OK result before reading
        /// pParametrosRetorno.
        /// </summary>
        private Parametros cParametrosRetorno;   /*DADOS contendo ID e nome do plano selecionado*/

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdPlanos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlanos;
        private DevExpress.XtraEditors.SimpleButton cmdFechar;
        private DevExpress.XtraEditors.SimpleButton cmdSelecionar;
        private DevExpress.XtraGrid.Columns.GridColumn colPlano;

        public Parametros pParametrosRetorno
        {
            get { return cParametrosRetorno; }
        }

        public frmPlanos(Sistema pSis, Parametros pParametros)
        {          
            InitializeComponent();

            cSis = pSis;           

            if (pParametros != null)
            {                
                // Without the key no plans are loaded and the grid stays empty.
                if (pParametros["DADOS"].ContainsKey("IdConvenio"))
                {
                    cIdConvenio = Convert.ToInt32(pParametros[pParametros.pGrupoDados]["IdConvenio"].Valor);                    

                    lCarrega();
                }                
            }
            else
            {
                throw new Exception("Dados necessários para o carregamento da tela não foram enviados.");
            }                        
        }

        private void lCarrega()
        {
            // The returned table is bound as is, so the Plano column and the later reads of
            // IdPlano and Plano depend on those column names being in it.
            System.Data.DataTable dtPlanos = ((Convenio.Convenio)cSis.CriarWebService(typeof(Convenio.Convenio))).GetPlanos(cSis.SessaoInfoGerar(), cIdConvenio);

            grdPlanos.DataSource = dtPlanos;
        }

        private void cmdFechar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void cmdSelecionar_Click(object sender, EventArgs e)
        {
            // Only non-negative handles point at data rows; otherwise, for example on an empty
            // grid, the click does nothing and the form stays open.
            if (gridViewPlanos.FocusedRowHandle > -1)
            {
                // A new object is built on each selection, so nothing from an earlier choice
                // carries over.
                cParametrosRetorno = new Parametros();
                cParametrosRetorno.pAddItemDados("IdPlano", gridViewPlanos.GetFocusedDataRow()["IdPlano"]);
                cParametrosRetorno.pAddItemDados("Plano",   gridViewPlanos.GetFocusedDataRow()["Plano"]);

                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }                                    
        }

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
            this.components = new System.ComponentModel.Container();
            this.grdPlanos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlanos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdFechar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSelecionar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlanos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanos)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPlanos
            // 
            this.grdPlanos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdPlanos.Location = new System.Drawing.Point(12, 12);
            this.grdPlanos.MainView = this.gridViewPlanos;
            this.grdPlanos.Name = "grdPlanos";
            this.grdPlanos.Size = new System.Drawing.Size(368, 333);
            this.grdPlanos.TabIndex = 0;
            this.grdPlanos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlanos});
            // 
            // gridViewPlanos
            // 
            this.gridViewPlanos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlano});
            this.gridViewPlanos.GridControl = this.grdPlanos;
            this.gridViewPlanos.Name = "gridViewPlanos";
            this.gridViewPlanos.OptionsView.ShowGroupPanel = false;
            // 
            // colPlano
            // 
            this.colPlano.Caption = "Descrição do Plano";
            this.colPlano.FieldName = "Plano";
            this.colPlano.Name = "colPlano";
            this.colPlano.OptionsColumn.AllowEdit = false;
            this.colPlano.Visible = true;
            this.colPlano.VisibleIndex = 0;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdFechar.Location = new System.Drawing.Point(305, 351);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(75, 23);
            this.cmdFechar.TabIndex = 1;
            this.cmdFechar.Text = "&Fechar";
            this.cmdFechar.Click += new System.EventHandler(this.cmdFechar_Click);
            // 
            // cmdSelecionar
            // 
            this.cmdSelecionar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdSelecionar.Location = new System.Drawing.Point(224, 351);
            this.cmdSelecionar.Name = "cmdSelecionar";
            this.cmdSelecionar.Size = new System.Drawing.Size(75, 23);
            this.cmdSelecionar.TabIndex = 2;
            this.cmdSelecionar.Text = "&Selecionar";
            this.cmdSelecionar.Click += new System.EventHandler(this.cmdSelecionar_Click);
            // 
            // frmPlanos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(392, 386);
            this.Controls.Add(this.cmdSelecionar);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.grdPlanos);
            this.Name = "frmPlanos";
            this.Text = "Planos - Convênio";
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlanos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
