/*
 * Collects a patient's age, weight and height for a congenital echo report and hands the
 * measurements themselves to an embedded usrEcoMedidas control. InicializaUsrControl must run
 * before anything else, because it builds the controls, requires a LaudoEditor and wires up the
 * child. Editing the weight or changing its unit calls CarregaMedidasNormais, which picks a weight
 * group and reloads the child's normal values. GetValoresFromLaudo fills the patient fields from
 * report parameters and then the child, while lSetValoresToLaudo hands all writing to the child.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using ValreNia.Sistema;
using wcFenmetroLaudoEditorNovo;
using dorreBex.Laudo;

namespace dorreBex
{
	public class usrEcoCongenito : usrMedidaBase
	{
		/// <summary>
		/// Joined with 1..coNumeroDeMedidas to find each text field by control name, e.g.
		/// "txtCampo" + 2 gives "txtCampo2".
		/// </summary>
		private const string coPrefixoTextBox = "txtCampo";

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl groupDadosPaciente;
		private System.Windows.Forms.Label lblAltura;
		private System.Windows.Forms.Label lblPeso;
		private System.Windows.Forms.Label lblIdade;
		private DevExpress.XtraEditors.RadioGroup rdgIdade;
		private DevExpress.XtraEditors.RadioGroup rdgPeso;
		private usrEcoMedidas usrEcoMedidas1;
		private DevExpress.XtraEditors.TextEdit txtCampo1;
		private DevExpress.XtraEditors.TextEdit txtCampo3;
		private DevExpress.XtraEditors.TextEdit txtCampo2;

		/// <summary>
		/// Every number from 1 to this count must match a control in groupDadosPaciente, or
		/// GetValoresFromLaudo throws.
		/// </summary>
		int coNumeroDeMedidas = 3;
		/// <summary>
		/// Given to the child as its Componente before normal values load, and replaced by the
		/// "Componente" parameter when one is passed.
		/// </summary>
		string cComponente = "usrEcoCongenito";
		string cComplemento = "anos";

		public usrEcoCongenito()
		{
		}

		/// <summary>
		/// InitializeComponent runs here rather than in the constructor, so the controls exist only
		/// after this call.
		/// </summary>
		public override void InicializaUsrControl(Sistema pSis, Parametros pPar)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Test for null parameters and throw exceptions if necessary
			//
			if (pSis != null)
				cSis = pSis;
			else
				throw new NullReferenceException("pSis veio NULL.");

			// The editor is required, and it supplies the stored values read back in
			// GetValoresFromLaudo.
			if (pPar.pContainsItemDados("LaudoEditor"))
				cLaudoEditor = (LaudoEditor)pPar.pGetItemDados("LaudoEditor").Valor;
			else
				throw new Exception("Laudo Editor não foi informado!");

			//Verifica se foi chamado com um componente definido, ex.: usrEcoCongenitoBi
			//se não foi, foca na componente default: usrEcoCongenito

			if (pPar.pContainsItemDados("Componente"))
				cComponente = pPar.pGetItemDados("Componente").Valor.ToString();

			// The child gets the same system and parameters, and its own age, weight and height
			// inputs are hidden because this control collects them.
			usrEcoMedidas1.InicializaUsrControl(cSis, pPar);
			usrEcoMedidas1.EscondeIdadePesoAltura();
			usrEcoMedidas1.TabControlChange += new TabControlEventHandler(SetValoresLaudo_Click);
		}

		public override void SetFocusMedidas()
		{
			txtCampo1.Focus();
		}

		public override void CarregaMedidasNormais()
		{
			/* Obtém a faixa de peso do laudo */
			double IntervaloPeso1, IntervaloPeso2, IntervaloPeso3, IntervaloPeso4, IntervaloPeso5;

			// Default weight limits, used when the service returns no rows.
			IntervaloPeso1 = 11.5;
			IntervaloPeso2 = 22.9;
			IntervaloPeso3 = 34.2;
			IntervaloPeso4 = 45.5;
			IntervaloPeso5 = 57;

			dsLaudo.ComponenteLaudoParametrosDataTable vTab = 
				((Laudo.Laudo)cSis.CriarWebService(typeof(Laudo.Laudo))).GetComponenteParametrosByParametro(cSis.SessaoInfoGerar(), "Peso");

			// When rows exist, the first five values replace the defaults in order.
			if (vTab.Rows.Count > 0)
			{
				IntervaloPeso1 = Convert.ToDouble(vTab[0].Valor);
				IntervaloPeso2 = Convert.ToDouble(vTab[1].Valor);
				IntervaloPeso3 = Convert.ToDouble(vTab[2].Valor);
				IntervaloPeso4 = Convert.ToDouble(vTab[3].Valor);
				IntervaloPeso5 = Convert.ToDouble(vTab[4].Valor);
			}

			// No group is chosen until a numeric weight is typed and a unit is selected.
			double valPeso;
			if (!Double.TryParse(txtCampo2.Text, out valPeso))
				return;

			if (rdgPeso.EditValue == null)
				return;

			usrEcoMedidas1.Componente = cComponente;

			// Grams always map to Congenito1. Otherwise the weight falls into the first band whose
			// limit it doesn't exceed. With the defaults, 30 is above 22.9 and at most 34.2,
			// giving Congenito3; 60 exceeds 57, giving Congenito6.
			if (rdgPeso.EditValue.ToString() == "G")
				usrEcoMedidas1.Grupo = "Congenito1";
			else if (valPeso < IntervaloPeso1)
				usrEcoMedidas1.Grupo = "Congenito1";
			else if (valPeso <= IntervaloPeso2)
				usrEcoMedidas1.Grupo = "Congenito2";
			else if (valPeso <= IntervaloPeso3)
				usrEcoMedidas1.Grupo = "Congenito3";
			else if (valPeso <= IntervaloPeso4)
				usrEcoMedidas1.Grupo = "Congenito4";
			else if (valPeso <= IntervaloPeso5)
				usrEcoMedidas1.Grupo = "Congenito5";
			else if (valPeso > IntervaloPeso5)
				usrEcoMedidas1.Grupo = "Congenito6";

			// Clearing the flag makes the child reload normal values for the new group.
			usrEcoMedidas1.CarregouMedidasNormais = false;
			usrEcoMedidas1.CarregaMedidasNormais();
		}

		public override void GetValoresFromLaudo()
		{
			string nomeCampo;
			string medida;

			try
			{
				this.Cursor = Cursors.WaitCursor;

				for (int cont = 1; cont <= coNumeroDeMedidas; cont++)
				{
					nomeCampo = coPrefixoTextBox + cont.ToString();
					if (groupDadosPaciente.Controls.ContainsKey(nomeCampo))
					{
						// Each field's Tag names the report parameter it reads.
						medida = cLaudoEditor.GetValorParametro(((TextEdit)groupDadosPaciente.Controls[nomeCampo]).Tag.ToString());

                        switch (cLaudoEditor.GetValorParametro(rdgIdade.Tag.ToString()))
                        {
                            case "ano(s)": rdgIdade.EditValue = 'A';
                                           rdgIdade.SelectedIndex = 0;
                                break;
                            case "mês(s)": rdgIdade.EditValue = 'M';
                                           rdgIdade.SelectedIndex = 1;
                                break;
                            case "dia(s)": rdgIdade.EditValue = 'D';
                                           rdgIdade.SelectedIndex = 2;
                                break;

                        }


						// Empty stored values leave the field as it is; otherwise only what
						// lExtractNumbers returns is shown.
						if (medida.Trim().Length > 0)
						{
							((TextEdit)groupDadosPaciente.Controls[nomeCampo]).Text =
								lExtractNumbers(medida);
						}
					}
					else
					{
						throw new Exception("GetValoresFromLaudo: O componente correspondente a medida número " + 
							cont.ToString() + " não foi encontrado ou está com problemas: " + nomeCampo);
					}
				}

				usrEcoMedidas1.GetValoresFromLaudo();

				this.Cursor = Cursors.Default;
			}
			catch (Exception e)
			{
				// The cursor is restored on both paths, and the failure is rethrown with the
				// original kept as the inner exception.
				this.Cursor = Cursors.Default;
				throw new Exception("Erro ao Obter Valores do Laudo.", e);
			}
		}

		/// <summary>
		/// A non-numeric weight is ignored; a numeric one goes to the child before the group is
		/// worked out again.
		/// </summary>
		private void txtPeso_EditValueChanged(object sender, EventArgs e)
		{
			double vPeso;
			if (!Double.TryParse(txtCampo2.Text, out vPeso))
				return;

			usrEcoMedidas1.Peso = vPeso;
			usrEcoMedidas1.CarregouMedidasNormais = false;
			CarregaMedidasNormais();
		}

		private void txtAltura_EditValueChanged(object sender, EventArgs e)
		{
			// An empty height is skipped so Convert.ToInt32 is only given text the three-digit
			// mask allowed.
			if (txtCampo3.Text.Length == 0)
				return;

			usrEcoMedidas1.Altura = Convert.ToInt32(txtCampo3.Text);
		}

		private void txtIdade_EditValueChanged(object sender, EventArgs e)
		{
			if (txtCampo1.Text.Length == 0)
				return;

			// Age goes over as text; its unit is sent separately through Complemento.
			usrEcoMedidas1.Idade = txtCampo1.Text;
		}

		private void rdgIdade_SelectedIndexChanged(object sender, EventArgs e)
		{

			// Maps the unit code to the word sent to the child: "A" gives anos, "M" gives meses,
			// and any other value gives dias.
			if (rdgIdade.EditValue.Equals("A"))
				cComplemento = "anos";
			else if (rdgIdade.EditValue.Equals("M"))
				cComplemento = "meses";
			else
				cComplemento = "dias";

			usrEcoMedidas1.Complemento = cComplemento;
		}

		private void rdgPeso_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any value other than "K" counts as grams, and the reload then always picks
			// Congenito1.
			if (rdgPeso.EditValue.Equals("K"))
				usrEcoMedidas1.ComponentePeso = "kg";
			else
				usrEcoMedidas1.ComponentePeso = "g";

			CarregaMedidasNormais();
		}

		public override void lSetValoresToLaudo(bool ignoraValor = false)
		{
			// Writing to the report is handed entirely to the child.
			usrEcoMedidas1.lSetValoresToLaudo(ignoraValor);

		}

		#region Designer

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupDadosPaciente = new DevExpress.XtraEditors.GroupControl();
			this.txtCampo1 = new DevExpress.XtraEditors.TextEdit();
			this.txtCampo3 = new DevExpress.XtraEditors.TextEdit();
			this.txtCampo2 = new DevExpress.XtraEditors.TextEdit();
			this.rdgPeso = new DevExpress.XtraEditors.RadioGroup();
			this.rdgIdade = new DevExpress.XtraEditors.RadioGroup();
			this.lblAltura = new System.Windows.Forms.Label();
			this.lblPeso = new System.Windows.Forms.Label();
			this.lblIdade = new System.Windows.Forms.Label();
			this.usrEcoMedidas1 = new dorreBex.usrEcoMedidas();
			((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupDadosPaciente)).BeginInit();
            this.groupDadosPaciente.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCampo1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCampo3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCampo2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdgPeso.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdgIdade.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupDadosPaciente
			// 
			this.groupDadosPaciente.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupDadosPaciente.AppearanceCaption.Options.UseFont = true;
			this.groupDadosPaciente.AppearanceCaption.Options.UseTextOptions = true;
			this.groupDadosPaciente.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupDadosPaciente.Controls.Add(this.txtCampo1);
			this.groupDadosPaciente.Controls.Add(this.txtCampo3);
			this.groupDadosPaciente.Controls.Add(this.txtCampo2);
			this.groupDadosPaciente.Controls.Add(this.rdgPeso);
			this.groupDadosPaciente.Controls.Add(this.rdgIdade);
			this.groupDadosPaciente.Controls.Add(this.lblAltura);
			this.groupDadosPaciente.Controls.Add(this.lblPeso);
			this.groupDadosPaciente.Controls.Add(this.lblIdade);
			this.groupDadosPaciente.Location = new System.Drawing.Point(4, 2);
			this.groupDadosPaciente.Name = "groupDadosPaciente";
			this.groupDadosPaciente.Size = new System.Drawing.Size(187, 339);
			this.groupDadosPaciente.TabIndex = 2;
			this.groupDadosPaciente.Text = "Dados do Paciente";
			// 
			// txtCampo1
			// 
			this.txtCampo1.Location = new System.Drawing.Point(66, 45);
			this.txtCampo1.Name = "txtCampo1";
			this.txtCampo1.Properties.Mask.EditMask = "\\d{0,3}";
			this.txtCampo1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtCampo1.Size = new System.Drawing.Size(54, 20);
			this.txtCampo1.TabIndex = 1;
			this.txtCampo1.Tag = "WdPIdade";
			this.txtCampo1.EditValueChanged += new System.EventHandler(this.txtIdade_EditValueChanged);
			// 
			// txtCampo3
			// 
			this.txtCampo3.Location = new System.Drawing.Point(66, 154);
			this.txtCampo3.Name = "txtCampo3";
			this.txtCampo3.Properties.Mask.EditMask = "\\d{0,3}";
			this.txtCampo3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtCampo3.Size = new System.Drawing.Size(54, 20);
			this.txtCampo3.TabIndex = 3;
			this.txtCampo3.Tag = "WdPAltura";
			this.txtCampo3.EditValueChanged += new System.EventHandler(this.txtAltura_EditValueChanged);
			// 
			// txtCampo2
			// 
			this.txtCampo2.Location = new System.Drawing.Point(66, 101);
			this.txtCampo2.Name = "txtCampo2";
			this.txtCampo2.Properties.Mask.EditMask = "\\d{3}";
			this.txtCampo2.Size = new System.Drawing.Size(54, 20);
			this.txtCampo2.TabIndex = 2;
			this.txtCampo2.Tag = "WdPPeso";
			this.txtCampo2.EditValueChanged += new System.EventHandler(this.txtPeso_EditValueChanged);
			// 
			// rdgPeso
			// 
			this.rdgPeso.EditValue = "K";
			this.rdgPeso.Location = new System.Drawing.Point(130, 93);
			this.rdgPeso.Name = "rdgPeso";
			this.rdgPeso.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rdgPeso.Properties.Appearance.Options.UseBackColor = true;
			this.rdgPeso.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rdgPeso.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																											new DevExpress.XtraEditors.Controls.RadioGroupItem("K", "Kg"),
                                                                                                            new DevExpress.XtraEditors.Controls.RadioGroupItem("G", "g")});
			this.rdgPeso.Size = new System.Drawing.Size(58, 38);
			this.rdgPeso.TabIndex = 5;
			this.rdgPeso.Tag = "";
			this.rdgPeso.SelectedIndexChanged += new System.EventHandler(this.rdgPeso_SelectedIndexChanged);
			// 
			// rdgIdade
			// 
			this.rdgIdade.EditValue = "A";
			this.rdgIdade.Location = new System.Drawing.Point(130, 30);
			this.rdgIdade.Name = "rdgIdade";
			this.rdgIdade.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rdgIdade.Properties.Appearance.Options.UseBackColor = true;
			this.rdgIdade.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rdgIdade.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																											  new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Anos"),
                                                                                                              new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Meses"),
                                                                                                              new DevExpress.XtraEditors.Controls.RadioGroupItem("D", "Dias")});
			this.rdgIdade.Size = new System.Drawing.Size(57, 55);
			this.rdgIdade.TabIndex = 4;
			this.rdgIdade.Tag = "WdPIdadeUnidade";
			this.rdgIdade.SelectedIndexChanged += new System.EventHandler(this.rdgIdade_SelectedIndexChanged);
			// 
			// lblAltura
			// 
			this.lblAltura.AutoSize = true;
			this.lblAltura.Location = new System.Drawing.Point(7, 157);
			this.lblAltura.Name = "lblAltura";
			this.lblAltura.Size = new System.Drawing.Size(57, 13);
			this.lblAltura.TabIndex = 3;
			this.lblAltura.Text = "Altura(cm):";
			// 
			// lblPeso
			// 
			this.lblPeso.AutoSize = true;
			this.lblPeso.Location = new System.Drawing.Point(7, 104);
			this.lblPeso.Name = "lblPeso";
			this.lblPeso.Size = new System.Drawing.Size(34, 13);
			this.lblPeso.TabIndex = 2;
			this.lblPeso.Text = "Peso:";
			// 
			// lblIdade
			// 
			this.lblIdade.AutoSize = true;
			this.lblIdade.Location = new System.Drawing.Point(7, 48);
			this.lblIdade.Name = "lblIdade";
			this.lblIdade.Size = new System.Drawing.Size(37, 13);
			this.lblIdade.TabIndex = 1;
			this.lblIdade.Text = "Idade:";
			// 
			// usrEcoMedidas1
			// 
			this.usrEcoMedidas1.CarregouMedidasNormais = false;
			this.usrEcoMedidas1.Complemento = "";
			this.usrEcoMedidas1.Componente = "usrEcoMedidas";
			this.usrEcoMedidas1.ComponentePeso = "kg";
			this.usrEcoMedidas1.Grupo = "Adulto";
			this.usrEcoMedidas1.LaudoEditor = null;
			this.usrEcoMedidas1.Location = new System.Drawing.Point(191, 2);
			this.usrEcoMedidas1.Name = "usrEcoMedidas1";
			this.usrEcoMedidas1.Size = new System.Drawing.Size(406, 343);
			this.usrEcoMedidas1.TabIndex = 9;
			// 
			// usrEcoCongenito
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.usrEcoMedidas1);
			this.Controls.Add(this.groupDadosPaciente);
			this.Name = "usrEcoCongenito";
			this.Size = new System.Drawing.Size(602, 348);
			((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupDadosPaciente)).EndInit();
            this.groupDadosPaciente.ResumeLayout(false);
            this.groupDadosPaciente.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCampo1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCampo3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCampo2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdgPeso.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdgIdade.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
