/*
 * Lets the user move exams into or out of one price group using two grids: the upper grid lists
 * exams not linked to the group and the lower grid lists linked ones. The constructor reads the
 * group id from the parameters and calls lCarrega, which fetches both lists from the GrupoPreco
 * web service and enables each arrow button only when its source grid has rows. Each arrow button
 * turns the selected rows of its source grid into a DataSet through lMontaDataSet and sends it to
 * the service to insert or delete. It then reloads both grids so they show the server's state.
 */
using System;
using ValreNia.Sistema;
using wcFenmetroGrupoPreco.GrupoPreco;

namespace wcFenmetroGrupoPreco
{
    public class frmGrupoCustoExames: lbSistema.Inherited_Form
    {
        /// <summary>
        /// Set once in the constructor and written into every row that lMontaDataSet builds, so
        /// both insert and delete always act on this one group.
        /// </summary>
        private int cIdGrupoPreco;               /*IdGrupoPreco recebido de parâmetro*/

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton cmdDown;
        private DevExpress.XtraEditors.SimpleButton cmdUp;
        private DevExpress.XtraGrid.GridControl grdExamesIn;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExamesIn;
        private DevExpress.XtraGrid.GridControl grdExamesNaoVinculados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExamesNaoVinculados;
        private DevExpress.XtraEditors.SimpleButton cmdFechar;
        private System.Windows.Forms.BindingSource grupoPrecoExamesJoinBindingSource1;
        private System.Windows.Forms.BindingSource grupoPrecoExamesJoinBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
    
        public frmGrupoCustoExames(Sistema pSis, Parametros pParametros)
        {          
            InitializeComponent();

            cSis = pSis;           

            if (pParametros != null)
            {                
                // If the key is missing, no exception is raised and lCarrega never runs, so both
                // grids stay without data.
                if (pParametros["DADOS"].ContainsKey("IdGrupoPreco"))
                {
                    cIdGrupoPreco = Convert.ToInt32(pParametros[pParametros.pGrupoDados]["IdGrupoPreco"].Valor);                    

                    lCarrega();
                }                
            }
            else
            {
                throw new Exception("Dados necessários para o carregamento da tela não foram enviados.");
            }                        
        }

        /// <summary>
        /// Replaces both grid data sources with fresh tables on every call, then syncs the buttons;
        /// with 0 unlinked and 3 linked rows, cmdDown is disabled and cmdUp enabled.
        /// </summary>
        private void lCarrega()
        {
            var neGrupoPreco = (GrupoPreco.GrupoPreco)cSis.CriarWebService(typeof(GrupoPreco.GrupoPreco));

            dsGrupoPreco.GrupoPrecoExamesJoinDataTable MainTable = neGrupoPreco.GetExamesNotInGrupoPreco(cSis.SessaoInfoGerar(), cIdGrupoPreco);
            dsGrupoPreco.GrupoPrecoExamesJoinDataTable JoinTable = neGrupoPreco.GetExamesByGrupoPreco(cSis.SessaoInfoGerar(), cIdGrupoPreco);

            grdExamesNaoVinculados.DataSource = MainTable;
            grdExamesIn.DataSource = JoinTable;
            
            if (gridViewExamesNaoVinculados.RowCount == 0)
            {
                cmdDown.Enabled = false;
            }
            else
            {
                cmdDown.Enabled = true;
            }

            if (gridViewExamesIn.RowCount == 0)
            {
                cmdUp.Enabled = false;
            }
            else
            {
                cmdUp.Enabled = true;
            }

        }

        /// <summary>
        /// Deletes the links for the rows selected in the linked grid, then reloads both lists from
        /// the service.
        /// </summary>
        private void cmdUp_Click(object sender, EventArgs e)
        {
            var neGrupoPreco = (GrupoPreco.GrupoPreco)cSis.CriarWebService(typeof(GrupoPreco.GrupoPreco));
            neGrupoPreco.DeleteGrupoPrecoExames(cSis.SessaoInfoGerar(), lMontaDataSet(gridViewExamesIn));
            lCarrega();
        }

