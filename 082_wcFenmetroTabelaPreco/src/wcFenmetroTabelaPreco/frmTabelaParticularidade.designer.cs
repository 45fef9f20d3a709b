using DevExpress.XtraEditors.Repository;
namespace wcFenmetroTabelaPreco
{
    partial class frmTabelaParticularidade
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNovaDescricao = new ZenreNex.Label(this.components);
            this.lblCodigo = new ZenreNex.Label(this.components);
            this.lblQtdeCH = new ZenreNex.Label(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.tabelaExameBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtQtdeCH = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtDescricao = new ZenreNex.Label(this.components);
            this.lblDescricaoExame = new ZenreNex.Label(this.components);
            this.cmdGravar = new ZenreNex.Button(this.components);
            this.cmdCancelar = new ZenreNex.Button(this.components);
            this.lblTabelas = new ZenreNex.Label(this.components);
            this.lookUpTabelas = new DevExpress.XtraEditors.LookUpEdit();

            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelaExameBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpTabelas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNovaDescricao
            // 
            this.lblNovaDescricao.AutoSize = true;
            this.lblNovaDescricao.Location = new System.Drawing.Point(6, 50);
            this.lblNovaDescricao.Name = "lblNovaDescricao";
            this.lblNovaDescricao.Size = new System.Drawing.Size(111, 13);
            this.lblNovaDescricao.TabIndex = 2;
            this.lblNovaDescricao.Text = "Descrição específica:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(71, 76);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 4;
            this.lblCodigo.Text = "Código:";
            // 
            // lblQtdeCH
            // 
            this.lblQtdeCH.AutoSize = true;
            this.lblQtdeCH.Location = new System.Drawing.Point(16, 104);
            this.lblQtdeCH.Name = "lblQtdeCH";
            this.lblQtdeCH.Size = new System.Drawing.Size(98, 13);
            this.lblQtdeCH.TabIndex = 6;
            this.lblQtdeCH.Text = "Quantidade de CH:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lookUpTabelas);
            this.groupBox1.Controls.Add(this.lblTabelas);
            this.groupBox1.Controls.Add(this.txtDescricao);
            this.groupBox1.Controls.Add(this.txtQtdeCH);
            this.groupBox1.Controls.Add(this.txtCodigo);
            this.groupBox1.Controls.Add(this.lbltxtDescricao);
            this.groupBox1.Controls.Add(this.lblDescricaoExame);
            this.groupBox1.Controls.Add(this.lblNovaDescricao);
            this.groupBox1.Controls.Add(this.lblCodigo);
            this.groupBox1.Controls.Add(this.lblQtdeCH);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 163);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Particularidades do Exame na Tabela:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tabelaExameBindingSource, "DescricaoExame", true));
            this.txtDescricao.Location = new System.Drawing.Point(123, 47);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 140;
            this.txtDescricao.Size = new System.Drawing.Size(285, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.EditValueChanged += new System.EventHandler(this.txtDescricao_EditValueChanged);
            // 
            // tabelaExameBindingSource
            // 
            this.tabelaExameBindingSource.DataMember = "TabelaExame";
            this.tabelaExameBindingSource.DataSource = typeof(wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco);
            // 
            // txtQtdeCH
            // 
            this.txtQtdeCH.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tabelaExameBindingSource, "QtdeCH", true));
            this.txtQtdeCH.Location = new System.Drawing.Point(120, 101);
            this.txtQtdeCH.Name = "txtQtdeCH";
            this.txtQtdeCH.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtQtdeCH.Properties.Appearance.Options.UseBackColor = true;
            this.txtQtdeCH.Properties.Mask.EditMask = "n4";
            this.txtQtdeCH.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQtdeCH.Properties.MaxLength = 10;
            this.txtQtdeCH.Size = new System.Drawing.Size(100, 20);
            this.txtQtdeCH.TabIndex = 7;
            this.txtQtdeCH.EditValueChanged += new System.EventHandler(this.txtQtdeCH_EditValueChanged);
            // 
            // txtCodigo
            // 
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tabelaExameBindingSource, "Codigo", true));
            this.txtCodigo.Location = new System.Drawing.Point(120, 73);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodigo.Properties.MaxLength = 8;
            this.txtCodigo.Size = new System.Drawing.Size(100, 20);
            this.txtCodigo.TabIndex = 5;
            this.txtCodigo.EditValueChanged += new System.EventHandler(this.txtCodigo_EditValueChanged);
            // 
            // lbltxtDescricao
            // 
            this.lbltxtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbltxtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tabelaExameBindingSource, "Descricao", true));
            this.lbltxtDescricao.Location = new System.Drawing.Point(120, 28);
            this.lbltxtDescricao.Name = "lbltxtDescricao";
            this.lbltxtDescricao.Size = new System.Drawing.Size(274, 13);
            this.lbltxtDescricao.TabIndex = 1;
            this.lbltxtDescricao.Text = "lbltxtDescricao";
            // 
            // lblDescricaoExame
            // 
            this.lblDescricaoExame.AutoSize = true;
            this.lblDescricaoExame.Location = new System.Drawing.Point(6, 28);
            this.lblDescricaoExame.Name = "lblDescricaoExame";
            this.lblDescricaoExame.Size = new System.Drawing.Size(108, 13);
            this.lblDescricaoExame.TabIndex = 0;
            this.lblDescricaoExame.Text = "Descrição do Exame:";
            // 
            // cmdGravar
            // 
            this.cmdGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGravar.Location = new System.Drawing.Point(261, 181);
            this.cmdGravar.Name = "cmdGravar";
            this.cmdGravar.Size = new System.Drawing.Size(80, 24);
            this.cmdGravar.TabIndex = 1;
            this.cmdGravar.Text = "&Gravar";
            this.cmdGravar.UseVisualStyleBackColor = true;
            this.cmdGravar.Click += new System.EventHandler(this.cmdGravar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancelar.Location = new System.Drawing.Point(347, 181);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(76, 24);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdFechar_Click);
            // 
            // lblTabelas
            // 
            this.lblTabelas.AutoSize = true;
            this.lblTabelas.Location = new System.Drawing.Point(1, 133);
            this.lblTabelas.Name = "lblTabelas";
            this.lblTabelas.Size = new System.Drawing.Size(116, 13);
            this.lblTabelas.TabIndex = 8;
            this.lblTabelas.Text = "Selecione uma Tabela:";
            this.lblTabelas.Visible = false;
            // 
            // lookUpTabelas
            // 
            this.lookUpTabelas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpTabelas.Location = new System.Drawing.Point(120, 130);
            this.lookUpTabelas.Name = "lookUpTabelas";
            this.lookUpTabelas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpTabelas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdTabela", "IdTabela", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Tabela", "Tabela"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lookUpTabelas.Properties.DisplayMember = "Tabela";
            this.lookUpTabelas.Properties.NullText = "<Selecionar>";
            this.lookUpTabelas.Properties.ValueMember = "IdTabela";
            this.lookUpTabelas.Size = new System.Drawing.Size(288, 20);
            this.lookUpTabelas.TabIndex = 9;
            this.lookUpTabelas.Visible = false;
            this.lookUpTabelas.EditValueChanged += new System.EventHandler(this.lookUpTabelas_EditValueChanged);

            // 
            // frmTabelaParticularidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(435, 208);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdGravar);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmTabelaParticularidade";
            this.Text = "Configuração de particularidades";
            this.Activated += new System.EventHandler(this.frmTabelaParticularidade_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelaExameBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdeCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpTabelas.Properties)).EndInit();
            this.ResumeLayout(false);            
        }

        #endregion

        private ZenreNex.Label lblNovaDescricao;
        private ZenreNex.Label lblCodigo;
        private ZenreNex.Label lblQtdeCH;
        private System.Windows.Forms.GroupBox groupBox1;
        private ZenreNex.Button cmdGravar;
        private ZenreNex.Button cmdCancelar;
        private ZenreNex.Label lblDescricaoExame;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private DevExpress.XtraEditors.TextEdit txtQtdeCH;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private System.Windows.Forms.BindingSource tabelaExameBindingSource;
        private ZenreNex.Label lbltxtDescricao;
        private DevExpress.XtraEditors.LookUpEdit lookUpTabelas;
        private ZenreNex.Label lblTabelas;
    }
}
