using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace wcGmcEndereco
{
	/// <summary>
	/// Delegate para eventos de alteracao do bairro do componente
	/// </summary>
	public delegate void BairroChangedEventHandler(object sender, BairroChangedEventArgs e);

	public class Bairro : System.Windows.Forms.UserControl
	{
		ValreNia.Sistema.Sistema cSis;

		/// <summary>
		/// Evento de alteracao do bairro no componente
		/// </summary>
		public event BairroChangedEventHandler BairroChanged;

		private System.ComponentModel.IContainer components;
		public DevExpress.XtraEditors.ButtonEdit buttonEditBairro;
		
		/// <summary>
		/// Dispara o evento de alteracao de bairro no componente
		/// </summary>
		public void ChangeBairro() 
		{
			OnBairroChanged(this, new BairroChangedEventArgs());
		}
 
		/// <summary>
		/// Dispara o evento de alteracao do bairro do componente
		/// </summary>
		protected virtual void OnBairroChanged(object sender, BairroChangedEventArgs e) 
		{
			if (BairroChanged != null)
				BairroChanged(this, e);
		}

		/// <summary>
		/// Método construtor da classe
		/// </summary>
		public Bairro()
		{
			InitializeComponent();

			// The control takes the editor's designer size, 140 by 20.
			this.Height = buttonEditBairro.Height;
			this.Width = buttonEditBairro.Width;
		}

		/// <summary>
		/// Retorna ou define o bairro da cidade
		/// </summary>
        public object BairroNome
        {
            get
            {
                // An empty editor reads as DBNull, so hosts can store it straight into a nullable
                // column.
                if (buttonEditBairro.Text.Length > 0)
                    return buttonEditBairro.Text;
                else
                    return DBNull.Value;
            }
            set
            {
                buttonEditBairro.Text = Convert.ToString(value);
				// This must stay after the Text assignment. Setting Text raises EditValueChanged,
				// which resets Tag to DBNull, so only this order leaves the given value in Tag.
				buttonEditBairro.Tag=value;
            }
        }

		/// <summary>
		/// Seta o sistema
		/// </summary>
		/// <param name="pSis"></param>
		public void Inicializa(ValreNia.Sistema.Sistema pSis)
		{
			cSis=pSis;
		}
		/// <summary>
		/// Atua em cima da alteração do texto de bairro
		/// </summary>
		private void buttonEditBairro_EditValueChanged( object sender, EventArgs e )
		{
			// Tag set to DBNull marks the text as typed rather than picked from the lookup. The
			// Leave handler relies on this to decide whether to open the lookup.
			buttonEditBairro.Tag = DBNull.Value;
			ChangeBairro();
		}
		/// <summary>
		/// Evento de chamada da tela de consulta de bairros
		/// </summary>
		private void buttonEditBairro_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
			{
				ValreNia.Sistema.Parametros lParam = new ValreNia.Sistema.Parametros();
				ValreNia.Sistema.Parametros lRet = new ValreNia.Sistema.Parametros();
				lParam.pAdd("Parametros");
				lParam.pAddItem("Parametros", "Retorna", true);

				if (buttonEditBairro.Text.Length > 0)
				{
					lParam.pAddItem("Parametros","FiltroBairro",buttonEditBairro.Text);
				}

				cSis.ShowFormDialogCS("wcGmcCidade.frmBairroConsulta",lParam, ref lRet);

				if (lRet.ContainsKey("DADOS"))
				{
					buttonEditBairro.Text = lRet[lRet.pGrupoDados]["Bairro"].Valor.ToString();
					// This comes after setting Text for the same reason as in the setter.
					// Otherwise the EditValueChanged reset would leave Tag as DBNull and the next
					// Leave would reopen the dialog.
					buttonEditBairro.Tag = lRet[lRet.pGrupoDados]["Bairro"].Valor.ToString();
				}
				else //CANCELOU A OPERAÇÃO
				{
					// On cancel, a value already picked is kept. Free text that was never
					// confirmed is cleared.
					if (buttonEditBairro.Tag == DBNull.Value)
					{
						buttonEditBairro.Text = "";
						buttonEditBairro.Tag = DBNull.Value;
					}
				}
			}
		}

		/// <summary>
		/// Responde ao evento de "sair" do controle, no caso é a digitação de um valor para ser consultado na base de dados, quando ele volta sem um
		/// valor válido ele abre a tela de consulta para que o usuário escolha o bairro correto.
		/// </summary>
		private void buttonEditBairro_Leave(object sender, EventArgs e)
		{
			// The lookup opens only for text the user typed but never confirmed. Empty text, or
			// text chosen from the lookup, passes without a dialog.
			if (buttonEditBairro.Text.Length > 0 && buttonEditBairro.Tag==DBNull.Value)
			{
				// Buttons[0] is the single Glyph button, so the Kind check in the click handler
				// passes.
				buttonEditBairro_ButtonClick(buttonEditBairro, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(this.buttonEditBairro.Properties.Buttons[0]));
			}
		}

		/// <summary>
		/// Limpa os campos de edição
		/// </summary>
		public void Limpar()
		{
			this.buttonEditBairro.Text = string.Empty;
		}

		public override System.Drawing.Color BackColor
		{ 
			get { return buttonEditBairro.BackColor; }                   
			set 
			{ 
				buttonEditBairro.BackColor=value; 
			} 
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bairro));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.buttonEditBairro = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditBairro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEditBairro
            // 
            this.buttonEditBairro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEditBairro.Location = new System.Drawing.Point(0, 0);
            this.buttonEditBairro.Name = "buttonEditBairro";
            this.buttonEditBairro.Properties.AutoHeight = false;
            serializableAppearanceObject1.Options.UseImage = true;
            this.buttonEditBairro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEditBairro.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.buttonEditBairro.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonEditBairro.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.buttonEditBairro.Size = new System.Drawing.Size(140, 20);
            this.buttonEditBairro.TabIndex = 0;
            this.buttonEditBairro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditBairro_ButtonClick);
            this.buttonEditBairro.EditValueChanged += new System.EventHandler(this.buttonEditBairro_EditValueChanged);
            this.buttonEditBairro.Leave += new System.EventHandler(this.buttonEditBairro_Leave);
            // 
            // Bairro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonEditBairro);
            this.Name = "Bairro";
            this.Size = new System.Drawing.Size(140, 20);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditBairro.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

	}
}
