partial class frmBancoDetalhe
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	#region Windows Form Designer generated code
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

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.dsBanco = new System.Data.DataSet();
		this.BANCO = new System.Data.DataTable();
		this.dataColumn1 = new System.Data.DataColumn();
		this.dataColumn5 = new System.Data.DataColumn();
		this.dataColumn6 = new System.Data.DataColumn();
		this.dataColumn7 = new System.Data.DataColumn();
		this.labelDescricao = new ZenreNex.Label(this.components);
		this.textBoxDescricao = new ZenreNex.TextBox(this.components);
		this.cmdCancelar = new ZenreNex.Button(this.components);
		this.cmdGravar = new ZenreNex.Button(this.components);
		this.comboBoxTipoBanco = new ZenreNex.ComboBox(this.components);
		this.labelTipoBanco = new ZenreNex.Label(this.components);
		this.labelCodigo = new ZenreNex.Label(this.components);
		this.textBoxCodigo = new ZenreNex.TextBox(this.components);
		((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dsBanco)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.BANCO)).BeginInit();
		this.SuspendLayout();
		// 
		// dsBanco
		// 
		this.dsBanco.DataSetName = "NewDataSet";
		this.dsBanco.Tables.AddRange(new System.Data.DataTable[] {
            this.BANCO});
		// 
		// BANCO
		// 
		this.BANCO.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
		this.BANCO.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "idbanco"}, true)});
		this.BANCO.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
		this.BANCO.TableName = "BANCO";
		// 
		// dataColumn1
		// 
		this.dataColumn1.AllowDBNull = false;
		this.dataColumn1.Caption = "idbanco";
		this.dataColumn1.ColumnName = "idbanco";
		// 
		// dataColumn5
		// 
		this.dataColumn5.Caption = "descricao";
		this.dataColumn5.ColumnName = "descricao";
		// 
		// dataColumn6
		// 
		this.dataColumn6.Caption = "tipo";
		this.dataColumn6.ColumnName = "tipo";
		// 
		// dataColumn7
		// 
		this.dataColumn7.Caption = "status";
		this.dataColumn7.ColumnName = "status";
		// 
		// labelDescricao
		// 
		this.labelDescricao.AutoSize = true;
		this.labelDescricao.Location = new System.Drawing.Point(24, 31);
		this.labelDescricao.Name = "labelDescricao";
		this.labelDescricao.Size = new System.Drawing.Size(57, 13);
		this.labelDescricao.TabIndex = 0;
		this.labelDescricao.Text = "Descrição:";
		// 
		// textBoxDescricao
		// 
		this.textBoxDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsBanco, "banco.descricao", true));
		this.textBoxDescricao.Location = new System.Drawing.Point(83, 28);
		this.textBoxDescricao.MaxLength = 50;
		this.textBoxDescricao.Name = "textBoxDescricao";
		this.textBoxDescricao.Size = new System.Drawing.Size(255, 21);
		this.textBoxDescricao.TabIndex = 3;
		this.textBoxDescricao.ValidaEmail = false;
		this.textBoxDescricao.TextChanged += new System.EventHandler(this.txtDescricao_TextChanged);
		// 
		// cmdCancelar
		// 
		this.cmdCancelar.Location = new System.Drawing.Point(263, 110);
		this.cmdCancelar.Name = "cmdCancelar";
		this.cmdCancelar.Size = new System.Drawing.Size(75, 23);
		this.cmdCancelar.TabIndex = 7;
		this.cmdCancelar.Text = "Cancelar";
		this.cmdCancelar.UseVisualStyleBackColor = true;
		this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
		// 
		// cmdGravar
		// 
		this.cmdGravar.Location = new System.Drawing.Point(172, 110);
		this.cmdGravar.Name = "cmdGravar";
		this.cmdGravar.Size = new System.Drawing.Size(75, 23);
		this.cmdGravar.TabIndex = 8;
		this.cmdGravar.Text = "Gravar";
		this.cmdGravar.UseVisualStyleBackColor = true;
		this.cmdGravar.Click += new System.EventHandler(this.cmdGravar_Click);
		// 
		// comboBoxTipoBanco
		// 
		this.comboBoxTipoBanco.FormattingEnabled = true;
		this.comboBoxTipoBanco.Location = new System.Drawing.Point(83, 63);
		this.comboBoxTipoBanco.Name = "comboBoxTipoBanco";
		this.comboBoxTipoBanco.Size = new System.Drawing.Size(143, 21);
		this.comboBoxTipoBanco.TabIndex = 10;
		// 
		// labelTipoBanco
		// 
		this.labelTipoBanco.AutoSize = true;
		this.labelTipoBanco.Location = new System.Drawing.Point(18, 66);
		this.labelTipoBanco.Name = "labelTipoBanco";
		this.labelTipoBanco.Size = new System.Drawing.Size(63, 13);
		this.labelTipoBanco.TabIndex = 11;
		this.labelTipoBanco.Text = "Tipo Banco:";
		// 
		// labelCodigo
		// 
		this.labelCodigo.AutoSize = true;
		this.labelCodigo.Location = new System.Drawing.Point(232, 66);
		this.labelCodigo.Name = "labelCodigo";
		this.labelCodigo.Size = new System.Drawing.Size(44, 13);
		this.labelCodigo.TabIndex = 12;
		this.labelCodigo.Text = "Código:";
		// 
		// textBoxCodigo
		// 
		this.textBoxCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsBanco, "BANCO.idbanco", true));
		this.textBoxCodigo.Location = new System.Drawing.Point(282, 63);
		this.textBoxCodigo.MaxLength = 3;
		this.textBoxCodigo.Name = "textBoxCodigo";
		this.textBoxCodigo.ReadOnly = true;
		this.textBoxCodigo.Size = new System.Drawing.Size(56, 21);
		this.textBoxCodigo.TabIndex = 13;
		this.textBoxCodigo.ValidaEmail = false;
		this.textBoxCodigo.TextChanged += new System.EventHandler(this.textBoxIdBanco_TextChanged);
		// 
		// frmBancoDetalhe
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.ClientSize = new System.Drawing.Size(368, 156);
		this.Controls.Add(this.textBoxCodigo);
		this.Controls.Add(this.labelCodigo);
		this.Controls.Add(this.labelTipoBanco);
		this.Controls.Add(this.comboBoxTipoBanco);
		this.Controls.Add(this.cmdGravar);
		this.Controls.Add(this.cmdCancelar);
		this.Controls.Add(this.textBoxDescricao);
		this.Controls.Add(this.labelDescricao);
		this.MaximumSize = new System.Drawing.Size(384, 195);
		this.MinimumSize = new System.Drawing.Size(384, 195);
		this.Name = "frmBancoDetalhe";
		((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dsBanco)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.BANCO)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	private System.Data.DataSet dsBanco;
	private System.Data.DataTable BANCO;
	private System.Data.DataColumn dataColumn1;
	private ZenreNex.Label labelDescricao;
	private ZenreNex.TextBox textBoxDescricao;
	private ZenreNex.Button cmdCancelar;
	private ZenreNex.Button cmdGravar;
	private System.Data.DataColumn dataColumn5;
	private System.Data.DataColumn dataColumn6;
	private System.Data.DataColumn dataColumn7;
	private ZenreNex.ComboBox comboBoxTipoBanco;
	private ZenreNex.Label labelTipoBanco;
	private ZenreNex.Label labelCodigo;
	private ZenreNex.TextBox textBoxCodigo;
	#endregion
}
