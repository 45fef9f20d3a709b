/*
 * Builds the invoice form's layout: a two-tab area for recipient data and item lines above a tax
 * panel, with editor events bound to this class's handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RENSATO.UI.Windows.Core;
using lbMatricial;
using wcGmcUserControls;
using Parametros = ValreNia.Sistema.Parametros;

namespace wcGmcNotaFiscal {
public partial class frmNovaNota : Inherited_Form
{
    /// <summary>
    /// Controls are created, then initialization and layout are suspended while properties are set,
    /// and resumed at the end so layout runs once.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNovaNota));
        this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
        this.txtIM = new DevExpress.XtraEditors.TextEdit();
        this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
        this.rgTipoPortador = new DevExpress.XtraEditors.RadioGroup();
        this.txtEmail = new DevExpress.XtraEditors.TextEdit();
        this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
        this.grpCNPJ_CPF = new DevExpress.XtraEditors.GroupControl();
        this.rdgCPF = new DevExpress.XtraEditors.RadioGroup();
        this.txtCNPJ = new DevExpress.XtraEditors.TextEdit();
        this.txtCPF = new DevExpress.XtraEditors.TextEdit();
        this.txtUf = new DevExpress.XtraEditors.TextEdit();
        this.txtCidade = new wcGmcEndereco.Cidade();
        this.txtBairro = new wcGmcEndereco.Bairro();
        this.dteDataEmissao = new DevExpress.XtraEditors.DateEdit();
        this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
        this.txtIE = new DevExpress.XtraEditors.TextEdit();
        this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
        this.txtCEP = new DevExpress.XtraEditors.TextEdit();
        this.txtNum = new DevExpress.XtraEditors.TextEdit();
        this.txtComplemento = new DevExpress.XtraEditors.TextEdit();
        this.txtEndereco = new DevExpress.XtraEditors.TextEdit();
        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.lblNum = new DevExpress.XtraEditors.LabelControl();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.pncPortador = new DevExpress.XtraEditors.PanelControl();
        this.txtPortador = new usrPortador();
        this.pncPaciente = new DevExpress.XtraEditors.PanelControl();
        this.txtPaciente = new usrSelecionaPaciente();
        this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
        this.pnlInfo = new System.Windows.Forms.Panel();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.label1 = new System.Windows.Forms.Label();
        this.txtVlItem8 = new DevExpress.XtraEditors.TextEdit();
        this.txtVlItem7 = new DevExpress.XtraEditors.TextEdit();
        this.txtVlItem6 = new DevExpress.XtraEditors.TextEdit();
        this.txtVlItem5 = new DevExpress.XtraEditors.TextEdit();
        this.txtVlItem4 = new DevExpress.XtraEditors.TextEdit();
        this.txtVlItem3 = new DevExpress.XtraEditors.TextEdit();
        this.txtVlItem2 = new DevExpress.XtraEditors.TextEdit();
        this.txtVlItem1 = new DevExpress.XtraEditors.TextEdit();
        this.txtVlItem0 = new DevExpress.XtraEditors.TextEdit();
        this.txtDescItem8 = new DevExpress.XtraEditors.TextEdit();
        this.txtDescItem7 = new DevExpress.XtraEditors.TextEdit();
        this.txtDescItem6 = new DevExpress.XtraEditors.TextEdit();
        this.txtDescItem5 = new DevExpress.XtraEditors.TextEdit();
        this.txtDescItem4 = new DevExpress.XtraEditors.TextEdit();
        this.txtDescItem3 = new DevExpress.XtraEditors.TextEdit();
        this.txtDescItem2 = new DevExpress.XtraEditors.TextEdit();
        this.txtDescItem1 = new DevExpress.XtraEditors.TextEdit();
        this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
        this.txtDicionario = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
        this.txtDescItem0 = new DevExpress.XtraEditors.TextEdit();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.txtTaxas = new DevExpress.XtraEditors.TextEdit();
        this.ceRetemISSQN = new DevExpress.XtraEditors.CheckEdit();
        this.cheRetencoesLei = new DevExpress.XtraEditors.CheckEdit();
        this.lblProxNF = new DevExpress.XtraEditors.LabelControl();
        this.lblNrNota = new DevExpress.XtraEditors.LabelControl();
        this.lblVlLiquido = new DevExpress.XtraEditors.LabelControl();
        this.lblVlBruto = new DevExpress.XtraEditors.LabelControl();
        this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
        this.groupBox4 = new System.Windows.Forms.GroupBox();
        this.cbInformarValorISSQN = new System.Windows.Forms.CheckBox();
        this.txtVlISSQN = new DevExpress.XtraEditors.TextEdit();
        this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
        this.txtPercISSQN = new DevExpress.XtraEditors.TextEdit();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.cbInformarValorIR = new System.Windows.Forms.CheckBox();
        this.txtVlIRRF = new DevExpress.XtraEditors.TextEdit();
        this.txtPercIRRF = new DevExpress.XtraEditors.TextEdit();
        this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.iInfRetencao = new DevExpress.XtraEditors.PictureEdit();
        this.txtVlCofins = new DevExpress.XtraEditors.TextEdit();
        this.txtVlCSLL = new DevExpress.XtraEditors.TextEdit();
        this.txtVlPiss = new DevExpress.XtraEditors.TextEdit();
        this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
        this.cheBaseNota = new DevExpress.XtraEditors.CheckEdit();
        this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
        this.txtVlBaseCofins = new DevExpress.XtraEditors.TextEdit();
        this.dsNotaFiscal1 = new wcGmcNotaFiscal.NotaFiscal.dsNotaFiscal();
        this.pnlPrincipal = new System.Windows.Forms.Panel();
        this.pnlContudoNF = new System.Windows.Forms.Panel();
        this.pnlBottom = new System.Windows.Forms.Panel();
        this.btnSair = new DevExpress.XtraEditors.SimpleButton();
        this.btnGerarNF = new DevExpress.XtraEditors.SimpleButton();
        this.pnlContudoPrincial = new System.Windows.Forms.Panel();
        this.pnlValores = new System.Windows.Forms.Panel();
        this.pnlDadosNF = new System.Windows.Forms.Panel();
        this.pnlTitulo = new System.Windows.Forms.Panel();
        this.lblTitulo = new System.Windows.Forms.Label();
        this.txtBase = new DevExpress.XtraEditors.ButtonEdit();
        ((System.ComponentModel.ISupportInitialize)this.Err).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).BeginInit();
        this.xtraTabControl1.SuspendLayout();
        this.xtraTabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.txtIM.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.rgTipoPortador.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtEmail.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.grpCNPJ_CPF).BeginInit();
        this.grpCNPJ_CPF.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.rdgCPF.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtCNPJ.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtCPF.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtUf.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.dteDataEmissao.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.dteDataEmissao.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtIE.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtCEP.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtNum.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtComplemento.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtEndereco.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.pncPortador).BeginInit();
        this.pncPortador.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.pncPaciente).BeginInit();
        this.pncPaciente.SuspendLayout();
        this.xtraTabPage2.SuspendLayout();
        this.pnlInfo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlItem8.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlItem7.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlItem6.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlItem5.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlItem4.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlItem3.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlItem2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlItem1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlItem0.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDescItem8.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDescItem7.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDescItem6.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDescItem5.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDescItem4.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDescItem3.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDescItem2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDescItem1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtDescItem0.Properties).BeginInit();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.txtTaxas.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.ceRetemISSQN.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cheRetencoesLei.Properties).BeginInit();
        this.groupBox4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.txtVlISSQN.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtPercISSQN.Properties).BeginInit();
        this.groupBox2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.txtVlIRRF.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtPercIRRF.Properties).BeginInit();
        this.groupBox3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.iInfRetencao.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlCofins.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlCSLL.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlPiss.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.cheBaseNota.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtVlBaseCofins.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.dsNotaFiscal1).BeginInit();
        this.pnlPrincipal.SuspendLayout();
        this.pnlContudoNF.SuspendLayout();
        this.pnlBottom.SuspendLayout();
        this.pnlContudoPrincial.SuspendLayout();
        this.pnlValores.SuspendLayout();
        this.pnlDadosNF.SuspendLayout();
        this.pnlTitulo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.txtBase.Properties).BeginInit();
        this.SuspendLayout();
        // 
        // xtraTabControl1
        // 
        this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
        this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.xtraTabControl1.Name = "xtraTabControl1";
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
        this.xtraTabControl1.Size = new System.Drawing.Size(629, 431);
        this.xtraTabControl1.TabIndex = 1;
        this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
        // 
        // xtraTabPage1
        // 
        this.xtraTabPage1.Controls.Add(this.txtIM);
        this.xtraTabPage1.Controls.Add(this.labelControl18);
        this.xtraTabPage1.Controls.Add(this.rgTipoPortador);
        this.xtraTabPage1.Controls.Add(this.txtEmail);
        this.xtraTabPage1.Controls.Add(this.labelControl7);
        this.xtraTabPage1.Controls.Add(this.grpCNPJ_CPF);
        this.xtraTabPage1.Controls.Add(this.txtUf);
        this.xtraTabPage1.Controls.Add(this.txtCidade);
        this.xtraTabPage1.Controls.Add(this.txtBairro);
        this.xtraTabPage1.Controls.Add(this.dteDataEmissao);
        this.xtraTabPage1.Controls.Add(this.labelControl10);
        this.xtraTabPage1.Controls.Add(this.txtIE);
        this.xtraTabPage1.Controls.Add(this.labelControl9);
        this.xtraTabPage1.Controls.Add(this.labelControl8);
        this.xtraTabPage1.Controls.Add(this.txtCEP);
        this.xtraTabPage1.Controls.Add(this.txtNum);
        this.xtraTabPage1.Controls.Add(this.txtComplemento);
        this.xtraTabPage1.Controls.Add(this.txtEndereco);
        this.xtraTabPage1.Controls.Add(this.labelControl6);
        this.xtraTabPage1.Controls.Add(this.labelControl5);
        this.xtraTabPage1.Controls.Add(this.labelControl4);
        this.xtraTabPage1.Controls.Add(this.lblNum);
        this.xtraTabPage1.Controls.Add(this.labelControl3);
        this.xtraTabPage1.Controls.Add(this.labelControl2);
        this.xtraTabPage1.Controls.Add(this.labelControl15);
        this.xtraTabPage1.Controls.Add(this.labelControl1);
        this.xtraTabPage1.Controls.Add(this.pncPortador);
        this.xtraTabPage1.Controls.Add(this.pncPaciente);
        this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4);
        this.xtraTabPage1.Name = "xtraTabPage1";
        this.xtraTabPage1.Size = new System.Drawing.Size(623, 400);
        this.xtraTabPage1.Text = "Dados para impressão";
        // 
        // txtIM
        // 
        this.txtIM.Location = new System.Drawing.Point(385, 282);
        this.txtIM.Margin = new System.Windows.Forms.Padding(4);
        this.txtIM.Name = "txtIM";
        this.txtIM.Properties.MaxLength = 13;
        this.txtIM.Size = new System.Drawing.Size(232, 22);
        this.txtIM.TabIndex = 36;
        // 
        // labelControl18
        // 
        this.labelControl18.Location = new System.Drawing.Point(359, 286);
        this.labelControl18.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl18.Name = "labelControl18";
        this.labelControl18.Size = new System.Drawing.Size(19, 16);
        this.labelControl18.TabIndex = 37;
        this.labelControl18.Text = "IM:";
        // 
        // rgTipoPortador
        // 
        this.rgTipoPortador.EditValue = "P";
        this.rgTipoPortador.Location = new System.Drawing.Point(111, 11);
        this.rgTipoPortador.Margin = new System.Windows.Forms.Padding(4);
        this.rgTipoPortador.Name = "rgTipoPortador";
        this.rgTipoPortador.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Paciente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Convênio")});
        this.rgTipoPortador.Size = new System.Drawing.Size(279, 32);
        this.rgTipoPortador.TabIndex = 35;
        this.rgTipoPortador.ToolTip = "Selecione o Tipo de Portador.";
        this.rgTipoPortador.SelectedIndexChanged += new System.EventHandler(this.rgTipoPortador_SelectedIndexChanged);
        // 
        // txtEmail
        // 
        this.txtEmail.Location = new System.Drawing.Point(112, 250);
        this.txtEmail.Margin = new System.Windows.Forms.Padding(4);
        this.txtEmail.Name = "txtEmail";
        this.txtEmail.Properties.MaxLength = 150;
        this.txtEmail.Size = new System.Drawing.Size(505, 22);
        this.txtEmail.TabIndex = 6;
        // 
        // labelControl7
        // 
        this.labelControl7.Location = new System.Drawing.Point(12, 255);
        this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl7.Name = "labelControl7";
        this.labelControl7.Size = new System.Drawing.Size(41, 16);
        this.labelControl7.TabIndex = 34;
        this.labelControl7.Text = "E-mail:";
        // 
        // grpCNPJ_CPF
        // 
        this.grpCNPJ_CPF.Controls.Add(this.rdgCPF);
        this.grpCNPJ_CPF.Controls.Add(this.txtCNPJ);
        this.grpCNPJ_CPF.Controls.Add(this.txtCPF);
        this.grpCNPJ_CPF.Location = new System.Drawing.Point(381, 320);
        this.grpCNPJ_CPF.Margin = new System.Windows.Forms.Padding(4);
        this.grpCNPJ_CPF.Name = "grpCNPJ_CPF";
        this.grpCNPJ_CPF.ShowCaption = false;
        this.grpCNPJ_CPF.Size = new System.Drawing.Size(236, 69);
        this.grpCNPJ_CPF.TabIndex = 9;
        this.grpCNPJ_CPF.Text = "groupControl1";
        // 
        // rdgCPF
        // 
        this.rdgCPF.Location = new System.Drawing.Point(7, 0);
        this.rdgCPF.Margin = new System.Windows.Forms.Padding(4);
        this.rdgCPF.Name = "rdgCPF";
        this.rdgCPF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rdgCPF.Properties.Appearance.BorderColor = System.Drawing.Color.Transparent;
        this.rdgCPF.Properties.Appearance.Options.UseBackColor = true;
        this.rdgCPF.Properties.Appearance.Options.UseBorderColor = true;
        this.rdgCPF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rdgCPF.Properties.Columns = 1;
        this.rdgCPF.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CPF", "CPF"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CNPJ", "CNPJ")});
        this.rdgCPF.Size = new System.Drawing.Size(68, 66);
        this.rdgCPF.TabIndex = 1;
        this.rdgCPF.SelectedIndexChanged += new System.EventHandler(this.rdgCPF_SelectedIndexChanged);
        // 
        // txtCNPJ
        // 
        this.txtCNPJ.EditValue = "";
        this.txtCNPJ.Location = new System.Drawing.Point(79, 39);
        this.txtCNPJ.Margin = new System.Windows.Forms.Padding(4);
        this.txtCNPJ.Name = "txtCNPJ";
        this.txtCNPJ.Properties.Mask.EditMask = "00.000.000/0000.00";
        this.txtCNPJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
        this.txtCNPJ.Properties.Mask.SaveLiteral = false;
        this.txtCNPJ.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtCNPJ.Properties.MaxLength = 14;
        this.txtCNPJ.Size = new System.Drawing.Size(144, 22);
        this.txtCNPJ.TabIndex = 1;
        // 
        // txtCPF
        // 
        this.txtCPF.EditValue = "";
        this.txtCPF.Location = new System.Drawing.Point(79, 7);
        this.txtCPF.Margin = new System.Windows.Forms.Padding(4);
        this.txtCPF.Name = "txtCPF";
        this.txtCPF.Properties.Mask.EditMask = "000.000.000-00";
        this.txtCPF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
        this.txtCPF.Properties.Mask.SaveLiteral = false;
        this.txtCPF.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtCPF.Properties.MaxLength = 14;
        this.txtCPF.Size = new System.Drawing.Size(144, 22);
        this.txtCPF.TabIndex = 0;
        // 
        // txtUf
        // 
        this.txtUf.Enabled = false;
        this.txtUf.Location = new System.Drawing.Point(112, 322);
        this.txtUf.Margin = new System.Windows.Forms.Padding(4);
        this.txtUf.Name = "txtUf";
        this.txtUf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
        this.txtUf.Properties.MaxLength = 2;
        this.txtUf.Size = new System.Drawing.Size(39, 22);
        this.txtUf.TabIndex = 7;
        // 
        // txtCidade
        // 
        this.txtCidade.CidadeNome = "";
        this.txtCidade.IdCidade = ((object)(resources.GetObject("txtCidade.IdCidade")));
        this.txtCidade.Location = new System.Drawing.Point(112, 214);
        this.txtCidade.Margin = new System.Windows.Forms.Padding(5);
        this.txtCidade.Name = "txtCidade";
        this.txtCidade.Size = new System.Drawing.Size(505, 25);
        this.txtCidade.TabIndex = 5;
        this.txtCidade.Uf = null;
        this.txtCidade.UfChanged += new wcGmcEndereco.UfChangedEventHandler(this.txtCidade_UfChanged);
        this.txtCidade.CidadeChanged += new wcGmcEndereco.CidadeChangedEventHandler(this.txtCidade_CidadeChanged);
        // 
        // txtBairro
        // 
        this.txtBairro.BairroNome = ((object)(resources.GetObject("txtBairro.BairroNome")));
        this.txtBairro.Location = new System.Drawing.Point(112, 176);
        this.txtBairro.Margin = new System.Windows.Forms.Padding(5);
        this.txtBairro.Name = "txtBairro";
        this.txtBairro.Size = new System.Drawing.Size(505, 25);
        this.txtBairro.TabIndex = 4;
        // 
        // dteDataEmissao
        // 
        this.dteDataEmissao.EditValue = null;
        this.dteDataEmissao.Location = new System.Drawing.Point(491, 138);
        this.dteDataEmissao.Margin = new System.Windows.Forms.Padding(4);
        this.dteDataEmissao.Name = "dteDataEmissao";
        this.dteDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dteDataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dteDataEmissao.Size = new System.Drawing.Size(127, 22);
        this.dteDataEmissao.TabIndex = 3;
        // 
        // labelControl10
        // 
        this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.labelControl10.Location = new System.Drawing.Point(360, 142);
        this.labelControl10.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl10.Name = "labelControl10";
        this.labelControl10.Size = new System.Drawing.Size(118, 17);
        this.labelControl10.TabIndex = 17;
        this.labelControl10.Text = "Data de Emissão:";
        // 
        // txtIE
        // 
        this.txtIE.Location = new System.Drawing.Point(112, 282);
        this.txtIE.Margin = new System.Windows.Forms.Padding(4);
        this.txtIE.Name = "txtIE";
        this.txtIE.Properties.Mask.EditMask = "000000000000";
        this.txtIE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
        this.txtIE.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtIE.Properties.MaxLength = 13;
        this.txtIE.Size = new System.Drawing.Size(232, 22);
        this.txtIE.TabIndex = 9;
        // 
        // labelControl9
        // 
        this.labelControl9.Location = new System.Drawing.Point(9, 290);
        this.labelControl9.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl9.Name = "labelControl9";
        this.labelControl9.Size = new System.Drawing.Size(16, 16);
        this.labelControl9.TabIndex = 10;
        this.labelControl9.Text = "IE:";
        // 
        // labelControl8
        // 
        this.labelControl8.Location = new System.Drawing.Point(13, 326);
        this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl8.Name = "labelControl8";
        this.labelControl8.Size = new System.Drawing.Size(20, 16);
        this.labelControl8.TabIndex = 12;
        this.labelControl8.Text = "UF:";
        // 
        // txtCEP
        // 
        this.txtCEP.EditValue = "";
        this.txtCEP.Location = new System.Drawing.Point(219, 322);
        this.txtCEP.Margin = new System.Windows.Forms.Padding(4);
        this.txtCEP.Name = "txtCEP";
        this.txtCEP.Properties.Mask.EditMask = "99999-999";
        this.txtCEP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
        this.txtCEP.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtCEP.Properties.MaxLength = 9;
        this.txtCEP.Size = new System.Drawing.Size(125, 22);
        this.txtCEP.TabIndex = 8;
        // 
        // txtNum
        // 
        this.txtNum.Location = new System.Drawing.Point(528, 101);
        this.txtNum.Margin = new System.Windows.Forms.Padding(4);
        this.txtNum.Name = "txtNum";
        this.txtNum.Properties.MaxLength = 10;
        this.txtNum.Size = new System.Drawing.Size(87, 22);
        this.txtNum.TabIndex = 1;
        // 
        // txtComplemento
        // 
        this.txtComplemento.Location = new System.Drawing.Point(112, 138);
        this.txtComplemento.Margin = new System.Windows.Forms.Padding(4);
        this.txtComplemento.Name = "txtComplemento";
        this.txtComplemento.Properties.MaxLength = 25;
        this.txtComplemento.Size = new System.Drawing.Size(235, 22);
        this.txtComplemento.TabIndex = 2;
        // 
        // txtEndereco
        // 
        this.txtEndereco.Location = new System.Drawing.Point(112, 100);
        this.txtEndereco.Margin = new System.Windows.Forms.Padding(4);
        this.txtEndereco.Name = "txtEndereco";
        this.txtEndereco.Properties.MaxLength = 40;
        this.txtEndereco.Size = new System.Drawing.Size(348, 22);
        this.txtEndereco.TabIndex = 0;
        // 
        // labelControl6
        // 
        this.labelControl6.Location = new System.Drawing.Point(180, 327);
        this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl6.Name = "labelControl6";
        this.labelControl6.Size = new System.Drawing.Size(27, 16);
        this.labelControl6.TabIndex = 5;
        this.labelControl6.Text = "CEP:";
        // 
        // labelControl5
        // 
        this.labelControl5.Location = new System.Drawing.Point(12, 219);
        this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl5.Name = "labelControl5";
        this.labelControl5.Size = new System.Drawing.Size(44, 16);
        this.labelControl5.TabIndex = 4;
        this.labelControl5.Text = "Cidade:";
        // 
        // labelControl4
        // 
        this.labelControl4.Location = new System.Drawing.Point(12, 181);
        this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl4.Name = "labelControl4";
        this.labelControl4.Size = new System.Drawing.Size(39, 16);
        this.labelControl4.TabIndex = 3;
        this.labelControl4.Text = "Bairro:";
        // 
        // lblNum
        // 
        this.lblNum.Location = new System.Drawing.Point(468, 103);
        this.lblNum.Margin = new System.Windows.Forms.Padding(4);
        this.lblNum.Name = "lblNum";
        this.lblNum.Size = new System.Drawing.Size(50, 16);
        this.lblNum.TabIndex = 2;
        this.lblNum.Text = "Numero:";
        // 
        // labelControl3
        // 
        this.labelControl3.Location = new System.Drawing.Point(12, 143);
        this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(84, 16);
        this.labelControl3.TabIndex = 2;
        this.labelControl3.Text = "Complemento:";
        // 
        // labelControl2
        // 
        this.labelControl2.Location = new System.Drawing.Point(12, 105);
        this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(58, 16);
        this.labelControl2.TabIndex = 1;
        this.labelControl2.Text = "Endereço:";
        // 
        // labelControl15
        // 
        this.labelControl15.Location = new System.Drawing.Point(13, 21);
        this.labelControl15.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl15.Name = "labelControl15";
        this.labelControl15.Size = new System.Drawing.Size(30, 16);
        this.labelControl15.TabIndex = 0;
        this.labelControl15.Text = "Tipo:";
        // 
        // labelControl1
        // 
        this.labelControl1.Location = new System.Drawing.Point(12, 64);
        this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(38, 16);
        this.labelControl1.TabIndex = 0;
        this.labelControl1.Text = "Nome:";
        // 
        // pncPortador
        // 
        this.pncPortador.Controls.Add(this.txtPortador);
        this.pncPortador.Location = new System.Drawing.Point(112, 57);
        this.pncPortador.Margin = new System.Windows.Forms.Padding(4);
        this.pncPortador.Name = "pncPortador";
        this.pncPortador.Size = new System.Drawing.Size(505, 30);
        this.pncPortador.TabIndex = 28;
        // 
        // txtPortador
        // 
        this.txtPortador.BackColorButtonEdit = System.Drawing.Color.White;
        this.txtPortador.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtPortador.ForcaPesquisa = true;
        this.txtPortador.Location = new System.Drawing.Point(2, 2);
        this.txtPortador.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.txtPortador.Name = "txtPortador";
        this.txtPortador.ParametrosConsulta = null;
        this.txtPortador.Size = new System.Drawing.Size(501, 26);
        this.txtPortador.TabIndex = 0;
        this.txtPortador.NewPortadorSelected += new NewPortadorSelectedEventHandler(this.txtPortador_NewPortadorSelected);
        // 
        // pncPaciente
        // 
        this.pncPaciente.Controls.Add(this.txtPaciente);
        this.pncPaciente.Location = new System.Drawing.Point(112, 57);
        this.pncPaciente.Margin = new System.Windows.Forms.Padding(4);
        this.pncPaciente.Name = "pncPaciente";
        this.pncPaciente.Size = new System.Drawing.Size(505, 30);
        this.pncPaciente.TabIndex = 27;
        // 
        // txtPaciente
        // 
        this.txtPaciente.BackColorButtonEdit = System.Drawing.Color.White;
        this.txtPaciente.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtPaciente.ForcaPesquisa = true;
        this.txtPaciente.Location = new System.Drawing.Point(2, 2);
        this.txtPaciente.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.txtPaciente.Name = "txtPaciente";
        this.txtPaciente.PacienteNomeEdicao = "";
        this.txtPaciente.Size = new System.Drawing.Size(501, 26);
        this.txtPaciente.TabIndex = 22;
        this.txtPaciente.NewPacienteSelected += new NewPacienteSelectedEventHandler(this.txtPaciente_NewPacienteSelected);
        // 
        // xtraTabPage2
        // 
        this.xtraTabPage2.Controls.Add(this.pnlInfo);
        this.xtraTabPage2.Controls.Add(this.txtVlItem8);
        this.xtraTabPage2.Controls.Add(this.txtVlItem7);
        this.xtraTabPage2.Controls.Add(this.txtVlItem6);
        this.xtraTabPage2.Controls.Add(this.txtVlItem5);
        this.xtraTabPage2.Controls.Add(this.txtVlItem4);
        this.xtraTabPage2.Controls.Add(this.txtVlItem3);
        this.xtraTabPage2.Controls.Add(this.txtVlItem2);
        this.xtraTabPage2.Controls.Add(this.txtVlItem1);
        this.xtraTabPage2.Controls.Add(this.txtVlItem0);
        this.xtraTabPage2.Controls.Add(this.txtDescItem8);
        this.xtraTabPage2.Controls.Add(this.txtDescItem7);
        this.xtraTabPage2.Controls.Add(this.txtDescItem6);
        this.xtraTabPage2.Controls.Add(this.txtDescItem5);
        this.xtraTabPage2.Controls.Add(this.txtDescItem4);
        this.xtraTabPage2.Controls.Add(this.txtDescItem3);
        this.xtraTabPage2.Controls.Add(this.txtDescItem2);
        this.xtraTabPage2.Controls.Add(this.txtDescItem1);
        this.xtraTabPage2.Controls.Add(this.labelControl13);
        this.xtraTabPage2.Controls.Add(this.txtDicionario);
        this.xtraTabPage2.Controls.Add(this.labelControl14);
        this.xtraTabPage2.Controls.Add(this.txtDescItem0);
        this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4);
        this.xtraTabPage2.Name = "xtraTabPage2";
        this.xtraTabPage2.Size = new System.Drawing.Size(623, 400);
        this.xtraTabPage2.Text = "Dados do corpo da nota fiscal";
        // 
        // pnlInfo
        // 
        this.pnlInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.pnlInfo.Controls.Add(this.pictureBox1);
        this.pnlInfo.Controls.Add(this.label1);
        this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlInfo.Location = new System.Drawing.Point(0, 331);
        this.pnlInfo.Margin = new System.Windows.Forms.Padding(4);
        this.pnlInfo.Name = "pnlInfo";
        this.pnlInfo.Size = new System.Drawing.Size(623, 69);
        this.pnlInfo.TabIndex = 18;
        this.pnlInfo.Visible = false;
        // 
        // pictureBox1
        // 
        this.pictureBox1.BackgroundImage = global::wcGmcNotaFiscal.Properties.Resources.information;
        this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
        this.pictureBox1.Location = new System.Drawing.Point(0, 0);
        this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(73, 69);
        this.pictureBox1.TabIndex = 1;
        this.pictureBox1.TabStop = false;
        // 
        // label1
        // 
        this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.label1.Location = new System.Drawing.Point(88, 0);
        this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(535, 69);
        this.label1.TabIndex = 0;
        this.label1.Text = "Para um melhor funcionamento do cálculo do imposto, digite primeiro a Descrição d" +
    "o Item e depois Valor do Item";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtVlItem8
        // 
        this.txtVlItem8.Location = new System.Drawing.Point(484, 242);
        this.txtVlItem8.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlItem8.Name = "txtVlItem8";
        this.txtVlItem8.Properties.Mask.EditMask = "f";
        this.txtVlItem8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlItem8.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlItem8.Size = new System.Drawing.Size(133, 22);
        this.txtVlItem8.TabIndex = 17;
        this.txtVlItem8.EditValueChanged += new System.EventHandler(this.txtVlItem_EditValueChanged);
        this.txtVlItem8.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtVlItem8.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtVlItem7
        // 
        this.txtVlItem7.Location = new System.Drawing.Point(484, 217);
        this.txtVlItem7.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlItem7.Name = "txtVlItem7";
        this.txtVlItem7.Properties.Mask.EditMask = "f";
        this.txtVlItem7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlItem7.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlItem7.Size = new System.Drawing.Size(133, 22);
        this.txtVlItem7.TabIndex = 15;
        this.txtVlItem7.EditValueChanged += new System.EventHandler(this.txtVlItem_EditValueChanged);
        this.txtVlItem7.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtVlItem7.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtVlItem6
        // 
        this.txtVlItem6.Location = new System.Drawing.Point(484, 191);
        this.txtVlItem6.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlItem6.Name = "txtVlItem6";
        this.txtVlItem6.Properties.Mask.EditMask = "f";
        this.txtVlItem6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlItem6.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlItem6.Size = new System.Drawing.Size(133, 22);
        this.txtVlItem6.TabIndex = 13;
        this.txtVlItem6.EditValueChanged += new System.EventHandler(this.txtVlItem_EditValueChanged);
        this.txtVlItem6.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtVlItem6.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtVlItem5
        // 
        this.txtVlItem5.Location = new System.Drawing.Point(484, 165);
        this.txtVlItem5.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlItem5.Name = "txtVlItem5";
        this.txtVlItem5.Properties.Mask.EditMask = "f";
        this.txtVlItem5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlItem5.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlItem5.Size = new System.Drawing.Size(133, 22);
        this.txtVlItem5.TabIndex = 11;
        this.txtVlItem5.EditValueChanged += new System.EventHandler(this.txtVlItem_EditValueChanged);
        this.txtVlItem5.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtVlItem5.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtVlItem4
        // 
        this.txtVlItem4.Location = new System.Drawing.Point(484, 139);
        this.txtVlItem4.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlItem4.Name = "txtVlItem4";
        this.txtVlItem4.Properties.Mask.EditMask = "f";
        this.txtVlItem4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlItem4.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlItem4.Size = new System.Drawing.Size(133, 22);
        this.txtVlItem4.TabIndex = 9;
        this.txtVlItem4.EditValueChanged += new System.EventHandler(this.txtVlItem_EditValueChanged);
        this.txtVlItem4.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtVlItem4.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtVlItem3
        // 
        this.txtVlItem3.Location = new System.Drawing.Point(484, 113);
        this.txtVlItem3.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlItem3.Name = "txtVlItem3";
        this.txtVlItem3.Properties.Mask.EditMask = "f";
        this.txtVlItem3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlItem3.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlItem3.Size = new System.Drawing.Size(133, 22);
        this.txtVlItem3.TabIndex = 7;
        this.txtVlItem3.EditValueChanged += new System.EventHandler(this.txtVlItem_EditValueChanged);
        this.txtVlItem3.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtVlItem3.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtVlItem2
        // 
        this.txtVlItem2.Location = new System.Drawing.Point(484, 87);
        this.txtVlItem2.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlItem2.Name = "txtVlItem2";
        this.txtVlItem2.Properties.Mask.EditMask = "f";
        this.txtVlItem2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlItem2.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlItem2.Size = new System.Drawing.Size(133, 22);
        this.txtVlItem2.TabIndex = 5;
        this.txtVlItem2.EditValueChanged += new System.EventHandler(this.txtVlItem_EditValueChanged);
        this.txtVlItem2.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtVlItem2.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtVlItem1
        // 
        this.txtVlItem1.Location = new System.Drawing.Point(484, 62);
        this.txtVlItem1.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlItem1.Name = "txtVlItem1";
        this.txtVlItem1.Properties.Mask.EditMask = "f";
        this.txtVlItem1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlItem1.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlItem1.Size = new System.Drawing.Size(133, 22);
        this.txtVlItem1.TabIndex = 3;
        this.txtVlItem1.EditValueChanged += new System.EventHandler(this.txtVlItem_EditValueChanged);
        this.txtVlItem1.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtVlItem1.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtVlItem0
        // 
        this.txtVlItem0.Location = new System.Drawing.Point(484, 36);
        this.txtVlItem0.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlItem0.Name = "txtVlItem0";
        this.txtVlItem0.Properties.Mask.EditMask = "f";
        this.txtVlItem0.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlItem0.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlItem0.Size = new System.Drawing.Size(133, 22);
        this.txtVlItem0.TabIndex = 1;
        this.txtVlItem0.EditValueChanged += new System.EventHandler(this.txtVlItem_EditValueChanged);
        this.txtVlItem0.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtVlItem0.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtDescItem8
        // 
        this.txtDescItem8.Location = new System.Drawing.Point(12, 242);
        this.txtDescItem8.Margin = new System.Windows.Forms.Padding(4);
        this.txtDescItem8.Name = "txtDescItem8";
        this.txtDescItem8.Properties.MaxLength = 100;
        this.txtDescItem8.Size = new System.Drawing.Size(464, 22);
        this.txtDescItem8.TabIndex = 16;
        this.txtDescItem8.EditValueChanged += new System.EventHandler(this.ItensNota_EditValueChanged);
        this.txtDescItem8.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtDescItem8.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtDescItem7
        // 
        this.txtDescItem7.Location = new System.Drawing.Point(12, 217);
        this.txtDescItem7.Margin = new System.Windows.Forms.Padding(4);
        this.txtDescItem7.Name = "txtDescItem7";
        this.txtDescItem7.Properties.MaxLength = 100;
        this.txtDescItem7.Size = new System.Drawing.Size(464, 22);
        this.txtDescItem7.TabIndex = 14;
        this.txtDescItem7.EditValueChanged += new System.EventHandler(this.ItensNota_EditValueChanged);
        this.txtDescItem7.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtDescItem7.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtDescItem6
        // 
        this.txtDescItem6.Location = new System.Drawing.Point(12, 191);
        this.txtDescItem6.Margin = new System.Windows.Forms.Padding(4);
        this.txtDescItem6.Name = "txtDescItem6";
        this.txtDescItem6.Properties.MaxLength = 100;
        this.txtDescItem6.Size = new System.Drawing.Size(464, 22);
        this.txtDescItem6.TabIndex = 12;
        this.txtDescItem6.EditValueChanged += new System.EventHandler(this.ItensNota_EditValueChanged);
        this.txtDescItem6.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtDescItem6.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtDescItem5
        // 
        this.txtDescItem5.Location = new System.Drawing.Point(12, 165);
        this.txtDescItem5.Margin = new System.Windows.Forms.Padding(4);
        this.txtDescItem5.Name = "txtDescItem5";
        this.txtDescItem5.Properties.MaxLength = 100;
        this.txtDescItem5.Size = new System.Drawing.Size(464, 22);
        this.txtDescItem5.TabIndex = 10;
        this.txtDescItem5.EditValueChanged += new System.EventHandler(this.ItensNota_EditValueChanged);
        this.txtDescItem5.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtDescItem5.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtDescItem4
        // 
        this.txtDescItem4.Location = new System.Drawing.Point(12, 139);
        this.txtDescItem4.Margin = new System.Windows.Forms.Padding(4);
        this.txtDescItem4.Name = "txtDescItem4";
        this.txtDescItem4.Properties.MaxLength = 100;
        this.txtDescItem4.Size = new System.Drawing.Size(464, 22);
        this.txtDescItem4.TabIndex = 8;
        this.txtDescItem4.EditValueChanged += new System.EventHandler(this.ItensNota_EditValueChanged);
        this.txtDescItem4.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtDescItem4.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtDescItem3
        // 
        this.txtDescItem3.Location = new System.Drawing.Point(12, 113);
        this.txtDescItem3.Margin = new System.Windows.Forms.Padding(4);
        this.txtDescItem3.Name = "txtDescItem3";
        this.txtDescItem3.Properties.MaxLength = 100;
        this.txtDescItem3.Size = new System.Drawing.Size(464, 22);
        this.txtDescItem3.TabIndex = 6;
        this.txtDescItem3.EditValueChanged += new System.EventHandler(this.ItensNota_EditValueChanged);
        this.txtDescItem3.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtDescItem3.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtDescItem2
        // 
        this.txtDescItem2.Location = new System.Drawing.Point(12, 87);
        this.txtDescItem2.Margin = new System.Windows.Forms.Padding(4);
        this.txtDescItem2.Name = "txtDescItem2";
        this.txtDescItem2.Properties.MaxLength = 100;
        this.txtDescItem2.Size = new System.Drawing.Size(464, 22);
        this.txtDescItem2.TabIndex = 4;
        this.txtDescItem2.EditValueChanged += new System.EventHandler(this.ItensNota_EditValueChanged);
        this.txtDescItem2.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtDescItem2.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // txtDescItem1
        // 
        this.txtDescItem1.Location = new System.Drawing.Point(12, 62);
        this.txtDescItem1.Margin = new System.Windows.Forms.Padding(4);
        this.txtDescItem1.Name = "txtDescItem1";
        this.txtDescItem1.Properties.MaxLength = 100;
        this.txtDescItem1.Size = new System.Drawing.Size(464, 22);
        this.txtDescItem1.TabIndex = 2;
        this.txtDescItem1.EditValueChanged += new System.EventHandler(this.ItensNota_EditValueChanged);
        this.txtDescItem1.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtDescItem1.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // labelControl13
        // 
        this.labelControl13.Location = new System.Drawing.Point(12, 12);
        this.labelControl13.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl13.Name = "labelControl13";
        this.labelControl13.Size = new System.Drawing.Size(55, 16);
        this.labelControl13.TabIndex = 2;
        this.labelControl13.Text = "Descricão";
        // 
        // txtDicionario
        // 
        this.txtDicionario.Location = new System.Drawing.Point(376, 4);
        this.txtDicionario.Margin = new System.Windows.Forms.Padding(4);
        this.txtDicionario.Name = "txtDicionario";
        this.txtDicionario.Size = new System.Drawing.Size(100, 28);
        this.txtDicionario.TabIndex = 0;
        this.txtDicionario.Text = "Dicionário";
        this.txtDicionario.Visible = false;
        // 
        // labelControl14
        // 
        this.labelControl14.Location = new System.Drawing.Point(585, 12);
        this.labelControl14.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl14.Name = "labelControl14";
        this.labelControl14.Size = new System.Drawing.Size(30, 16);
        this.labelControl14.TabIndex = 4;
        this.labelControl14.Text = "Valor";
        // 
        // txtDescItem0
        // 
        this.txtDescItem0.Location = new System.Drawing.Point(12, 36);
        this.txtDescItem0.Margin = new System.Windows.Forms.Padding(4);
        this.txtDescItem0.Name = "txtDescItem0";
        this.txtDescItem0.Properties.MaxLength = 100;
        this.txtDescItem0.Size = new System.Drawing.Size(464, 22);
        this.txtDescItem0.TabIndex = 0;
        this.txtDescItem0.EditValueChanged += new System.EventHandler(this.ItensNota_EditValueChanged);
        this.txtDescItem0.Enter += new System.EventHandler(this.MostrarInfo);
        this.txtDescItem0.Leave += new System.EventHandler(this.EsconderInfo);
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.txtTaxas);
        this.groupBox1.Controls.Add(this.ceRetemISSQN);
        this.groupBox1.Controls.Add(this.cheRetencoesLei);
        this.groupBox1.Controls.Add(this.lblProxNF);
        this.groupBox1.Controls.Add(this.lblNrNota);
        this.groupBox1.Controls.Add(this.lblVlLiquido);
        this.groupBox1.Controls.Add(this.lblVlBruto);
        this.groupBox1.Controls.Add(this.labelControl28);
        this.groupBox1.Controls.Add(this.labelControl26);
        this.groupBox1.Controls.Add(this.labelControl25);
        this.groupBox1.Controls.Add(this.labelControl24);
        this.groupBox1.Controls.Add(this.groupBox4);
        this.groupBox1.Controls.Add(this.groupBox2);
        this.groupBox1.Controls.Add(this.labelControl27);
        this.groupBox1.Controls.Add(this.groupBox3);
        this.groupBox1.Controls.Add(this.txtBase);
        this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.groupBox1.Location = new System.Drawing.Point(0, 0);
        this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupBox1.Size = new System.Drawing.Size(629, 239);
        this.groupBox1.TabIndex = 1;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Valores e Tributos da Nota Fiscal";
        // 
        // txtTaxas
        // 
        this.txtTaxas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.txtTaxas.Location = new System.Drawing.Point(288, 31);
        this.txtTaxas.Margin = new System.Windows.Forms.Padding(4);
        this.txtTaxas.Name = "txtTaxas";
        this.txtTaxas.Properties.Mask.EditMask = "n2";
        this.txtTaxas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtTaxas.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtTaxas.Size = new System.Drawing.Size(69, 22);
        this.txtTaxas.TabIndex = 1;
        this.txtTaxas.EditValueChanged += new System.EventHandler(this.txtTaxas_EditValueChanged);
        // 
        // ceRetemISSQN
        // 
        this.ceRetemISSQN.Location = new System.Drawing.Point(13, 58);
        this.ceRetemISSQN.Margin = new System.Windows.Forms.Padding(4);
        this.ceRetemISSQN.Name = "ceRetemISSQN";
        this.ceRetemISSQN.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.ceRetemISSQN.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        this.ceRetemISSQN.Properties.Appearance.Options.UseBackColor = true;
        this.ceRetemISSQN.Properties.Appearance.Options.UseForeColor = true;
        this.ceRetemISSQN.Properties.Caption = "Retem ISSQN";
        this.ceRetemISSQN.Size = new System.Drawing.Size(116, 20);
        this.ceRetemISSQN.TabIndex = 3;
        this.ceRetemISSQN.CheckedChanged += new System.EventHandler(this.cbeRetencoesLei_CheckedChanged);
        // 
        // cheRetencoesLei
        // 
        this.cheRetencoesLei.Location = new System.Drawing.Point(237, 59);
        this.cheRetencoesLei.Margin = new System.Windows.Forms.Padding(4);
        this.cheRetencoesLei.Name = "cheRetencoesLei";
        this.cheRetencoesLei.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.cheRetencoesLei.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        this.cheRetencoesLei.Properties.Appearance.Options.UseBackColor = true;
        this.cheRetencoesLei.Properties.Appearance.Options.UseForeColor = true;
        this.cheRetencoesLei.Properties.Caption = "Retenções PIS COFINS CSLL";
        this.cheRetencoesLei.Size = new System.Drawing.Size(208, 20);
        this.cheRetencoesLei.TabIndex = 3;
        this.cheRetencoesLei.CheckedChanged += new System.EventHandler(this.cbeRetencoesLei_CheckedChanged);
        // 
        // lblProxNF
        // 
        this.lblProxNF.Appearance.ForeColor = System.Drawing.Color.Blue;
        this.lblProxNF.Location = new System.Drawing.Point(513, 212);
        this.lblProxNF.Margin = new System.Windows.Forms.Padding(4);
        this.lblProxNF.Name = "lblProxNF";
        this.lblProxNF.Size = new System.Drawing.Size(53, 16);
        this.lblProxNF.TabIndex = 25;
        this.lblProxNF.Text = "lblProxNF";
        // 
        // lblNrNota
        // 
        this.lblNrNota.Appearance.ForeColor = System.Drawing.Color.Blue;
        this.lblNrNota.Location = new System.Drawing.Point(424, 212);
        this.lblNrNota.Margin = new System.Windows.Forms.Padding(4);
        this.lblNrNota.Name = "lblNrNota";
        this.lblNrNota.Size = new System.Drawing.Size(81, 16);
        this.lblNrNota.TabIndex = 24;
        this.lblNrNota.Text = "Próxima Nota:";
        // 
        // lblVlLiquido
        // 
        this.lblVlLiquido.Location = new System.Drawing.Point(299, 212);
        this.lblVlLiquido.Margin = new System.Windows.Forms.Padding(4);
        this.lblVlLiquido.Name = "lblVlLiquido";
        this.lblVlLiquido.Size = new System.Drawing.Size(25, 16);
        this.lblVlLiquido.TabIndex = 33;
        this.lblVlLiquido.Text = "0,00";
        // 
        // lblVlBruto
        // 
        this.lblVlBruto.Location = new System.Drawing.Point(91, 212);
        this.lblVlBruto.Margin = new System.Windows.Forms.Padding(4);
        this.lblVlBruto.Name = "lblVlBruto";
        this.lblVlBruto.Size = new System.Drawing.Size(25, 16);
        this.lblVlBruto.TabIndex = 32;
        this.lblVlBruto.Text = "0,00";
        // 
        // labelControl28
        // 
        this.labelControl28.Location = new System.Drawing.Point(362, 35);
        this.labelControl28.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl28.Name = "labelControl28";
        this.labelControl28.Size = new System.Drawing.Size(103, 16);
        this.labelControl28.TabIndex = 2;
        this.labelControl28.Text = "(outras despesas)";
        // 
        // labelControl26
        // 
        this.labelControl26.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.labelControl26.Location = new System.Drawing.Point(212, 212);
        this.labelControl26.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl26.Name = "labelControl26";
        this.labelControl26.Size = new System.Drawing.Size(79, 16);
        this.labelControl26.TabIndex = 27;
        this.labelControl26.Text = "Valor Líquido:";
        // 
        // labelControl25
        // 
        this.labelControl25.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.labelControl25.Location = new System.Drawing.Point(13, 212);
        this.labelControl25.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl25.Name = "labelControl25";
        this.labelControl25.Size = new System.Drawing.Size(69, 16);
        this.labelControl25.TabIndex = 26;
        this.labelControl25.Text = "Valor Bruto:";
        // 
        // labelControl24
        // 
        this.labelControl24.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.labelControl24.Location = new System.Drawing.Point(19, 36);
        this.labelControl24.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl24.Name = "labelControl24";
        this.labelControl24.Size = new System.Drawing.Size(77, 16);
        this.labelControl24.TabIndex = 25;
        this.labelControl24.Text = "Base Cálculo:";
        // 
        // groupBox4
        // 
        this.groupBox4.Controls.Add(this.cbInformarValorISSQN);
        this.groupBox4.Controls.Add(this.txtVlISSQN);
        this.groupBox4.Controls.Add(this.labelControl12);
        this.groupBox4.Controls.Add(this.labelControl17);
        this.groupBox4.Controls.Add(this.txtPercISSQN);
        this.groupBox4.Location = new System.Drawing.Point(11, 150);
        this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
        this.groupBox4.Name = "groupBox4";
        this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
        this.groupBox4.Size = new System.Drawing.Size(219, 54);
        this.groupBox4.TabIndex = 17;
        this.groupBox4.TabStop = false;
        this.groupBox4.Text = "ISSQN:";
        // 
        // cbInformarValorISSQN
        // 
        this.cbInformarValorISSQN.AutoSize = true;
        this.cbInformarValorISSQN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbInformarValorISSQN.Location = new System.Drawing.Point(60, -1);
        this.cbInformarValorISSQN.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.cbInformarValorISSQN.Name = "cbInformarValorISSQN";
        this.cbInformarValorISSQN.Size = new System.Drawing.Size(119, 21);
        this.cbInformarValorISSQN.TabIndex = 34;
        this.cbInformarValorISSQN.Text = "Informar Valor";
        this.cbInformarValorISSQN.UseVisualStyleBackColor = true;
        this.cbInformarValorISSQN.CheckedChanged += new System.EventHandler(this.cbInformarValorISSQN_CheckedChanged);
        // 
        // txtVlISSQN
        // 
        this.txtVlISSQN.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.txtVlISSQN.Enabled = false;
        this.txtVlISSQN.Location = new System.Drawing.Point(133, 22);
        this.txtVlISSQN.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlISSQN.Name = "txtVlISSQN";
        this.txtVlISSQN.Properties.Mask.EditMask = "n2";
        this.txtVlISSQN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlISSQN.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlISSQN.Size = new System.Drawing.Size(69, 22);
        this.txtVlISSQN.TabIndex = 1;
        this.txtVlISSQN.EditValueChanged += new System.EventHandler(this.txtVlISSQN_EditValueChanged);
        // 
        // labelControl12
        // 
        this.labelControl12.Location = new System.Drawing.Point(79, 26);
        this.labelControl12.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl12.Name = "labelControl12";
        this.labelControl12.Size = new System.Drawing.Size(12, 16);
        this.labelControl12.TabIndex = 1;
        this.labelControl12.Text = "%";
        // 
        // labelControl17
        // 
        this.labelControl17.Location = new System.Drawing.Point(113, 26);
        this.labelControl17.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl17.Name = "labelControl17";
        this.labelControl17.Size = new System.Drawing.Size(15, 16);
        this.labelControl17.TabIndex = 1;
        this.labelControl17.Text = "R$";
        // 
        // txtPercISSQN
        // 
        this.txtPercISSQN.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.txtPercISSQN.Location = new System.Drawing.Point(8, 22);
        this.txtPercISSQN.Margin = new System.Windows.Forms.Padding(4);
        this.txtPercISSQN.Name = "txtPercISSQN";
        this.txtPercISSQN.Properties.Mask.EditMask = "n";
        this.txtPercISSQN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtPercISSQN.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtPercISSQN.Size = new System.Drawing.Size(69, 22);
        this.txtPercISSQN.TabIndex = 0;
        this.txtPercISSQN.EditValueChanged += new System.EventHandler(this.txtPercISSQN_EditValueChanged);
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.cbInformarValorIR);
        this.groupBox2.Controls.Add(this.txtVlIRRF);
        this.groupBox2.Controls.Add(this.txtPercIRRF);
        this.groupBox2.Controls.Add(this.labelControl11);
        this.groupBox2.Controls.Add(this.labelControl16);
        this.groupBox2.ForeColor = System.Drawing.Color.Black;
        this.groupBox2.Location = new System.Drawing.Point(11, 85);
        this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
        this.groupBox2.Size = new System.Drawing.Size(219, 54);
        this.groupBox2.TabIndex = 2;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "IRRF:";
        // 
        // cbInformarValorIR
        // 
        this.cbInformarValorIR.AutoSize = true;
        this.cbInformarValorIR.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbInformarValorIR.Location = new System.Drawing.Point(51, -1);
        this.cbInformarValorIR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.cbInformarValorIR.Name = "cbInformarValorIR";
        this.cbInformarValorIR.Size = new System.Drawing.Size(119, 21);
        this.cbInformarValorIR.TabIndex = 34;
        this.cbInformarValorIR.Text = "Informar Valor";
        this.cbInformarValorIR.UseVisualStyleBackColor = true;
        this.cbInformarValorIR.CheckedChanged += new System.EventHandler(this.cbInformarValorIR_CheckedChanged);
        // 
        // txtVlIRRF
        // 
        this.txtVlIRRF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.txtVlIRRF.Enabled = false;
        this.txtVlIRRF.Location = new System.Drawing.Point(133, 22);
        this.txtVlIRRF.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlIRRF.Name = "txtVlIRRF";
        this.txtVlIRRF.Properties.Mask.EditMask = "n";
        this.txtVlIRRF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlIRRF.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlIRRF.Size = new System.Drawing.Size(69, 22);
        this.txtVlIRRF.TabIndex = 1;
        this.txtVlIRRF.EditValueChanged += new System.EventHandler(this.txtVlIRRF_EditValueChanged);
        // 
        // txtPercIRRF
        // 
        this.txtPercIRRF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.txtPercIRRF.Location = new System.Drawing.Point(8, 22);
        this.txtPercIRRF.Margin = new System.Windows.Forms.Padding(4);
        this.txtPercIRRF.Name = "txtPercIRRF";
        this.txtPercIRRF.Properties.Mask.EditMask = "n";
        this.txtPercIRRF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtPercIRRF.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtPercIRRF.Size = new System.Drawing.Size(69, 22);
        this.txtPercIRRF.TabIndex = 0;
        this.txtPercIRRF.EditValueChanged += new System.EventHandler(this.txtPercIRRF_EditValueChanged);
        // 
        // labelControl11
        // 
        this.labelControl11.Location = new System.Drawing.Point(80, 27);
        this.labelControl11.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl11.Name = "labelControl11";
        this.labelControl11.Size = new System.Drawing.Size(12, 16);
        this.labelControl11.TabIndex = 1;
        this.labelControl11.Text = "%";
        // 
        // labelControl16
        // 
        this.labelControl16.Location = new System.Drawing.Point(112, 26);
        this.labelControl16.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl16.Name = "labelControl16";
        this.labelControl16.Size = new System.Drawing.Size(15, 16);
        this.labelControl16.TabIndex = 1;
        this.labelControl16.Text = "R$";
        // 
        // labelControl27
        // 
        this.labelControl27.Location = new System.Drawing.Point(237, 35);
        this.labelControl27.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl27.Name = "labelControl27";
        this.labelControl27.Size = new System.Drawing.Size(39, 16);
        this.labelControl27.TabIndex = 1;
        this.labelControl27.Text = "Taxas:";
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.iInfRetencao);
        this.groupBox3.Controls.Add(this.txtVlCofins);
        this.groupBox3.Controls.Add(this.txtVlCSLL);
        this.groupBox3.Controls.Add(this.txtVlPiss);
        this.groupBox3.Controls.Add(this.labelControl21);
        this.groupBox3.Controls.Add(this.labelControl22);
        this.groupBox3.Controls.Add(this.labelControl20);
        this.groupBox3.Controls.Add(this.cheBaseNota);
        this.groupBox3.Controls.Add(this.labelControl19);
        this.groupBox3.Controls.Add(this.txtVlBaseCofins);
        this.groupBox3.Location = new System.Drawing.Point(237, 86);
        this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
        this.groupBox3.Size = new System.Drawing.Size(380, 117);
        this.groupBox3.TabIndex = 3;
        this.groupBox3.TabStop = false;
        // 
        // iInfRetencao
        // 
        this.iInfRetencao.EditValue = global::wcGmcNotaFiscal.Properties.Resources.information;
        this.iInfRetencao.Location = new System.Drawing.Point(159, 74);
        this.iInfRetencao.Margin = new System.Windows.Forms.Padding(4);
        this.iInfRetencao.Name = "iInfRetencao";
        this.iInfRetencao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.iInfRetencao.Properties.Appearance.Options.UseBackColor = true;
        this.iInfRetencao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.iInfRetencao.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.iInfRetencao.Size = new System.Drawing.Size(21, 20);
        this.iInfRetencao.TabIndex = 23;
        this.iInfRetencao.Visible = false;
        // 
        // txtVlCofins
        // 
        this.txtVlCofins.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.txtVlCofins.Enabled = false;
        this.txtVlCofins.Location = new System.Drawing.Point(253, 71);
        this.txtVlCofins.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlCofins.Name = "txtVlCofins";
        this.txtVlCofins.Properties.Mask.EditMask = "n";
        this.txtVlCofins.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlCofins.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlCofins.Size = new System.Drawing.Size(119, 22);
        this.txtVlCofins.TabIndex = 4;
        this.txtVlCofins.EditValueChanged += new System.EventHandler(this.txtVlCofins_EditValueChanged);
        // 
        // txtVlCSLL
        // 
        this.txtVlCSLL.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.txtVlCSLL.Enabled = false;
        this.txtVlCSLL.Location = new System.Drawing.Point(253, 12);
        this.txtVlCSLL.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlCSLL.Name = "txtVlCSLL";
        this.txtVlCSLL.Properties.Mask.EditMask = "n";
        this.txtVlCSLL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlCSLL.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlCSLL.Size = new System.Drawing.Size(119, 22);
        this.txtVlCSLL.TabIndex = 2;
        this.txtVlCSLL.EditValueChanged += new System.EventHandler(this.txtVlCSLL_EditValueChanged);
        // 
        // txtVlPiss
        // 
        this.txtVlPiss.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.txtVlPiss.Enabled = false;
        this.txtVlPiss.Location = new System.Drawing.Point(253, 42);
        this.txtVlPiss.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlPiss.Name = "txtVlPiss";
        this.txtVlPiss.Properties.Mask.EditMask = "n";
        this.txtVlPiss.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlPiss.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlPiss.Size = new System.Drawing.Size(119, 22);
        this.txtVlPiss.TabIndex = 3;
        this.txtVlPiss.EditValueChanged += new System.EventHandler(this.txtVlPiss_EditValueChanged);
        // 
        // labelControl21
        // 
        this.labelControl21.Location = new System.Drawing.Point(189, 76);
        this.labelControl21.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl21.Name = "labelControl21";
        this.labelControl21.Size = new System.Drawing.Size(49, 16);
        this.labelControl21.TabIndex = 18;
        this.labelControl21.Text = "COFINS:";
        // 
        // labelControl22
        // 
        this.labelControl22.Location = new System.Drawing.Point(209, 17);
        this.labelControl22.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl22.Name = "labelControl22";
        this.labelControl22.Size = new System.Drawing.Size(33, 16);
        this.labelControl22.TabIndex = 22;
        this.labelControl22.Text = "CSLL:";
        // 
        // labelControl20
        // 
        this.labelControl20.Location = new System.Drawing.Point(219, 47);
        this.labelControl20.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl20.Name = "labelControl20";
        this.labelControl20.Size = new System.Drawing.Size(24, 16);
        this.labelControl20.TabIndex = 17;
        this.labelControl20.Text = "PIS:";
        // 
        // cheBaseNota
        // 
        this.cheBaseNota.EditValue = true;
        this.cheBaseNota.Location = new System.Drawing.Point(11, 31);
        this.cheBaseNota.Margin = new System.Windows.Forms.Padding(4);
        this.cheBaseNota.Name = "cheBaseNota";
        this.cheBaseNota.Properties.Caption = "Base da Nota";
        this.cheBaseNota.Size = new System.Drawing.Size(116, 20);
        this.cheBaseNota.TabIndex = 0;
        this.cheBaseNota.CheckedChanged += new System.EventHandler(this.cheBaseNota_CheckedChanged);
        // 
        // labelControl19
        // 
        this.labelControl19.Location = new System.Drawing.Point(11, 76);
        this.labelControl19.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl19.Name = "labelControl19";
        this.labelControl19.Size = new System.Drawing.Size(32, 16);
        this.labelControl19.TabIndex = 16;
        this.labelControl19.Text = "Base:";
        // 
        // txtVlBaseCofins
        // 
        this.txtVlBaseCofins.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.txtVlBaseCofins.Enabled = false;
        this.txtVlBaseCofins.Location = new System.Drawing.Point(55, 71);
        this.txtVlBaseCofins.Margin = new System.Windows.Forms.Padding(4);
        this.txtVlBaseCofins.Name = "txtVlBaseCofins";
        this.txtVlBaseCofins.Properties.Mask.EditMask = "n";
        this.txtVlBaseCofins.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtVlBaseCofins.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtVlBaseCofins.Size = new System.Drawing.Size(101, 22);
        this.txtVlBaseCofins.TabIndex = 1;
        this.txtVlBaseCofins.EditValueChanged += new System.EventHandler(this.txtVlBaseCofins_EditValueChanged);
        // 
        // dsNotaFiscal1
        // 
        this.dsNotaFiscal1.DataSetName = "dsNotaFiscal";
        this.dsNotaFiscal1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        // 
        // pnlPrincipal
        // 
        this.pnlPrincipal.Controls.Add(this.pnlContudoNF);
        this.pnlPrincipal.Controls.Add(this.pnlTitulo);
        this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
        this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.pnlPrincipal.Name = "pnlPrincipal";
        this.pnlPrincipal.Size = new System.Drawing.Size(629, 732);
        this.pnlPrincipal.TabIndex = 1;
        // 
        // pnlContudoNF
        // 
        this.pnlContudoNF.Controls.Add(this.pnlBottom);
        this.pnlContudoNF.Controls.Add(this.pnlContudoPrincial);
        this.pnlContudoNF.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlContudoNF.Location = new System.Drawing.Point(0, 25);
        this.pnlContudoNF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.pnlContudoNF.Name = "pnlContudoNF";
        this.pnlContudoNF.Size = new System.Drawing.Size(629, 707);
        this.pnlContudoNF.TabIndex = 1;
        // 
        // pnlBottom
        // 
        this.pnlBottom.Controls.Add(this.btnSair);
        this.pnlBottom.Controls.Add(this.btnGerarNF);
        this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlBottom.Location = new System.Drawing.Point(0, 673);
        this.pnlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.pnlBottom.Name = "pnlBottom";
        this.pnlBottom.Size = new System.Drawing.Size(629, 34);
        this.pnlBottom.TabIndex = 2;
        // 
        // btnSair
        // 
        this.btnSair.Image = global::wcGmcNotaFiscal.Properties.Resources.close_16x16;
        this.btnSair.Location = new System.Drawing.Point(513, 2);
        this.btnSair.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.btnSair.Name = "btnSair";
        this.btnSair.Size = new System.Drawing.Size(109, 27);
        this.btnSair.TabIndex = 0;
        this.btnSair.Text = "Sair";
        this.btnSair.Click += new System.EventHandler(this.gridContainerAll_ToolbarConsultaItemFecharClick);
        // 
        // btnGerarNF
        // 
        this.btnGerarNF.Image = global::wcGmcNotaFiscal.Properties.Resources.export_16x16;
        this.btnGerarNF.Location = new System.Drawing.Point(369, 2);
        this.btnGerarNF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.btnGerarNF.Name = "btnGerarNF";
        this.btnGerarNF.Size = new System.Drawing.Size(139, 27);
        this.btnGerarNF.TabIndex = 0;
        this.btnGerarNF.Text = "Gerar NF";
        this.btnGerarNF.Click += new System.EventHandler(this.barButtonGerarNF_ItemClick);
        // 
        // pnlContudoPrincial
        // 
        this.pnlContudoPrincial.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlContudoPrincial.Controls.Add(this.pnlValores);
        this.pnlContudoPrincial.Controls.Add(this.pnlDadosNF);
        this.pnlContudoPrincial.Location = new System.Drawing.Point(0, 0);
        this.pnlContudoPrincial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.pnlContudoPrincial.Name = "pnlContudoPrincial";
        this.pnlContudoPrincial.Size = new System.Drawing.Size(629, 670);
        this.pnlContudoPrincial.TabIndex = 1;
        // 
        // pnlValores
        // 
        this.pnlValores.Controls.Add(this.groupBox1);
        this.pnlValores.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlValores.Location = new System.Drawing.Point(0, 431);
        this.pnlValores.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.pnlValores.Name = "pnlValores";
        this.pnlValores.Size = new System.Drawing.Size(629, 239);
        this.pnlValores.TabIndex = 1;
        // 
        // pnlDadosNF
        // 
        this.pnlDadosNF.Controls.Add(this.xtraTabControl1);
        this.pnlDadosNF.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlDadosNF.Location = new System.Drawing.Point(0, 0);
        this.pnlDadosNF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.pnlDadosNF.Name = "pnlDadosNF";
        this.pnlDadosNF.Size = new System.Drawing.Size(629, 431);
        this.pnlDadosNF.TabIndex = 0;
        // 
        // pnlTitulo
        // 
        this.pnlTitulo.Controls.Add(this.lblTitulo);
        this.pnlTitulo.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlTitulo.Location = new System.Drawing.Point(0, 0);
        this.pnlTitulo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.pnlTitulo.Name = "pnlTitulo";
        this.pnlTitulo.Size = new System.Drawing.Size(629, 25);
        this.pnlTitulo.TabIndex = 0;
        // 
        // lblTitulo
        // 
        this.lblTitulo.BackColor = System.Drawing.Color.RoyalBlue;
        this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTitulo.ForeColor = System.Drawing.Color.White;
        this.lblTitulo.Location = new System.Drawing.Point(0, 0);
        this.lblTitulo.Name = "lblTitulo";
        this.lblTitulo.Size = new System.Drawing.Size(629, 25);
        this.lblTitulo.TabIndex = 0;
        this.lblTitulo.Text = "Nota Fiscal";
        this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtBase
        // 
        this.txtBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.txtBase.Location = new System.Drawing.Point(112, 32);
        this.txtBase.Margin = new System.Windows.Forms.Padding(4);
        this.txtBase.Name = "txtBase";
        this.txtBase.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtBase.Properties.Appearance.Options.UseBackColor = true;
        this.txtBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
        this.txtBase.Properties.Mask.EditMask = "n";
        this.txtBase.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtBase.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtBase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.txtBase.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBase_Properties_ButtonClick);
        this.txtBase.Size = new System.Drawing.Size(101, 22);
        this.txtBase.TabIndex = 0;
        this.txtBase.EditValueChanged += new System.EventHandler(this.txtBase_EditValueChanged);
        // 
        // frmNovaNota
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.ClientSize = new System.Drawing.Size(631, 729);
        this.Controls.Add(this.pnlPrincipal);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Margin = new System.Windows.Forms.Padding(5);
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(649, 776);
        this.MinimumSize = new System.Drawing.Size(649, 776);
        this.Name = "frmNovaNota";
        this.Text = "Nota Fiscal";
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
        this.xtraTabControl1.ResumeLayout(false);
        this.xtraTabPage1.ResumeLayout(false);
        this.xtraTabPage1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtIM.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rgTipoPortador.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpCNPJ_CPF)).EndInit();
        this.grpCNPJ_CPF.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.rdgCPF.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCNPJ.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUf.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteDataEmissao.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteDataEmissao.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtIE.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCEP.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtNum.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtComplemento.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pncPortador)).EndInit();
        this.pncPortador.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pncPaciente)).EndInit();
        this.pncPaciente.ResumeLayout(false);
        this.xtraTabPage2.ResumeLayout(false);
        this.xtraTabPage2.PerformLayout();
        this.pnlInfo.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlItem8.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlItem7.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlItem6.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlItem5.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlItem4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlItem3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlItem2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlItem1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlItem0.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescItem8.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescItem7.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescItem6.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescItem5.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescItem4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescItem3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescItem2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescItem1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescItem0.Properties)).EndInit();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtTaxas.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ceRetemISSQN.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cheRetencoesLei.Properties)).EndInit();
        this.groupBox4.ResumeLayout(false);
        this.groupBox4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlISSQN.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPercISSQN.Properties)).EndInit();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlIRRF.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPercIRRF.Properties)).EndInit();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.iInfRetencao.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlCofins.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlCSLL.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlPiss.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cheBaseNota.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVlBaseCofins.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dsNotaFiscal1)).EndInit();
        this.pnlPrincipal.ResumeLayout(false);
        this.pnlContudoNF.ResumeLayout(false);
        this.pnlBottom.ResumeLayout(false);
        this.pnlContudoPrincial.ResumeLayout(false);
        this.pnlValores.ResumeLayout(false);
        this.pnlDadosNF.ResumeLayout(false);
        this.pnlTitulo.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtBase.Properties)).EndInit();
        this.ResumeLayout(false);

    }
}
}
