using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace wcGmcEndereco
{
    /// <summary>
    /// Delegate para eventos de alteracao do Uf do componente
    /// </summary>
    public delegate void UfChangedEventHandler(object sender, UfChangedEventArgs e);

    public class Cidade : System.Windows.Forms.UserControl
    {
        ValreNia.Sistema.Sistema cSis;


        /// <summary>
        /// 0 means no city picked. Any other value came from the lookup or from the IdCidade
        /// setter.
        /// </summary>
        private int cIdCidade;
        private string cUf;
        public ValreNia.Sistema.Parametros lRet;

        private System.ComponentModel.IContainer components;
        public DevExpress.XtraEditors.ButtonEdit txtCidade;

        /// <summary>
        /// Evento de alteracao do controle Uf
        /// </summary>
        public event UfChangedEventHandler UfChanged;

        /// <summary>
        /// Evento de alteracao do controle cidade
        /// </summary>
        public event CidadeChangedEventHandler CidadeChanged;

        /// <summary>
        /// Dispara o evento de alteracao de estado no componente
        /// </summary>
        public void ChangeUf(string pUf)
        {
            OnUfChanged(this, new UfChangedEventArgs(pUf));
        }

        /// <summary>
        /// Dispara o evento de alteracao de cidade no componente
        /// </summary>
        public void ChangeCidade()
        {
            OnCidadeChanged(this, new CidadeChangedEventArgs());
        }

        /// <summary>
        /// Dispara o evento de alteracao do estado do componente
        /// </summary>
        protected virtual void OnUfChanged(object sender, UfChangedEventArgs e)
        {
            if (UfChanged != null)
                UfChanged(this, e);
        }

        /// <summary>
        /// Dispara o evento de alteracao da cidade do componente
        /// </summary>
        protected virtual void OnCidadeChanged(object sender, CidadeChangedEventArgs e)
        {
            if (CidadeChanged != null)
                CidadeChanged(this, e);
        }

        public Cidade()
        {
            InitializeComponent();

            this.Height = txtCidade.Height;
            this.Width = txtCidade.Width;
        }

        /// <summary>
        /// Retorna ou define o nome da cidade
        /// </summary>
		public string CidadeNome
		{
			get
			{
				return txtCidade.Text;
			}
			set
			{
				// Assigning the name zeroes the id through EditValueChanged. Hosts that set both
				// must set IdCidade after CidadeNome.
				txtCidade.Text = value;
			}
		}

		/// <summary>
		/// Retorna o idcidade do componente, caso ele não tenha sido setado retorna dbnull
		/// Quando o valor for digitado na mão ele zera o IDCIDADE
		/// </summary>
        public object IdCidade
        {
            get
            {
                // Zero stands for "no city", so id 0 can never be held as a real value and reads
                // as DBNull.
                if (cIdCidade == 0)
                    return DBNull.Value;
                else
                    return cIdCidade;
            }
            set
            {
                // Both null and DBNull clear the id. Any other value goes through Convert.ToInt32,
                // which throws on text that is not numeric.
                if (value == DBNull.Value || value == null)
                {
                    cIdCidade = 0;
                    return;
                }
                else
                    cIdCidade = Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Retorna o UF(estado) que o controle está no momento
        /// </summary>
        public string Uf
        {
            get { return cUf; }
            // Setting Uf stores the value only and raises no UfChanged.
            set
            {
                cUf = value;
            }
        }
        /// <summary>
		/// Seta o sistema
		/// </summary>
		/// <param name="pSis"></param>
		public void inicializa(ValreNia.Sistema.Sistema pSis)
		{
			cSis=pSis;
		}

		/// <summary>
		/// Atua em cima da alteração do texto do controle
		/// </summary>
        private void txtCidade_EditValueChanged(object sender, EventArgs e)
        {
			string lPasso=string.Empty;
			// lPasso records the last step reached, so the wrapped exception names where the failure
			// happened, for example "passo 3" when a CidadeChanged handler throws.
			try
			{
			
			lPasso="1";
            // The UF is raised again from the last lookup result, if there is one. Before any
            // lookup, lRet is null and this step is skipped.
            if (lRet != null && lRet.pContainsItemDados("UF"))
            {
				lPasso="2";
                ChangeUf(lRet[lRet.pGrupoDados]["UF"].Valor.ToString());
            }

			lPasso="3";
            ChangeCidade();

			lPasso="4";
            // The id is zeroed last, on every text change, including changes made by code. Any
            // text that differs from the last lookup result therefore counts as unconfirmed.
            cIdCidade = 0;
			}
			catch(Exception ex)
			{
				throw new Exception(string.Format("Erro no método txtCidade_EditValueChanged, passo {0}", lPasso), ex);
			}
        }

        /// <summary>
        /// Evento de chamada da tela de consulta de cidade e UF
        /// </summary>
        private void txtCidade_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
				ValreNia.Sistema.Parametros lParam = new ValreNia.Sistema.Parametros();
				
				lParam.pAdd("Parametros");
				lParam.pAddItem("Parametros", "Retorna", true);

                if (txtCidade.Text.Length > 0)
                {
					lParam.pAddItem("Parametros", "FiltroCidade", txtCidade.Text);
                }

                // lRet is replaced by the dialog's result and kept. EditValueChanged reads the UF
                // from it again on later edits.
                cSis.ShowFormDialogCS("wcGmcCidade.frmCidadeConsulta", lParam, ref lRet);

                if (lRet.ContainsKey("DADOS"))
                {
                    if (lRet.pContainsItemDados("Descricao"))
                        txtCidade.Text = lRet.pGetItemDados("Descricao").Valor.ToString();
                    if (lRet.pContainsItemDados("IdCidade"))
                        cIdCidade = Convert.ToInt32(lRet.pGetItemDados("IdCidade").Valor.ToString());
                    if (lRet.pContainsItemDados("UF"))
                    {
                        ChangeUf(lRet.pGetItemDados("UF").Valor.ToString());
                    }
                }
                else //CANCELOU A OPERAÇÃO
                {
                    // On cancel, a city already picked keeps its text and id. Otherwise the text
                    // is cleared and an empty UF is raised so hosts can reset it.
                    if (cIdCidade != 0)
                        return;
                    // Clearing the text also raises EditValueChanged, which itself sets the id to
                    // 0.
                    txtCidade.Text = "";
                    cIdCidade = 0;
                    ChangeUf("");
                }
            }
        }

		/// <summary>
		/// Responde ao evento de "sair" do controle, no caso é a digitação de um valor para ser consultado na base de dados, quando ele volta sem um
		/// valor válido ele abre a tela de consulta para que o usuário escolha a cidade correta.
		/// </summary>
        private void txtCidade_Leave(object sender, EventArgs e)
        {
            // A typed name with no id opens the lookup on leaving, so the control is not left with
            // a name and no id.
            if (this.txtCidade.Text.Length > 0 && cIdCidade == 0)
            {
                txtCidade_ButtonClick(txtCidade, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(this.txtCidade.Properties.Buttons[0]));
            }
        }

        /// <summary>
        /// Limpa os campos de edição
        /// </summary>
        public void Limpar()
        {
            this.txtCidade.Text = string.Empty;
        }

        public override System.Drawing.Color BackColor
        {
            get { return txtCidade.BackColor; }
            set
            {
                txtCidade.BackColor = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#region Component Designer generated code
		private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtCidade = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCidade
            // 
            this.txtCidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCidade.EditValue = "";
            this.txtCidade.Location = new System.Drawing.Point(0, 0);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Properties.AutoHeight = false;
            this.txtCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::wcGmcEndereco.Properties.Resources.Localizar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtCidade.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtCidade.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.txtCidade.Properties.MaxLength = 64;
            this.txtCidade.Size = new System.Drawing.Size(140, 20);
            this.txtCidade.TabIndex = 0;
            this.txtCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCidade_ButtonClick);
            this.txtCidade.EditValueChanged += new System.EventHandler(this.txtCidade_EditValueChanged);
            this.txtCidade.Leave += new System.EventHandler(this.txtCidade_Leave);
            // 
            // Cidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtCidade);
            this.Name = "Cidade";
            this.Size = new System.Drawing.Size(140, 20);
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}

    /// <summary>
    /// Arugmmentos dos eventos de alteracao do UF do componente
    /// </summary>
    public class UfChangedEventArgs : EventArgs
    {
        public string Uf;

        public UfChangedEventArgs(string pUf)
        {
            Uf = pUf;
        }
    }

    /// <summary>
    /// Delegate para eventos de alteracao da cidade do componente
    /// </summary>
    public delegate void CidadeChangedEventHandler(object sender, CidadeChangedEventArgs e);
    /// <summary>
    /// Arugmmentos dos eventos de alteracao da cidade do componente
    /// </summary>
    public class CidadeChangedEventArgs : EventArgs
    {
        public CidadeChangedEventArgs()
        {
        }
    }
    /// <summary>
    /// Arugmmentos dos eventos de alteracao do Bairro do componente
    /// </summary>
    public class BairroChangedEventArgs : EventArgs
    {
        public BairroChangedEventArgs()
        {
        }
    }
}