        /// <summary>
        /// Builds one table with a row per selected row, each pairing cIdGrupoPreco with that row's
        /// IdExame; selecting exams 5 and 9 in group 2 yields rows (2,5) and (2,9). With no
        /// selection, the empty table is still returned.
        /// </summary>
        private System.Data.DataSet lMontaDataSet(DevExpress.XtraGrid.Views.Grid.GridView pGridView)
        {
            var lRows = pGridView.GetSelectedRows();

            var Ds = new System.Data.DataSet();
            var dt = new System.Data.DataTable();
            dt.Columns.Add("IdGrupoPreco", typeof(int));
            dt.Columns.Add("IdExame",typeof(int));

            foreach (var Row in lRows)
            {
                // GetSelectedRows returns row handles, so each handle is mapped back to its
                // DataRow to read IdExame.
                var dataRow = pGridView.GetDataRow(Row);
                var dr = dt.NewRow();
                dr["IdGrupoPreco"] = cIdGrupoPreco;
                dr["IdExame"] = dataRow["IdExame"];
                dt.Rows.Add(dr);
            }

            Ds.Tables.Add(dt);

            return Ds;
        }

        /// <summary>
        /// Links the selected unlinked exams to the group, then reloads both grids.
        /// </summary>
        private void cmdDown_Click(object sender, EventArgs e)
        {
            var neGrupoPreco = (GrupoPreco.GrupoPreco)cSis.CriarWebService(typeof(GrupoPreco.GrupoPreco));
            neGrupoPreco.InsertGrupoPrecoExames(cSis.SessaoInfoGerar(), lMontaDataSet(gridViewExamesNaoVinculados));
            lCarrega();
        }

        private void cmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.cmdDown = new DevExpress.XtraEditors.SimpleButton();
            this.cmdUp = new DevExpress.XtraEditors.SimpleButton();
            this.grdExamesIn = new DevExpress.XtraGrid.GridControl();
            this.grupoPrecoExamesJoinBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewExamesIn = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescricao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdExamesNaoVinculados = new DevExpress.XtraGrid.GridControl();
            this.grupoPrecoExamesJoinBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewExamesNaoVinculados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdExamesIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoPrecoExamesJoinBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExamesIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdExamesNaoVinculados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoPrecoExamesJoinBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExamesNaoVinculados)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdDown
            // 
            this.cmdDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdDown.Appearance.Font = new System.Drawing.Font("Wingdings 3", 14F);
            this.cmdDown.Appearance.Options.UseFont = true;
            this.cmdDown.Location = new System.Drawing.Point(247, 186);
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Size = new System.Drawing.Size(28, 28);
            this.cmdDown.TabIndex = 12;
            this.cmdDown.Text = "ä";
            this.cmdDown.ToolTip = "Adiciona o(s) dicionário(s) selecionado(s) para o modelo";
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // cmdUp
            // 
            this.cmdUp.Appearance.Font = new System.Drawing.Font("Wingdings 3", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.cmdUp.Appearance.Options.UseFont = true;
            this.cmdUp.Location = new System.Drawing.Point(290, 186);
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Size = new System.Drawing.Size(28, 28);
            this.cmdUp.TabIndex = 11;
            this.cmdUp.Text = "ã";
            this.cmdUp.ToolTip = "Remove o(s) dicionário(s) selecionado(s) para o modelo";
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // grdExamesIn
            // 
            this.grdExamesIn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdExamesIn.DataSource = this.grupoPrecoExamesJoinBindingSource1;
            this.grdExamesIn.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdExamesIn.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdExamesIn.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdExamesIn.EmbeddedNavigator.Buttons.EndEdit.ImageIndex = 11;
            this.grdExamesIn.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdExamesIn.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdExamesIn.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdExamesIn.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdExamesIn.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdExamesIn.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdExamesIn.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdExamesIn.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdExamesIn.Location = new System.Drawing.Point(10, 220);
            this.grdExamesIn.MainView = this.gridViewExamesIn;
            this.grdExamesIn.Name = "grdExamesIn";
            this.grdExamesIn.Size = new System.Drawing.Size(578, 174);
            this.grdExamesIn.TabIndex = 10;
            this.grdExamesIn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExamesIn});
            // 
            // grupoPrecoExamesJoinBindingSource1
            // 
            this.grupoPrecoExamesJoinBindingSource1.DataMember = "GrupoPrecoExamesJoin";
            this.grupoPrecoExamesJoinBindingSource1.DataSource = typeof(wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco);
            // 
            // gridViewExamesIn
            // 
            this.gridViewExamesIn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricao1});
            this.gridViewExamesIn.GridControl = this.grdExamesIn;
            this.gridViewExamesIn.Name = "gridViewExamesIn";
            this.gridViewExamesIn.OptionsSelection.MultiSelect = true;
            this.gridViewExamesIn.OptionsView.ShowGroupPanel = false;
            // 
            // colDescricao1
            // 
            this.colDescricao1.Caption = "Exames vinculados";
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.OptionsColumn.AllowEdit = false;
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 0;
            // 
            // grdExamesNaoVinculados
            // 
            this.grdExamesNaoVinculados.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdExamesNaoVinculados.DataSource = this.grupoPrecoExamesJoinBindingSource;
            this.grdExamesNaoVinculados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdExamesNaoVinculados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdExamesNaoVinculados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdExamesNaoVinculados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdExamesNaoVinculados.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdExamesNaoVinculados.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdExamesNaoVinculados.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdExamesNaoVinculados.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdExamesNaoVinculados.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdExamesNaoVinculados.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdExamesNaoVinculados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdExamesNaoVinculados.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 16, true, true, "Inclui o(s) dicionário(s) selecionado(s) para o modelo", "Down")});
            this.grdExamesNaoVinculados.Location = new System.Drawing.Point(10, 6);
            this.grdExamesNaoVinculados.MainView = this.gridViewExamesNaoVinculados;
            this.grdExamesNaoVinculados.Name = "grdExamesNaoVinculados";
            this.grdExamesNaoVinculados.Size = new System.Drawing.Size(578, 174);
            this.grdExamesNaoVinculados.TabIndex = 9;
            this.grdExamesNaoVinculados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExamesNaoVinculados});
            // 
            // grupoPrecoExamesJoinBindingSource
            // 
            this.grupoPrecoExamesJoinBindingSource.DataMember = "GrupoPrecoExamesJoin";
            this.grupoPrecoExamesJoinBindingSource.DataSource = typeof(wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco);
            // 
            // gridViewExamesNaoVinculados
            // 
            this.gridViewExamesNaoVinculados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricao});
            this.gridViewExamesNaoVinculados.GridControl = this.grdExamesNaoVinculados;
            this.gridViewExamesNaoVinculados.Name = "gridViewExamesNaoVinculados";
            this.gridViewExamesNaoVinculados.OptionsBehavior.Editable = false;
            this.gridViewExamesNaoVinculados.OptionsSelection.MultiSelect = true;
            this.gridViewExamesNaoVinculados.OptionsView.ShowGroupPanel = false;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Exames não vinculados";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.OptionsColumn.AllowEdit = false;
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdFechar.Location = new System.Drawing.Point(513, 406);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(75, 23);
            this.cmdFechar.TabIndex = 15;
            this.cmdFechar.Text = "&Fechar";
            this.cmdFechar.Click += new System.EventHandler(this.cmdFechar_Click);
            // 
            // frmGrupoCustoExames
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(605, 434);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdUp);
            this.Controls.Add(this.grdExamesIn);
            this.Controls.Add(this.grdExamesNaoVinculados);
            this.Controls.Add(this.cmdDown);
            this.Name = "frmGrupoCustoExames";
            this.Text = "Preços de CHs - Exames";
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdExamesIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoPrecoExamesJoinBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExamesIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdExamesNaoVinculados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoPrecoExamesJoinBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExamesNaoVinculados)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
