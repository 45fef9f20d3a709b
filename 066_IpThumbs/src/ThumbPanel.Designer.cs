using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace IpThumbs
{
	public partial class ThumbPanel : UserControl
	{

		//Descrição: evento disparado quando o usuário clicar com o mouse sobre a imagem		
		public delegate void Thumbnail_SingleClickedEventHandler(ref Control ctrlControl );
		private Thumbnail_SingleClickedEventHandler Thumbnail_SingleClickedEvent;

		//Descrição: evento disparado quando o usuário clicar 2x com o mouse sobre a imagem
		public delegate void Thumbnail_DoubleClickedEventHandler(ref Control ctrlControl);
		private Thumbnail_DoubleClickedEventHandler Thumbnail_DoubleClickedEvent;

		//Descrição: evento disparado quando uma imagem é removida
        public delegate void pItemRemovedEventHandler(Control pControl);
        private pItemRemovedEventHandler pItemRemovedEvent;

        private System.ComponentModel.IContainer components;
        private Panel _pnl;

        #region Public events

		public event Thumbnail_SingleClickedEventHandler Thumbnail_SingleClicked
		{
			add
			{
				Thumbnail_SingleClickedEventHandler Thumbnail_SingleClickedEventHandler_Event = Thumbnail_SingleClickedEvent;
				Thumbnail_SingleClickedEventHandler Thumbnail_SingleClickedEventHandler_InitialVal;
				do
				{
					Thumbnail_SingleClickedEventHandler_InitialVal = Thumbnail_SingleClickedEventHandler_Event;
					Thumbnail_SingleClickedEventHandler Thumbnail_SingleClickedEventHandler_GivenVal = (Thumbnail_SingleClickedEventHandler)Delegate.Combine(Thumbnail_SingleClickedEventHandler_InitialVal, value);
					Thumbnail_SingleClickedEventHandler_Event = System.Threading.Interlocked.CompareExchange(ref Thumbnail_SingleClickedEvent, Thumbnail_SingleClickedEventHandler_GivenVal, Thumbnail_SingleClickedEventHandler_InitialVal);
				} while ((Thumbnail_SingleClickedEventHandler_Event != Thumbnail_SingleClickedEventHandler_InitialVal));
			}

			remove
			{
				Thumbnail_SingleClickedEventHandler Thumbnail_SingleClickedEventHandler_Event = Thumbnail_SingleClickedEvent;
				Thumbnail_SingleClickedEventHandler Thumbnail_SingleClickedEventHandler_InitialVal;
				do
				{
					Thumbnail_SingleClickedEventHandler_InitialVal = Thumbnail_SingleClickedEventHandler_Event;
					Thumbnail_SingleClickedEventHandler Thumbnail_SingleClickedEventHandler_GivenVal = (Thumbnail_SingleClickedEventHandler)Delegate.Remove(Thumbnail_SingleClickedEventHandler_InitialVal, value);
					Thumbnail_SingleClickedEventHandler_Event = System.Threading.Interlocked.CompareExchange(ref Thumbnail_SingleClickedEvent, Thumbnail_SingleClickedEventHandler_GivenVal, Thumbnail_SingleClickedEventHandler_InitialVal);
				} while ((Thumbnail_SingleClickedEventHandler_Event != Thumbnail_SingleClickedEventHandler_InitialVal));
			}
		}

		public event Thumbnail_DoubleClickedEventHandler Thumbnail_DoubleClicked
		{
			add
			{
				Thumbnail_DoubleClickedEventHandler Thumbnail_DoubleClickedEventHandler_Event = Thumbnail_DoubleClickedEvent;
				Thumbnail_DoubleClickedEventHandler Thumbnail_DoubleClickedEventHandler_InitialVal;
				do
				{
					Thumbnail_DoubleClickedEventHandler_InitialVal = Thumbnail_DoubleClickedEventHandler_Event;
					Thumbnail_DoubleClickedEventHandler Thumbnail_DoubleClickedEventHandler_GivenVal = (Thumbnail_DoubleClickedEventHandler)Delegate.Combine(Thumbnail_DoubleClickedEventHandler_InitialVal, value);
					Thumbnail_DoubleClickedEventHandler_Event = System.Threading.Interlocked.CompareExchange(ref Thumbnail_DoubleClickedEvent, Thumbnail_DoubleClickedEventHandler_GivenVal, Thumbnail_DoubleClickedEventHandler_InitialVal);
				} while ((Thumbnail_DoubleClickedEventHandler_Event != Thumbnail_DoubleClickedEventHandler_InitialVal));
			}

			remove 
			{
				Thumbnail_DoubleClickedEventHandler Thumbnail_DoubleClickedEventHandler_Event = Thumbnail_DoubleClickedEvent;
				Thumbnail_DoubleClickedEventHandler Thumbnail_DoubleClickedEventHandler_InitialVal;
				do
				{
					Thumbnail_DoubleClickedEventHandler_InitialVal = Thumbnail_DoubleClickedEventHandler_Event;
					Thumbnail_DoubleClickedEventHandler Thumbnail_DoubleClickedEventHandler_GivenVal = (Thumbnail_DoubleClickedEventHandler)Delegate.Remove(Thumbnail_DoubleClickedEventHandler_InitialVal, value);
					Thumbnail_DoubleClickedEventHandler_Event = System.Threading.Interlocked.CompareExchange(ref Thumbnail_DoubleClickedEvent, Thumbnail_DoubleClickedEventHandler_GivenVal, Thumbnail_DoubleClickedEventHandler_InitialVal);
				} while ((Thumbnail_DoubleClickedEventHandler_Event != Thumbnail_DoubleClickedEventHandler_InitialVal));
			}
		}

		public event pItemRemovedEventHandler pItemRemoved
		{
			add
			{
				pItemRemovedEventHandler pItemRemovedEventHandler_Event = pItemRemovedEvent;
				pItemRemovedEventHandler pItemRemovedEventHandler_InitialVal;
				do
				{
					pItemRemovedEventHandler_InitialVal = pItemRemovedEventHandler_Event;
					pItemRemovedEventHandler pItemRemovedEventHandler_GivenVal = (pItemRemovedEventHandler)Delegate.Combine(pItemRemovedEventHandler_InitialVal, value);
					pItemRemovedEventHandler_Event = System.Threading.Interlocked.CompareExchange(ref pItemRemovedEvent, pItemRemovedEventHandler_GivenVal, pItemRemovedEventHandler_InitialVal);
				} while ((pItemRemovedEventHandler_Event != pItemRemovedEventHandler_InitialVal));
			}

			remove
			{
				pItemRemovedEventHandler pItemRemovedEventHandler_Event = pItemRemovedEvent;
				pItemRemovedEventHandler pItemRemovedEventHandler_InitialVal;
				do
				{
					pItemRemovedEventHandler_InitialVal = pItemRemovedEventHandler_Event;
					pItemRemovedEventHandler pItemRemovedEventHandler_GivenVal = (pItemRemovedEventHandler)Delegate.Remove(pItemRemovedEventHandler_InitialVal, value);
					pItemRemovedEventHandler_Event = System.Threading.Interlocked.CompareExchange(ref pItemRemovedEvent, pItemRemovedEventHandler_GivenVal, pItemRemovedEventHandler_InitialVal);
				} while ((pItemRemovedEventHandler_Event != pItemRemovedEventHandler_InitialVal));
			}
		}

        #endregion

        #region ..:: Constructors & Destructor ::..

        public ThumbPanel()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        #endregion

        #region ..:: Methods overridable ::..
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #endregion

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            pnl = new Panel();
            this.SuspendLayout();
            pnl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnl.AutoScroll = true;
            pnl.Location = new Point(0, 0);
            pnl.Name = "pnl";
            pnl.Size = new Size(152, 149);
            pnl.TabIndex = 0;
            this.Controls.Add(pnl);
            this.Name = "ThumbPanel";
            this.Size = new Size(152, 152);
            this.ResumeLayout(false);
        }

        #region ..:: Properties ::..

        internal virtual Panel pnl
		{
			get { return _pnl; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set 
			{
				if (_pnl != null) 
				{
					_pnl.Resize -= ctrlResize;
				}
				_pnl = value;
				if (_pnl != null) 
				{
					_pnl.Resize += ctrlResize;
				}
			}
		}

        private Control cLastControlComBorda;
        private int m_ThumbMaxWidth;
        private int m_ThumbMaxHeight;
        private int m_ThumbSpaceWidth;
        private int m_ThumbSpaceHeight;
        private BorderStyle m_Border;
        private Color m_BackColor;
        private Image m_BackGroundImage;
        private Cursor m_Cursor;
        private bool m_OcultaCheckBox;

        //Descrição: Define ou retorna o tipo de bolda do painel
        public BorderStyle PanelBorder
		{
			get { return m_Border; }
			set { m_Border = value; pnl.BorderStyle = value; }
		}

		//Descrição: Define ou retorna a cor de fundo do painel
		public Color  PanelBackColor
		{
			get { return m_BackColor; }
			set { m_BackColor = value; pnl.BackColor = value; }
        }

		//Descrição: Define ou retorna a figura de fundo do painel
		public Image PanelBackGroundImage
		{
			get { return m_BackGroundImage; }
			set { m_BackGroundImage = value; pnl.BackgroundImage = value; }
		}

		//Descrição: Define ou retorna o cursor
		public Cursor PanelCursor
		{
			get { return m_Cursor; }
			set {m_Cursor = value; pnl.Cursor = value; }
		}

        //Descrição: define ou retorna a largura máxima da imagem
        public int pMaxThumbnailWidth
        {
            set { m_ThumbMaxWidth = value; }
            get { return m_ThumbMaxWidth; }
        }

        //Descrição: define ou retorna a altura máxima da imagem
        public int pMaxThumbnailHeight
        {
            set { m_ThumbMaxHeight = value; }
            get { return m_ThumbMaxHeight; }
        }

        //Descrição: define ou retorna a largura entre as imagens
        public int pThumbSpaceWidth
        {
            set { m_ThumbSpaceWidth = value; }
            get { return m_ThumbSpaceWidth; }
        }

        //Descrição: define ou retorna a altura entre as imagens
        public int pThumbSpaceHeight
        {
            set { m_ThumbSpaceHeight = value; }
            get { return m_ThumbSpaceHeight; }
        }

        // Descrição: Define ou retorna a propriedade que exibe o checkbox
        public bool pOcultaCheckBox
        {
            set { m_OcultaCheckBox = value; }
            get { return m_OcultaCheckBox; }
        }

        #endregion

        #region ..:: Methods ::..

        public int  pAddImage(ref Image imgImage, string strName )
		{
			return pAddImage(ref imgImage, strName, "");
		}

		//Descrição: adiciona uma figura a baseado na classe cThumbnail
		public int pAddImage(ref Image imgImage, string strName, string strTag)
		{
			int intNumLin = 0;
			cThumbnail cThumb = new cThumbnail
			{
				MaxThumbnailHeight = m_ThumbMaxHeight,
				MaxThumbnailWidth = m_ThumbMaxWidth,
				SourceImage = imgImage
			};
			cThumb.GenerateThumbnail();
			Image fImageTmp = cThumb.ThumbnailImage;
			PictureBox PictureBox1 = GetPictureBox(ref fImageTmp);
			PictureBox1.Tag = strTag;

            //acrescenta no controle panel
            if (pnl.Controls[strName] == null) {
				PictureBox1.Name = strName;
				pnl.Controls.Add(PictureBox1);

				//adiciona o checkbox
				if (!m_OcultaCheckBox)
					pnl.Controls.Add(lAddCheck(PictureBox1.Top, PictureBox1.Left, PictureBox1.Height, PictureBox1.Width, PictureBox1.Name));

			} else {
				throw new System.Exception("ID da imagem (" + strName + ") já existe.");

			}

			cThumb = null;

			return intNumLin;
		}

		//Descrição: exclui todas as imagems selecionadas(marcadas)
		public int pRemoveSelected()
		{
			int pCount = 0;
			Control Ctrl;

			bool reinicia = true;

			while (reinicia) {
				reinicia = false;
				foreach (Control pCtrl in pnl.Controls) {
					if (!(Operators.CompareString(pCtrl.GetType().FullName, "System.Windows.Forms.CheckBox", false) != 0)) {
						CheckBox cCheck = (CheckBox)pCtrl;
						if (cCheck.CheckState == CheckState.Checked) {
							Ctrl = pnl.Controls[Strings.Mid(cCheck.Name, 4, Strings.Len(cCheck.Name))];

							if ((pItemRemovedEvent != null))
								pItemRemovedEvent(Ctrl); //ative os evento para avisar pra quem assina que uma figura foi removida

							pnl.Controls.RemoveByKey(Ctrl.Name);
							pnl.Controls.RemoveByKey(cCheck.Name);

							ctrlResize(null, null);
							pCount++;
							reinicia = true;
							break;
						}
					}
				}
			}
			return pCount;
		}

		//Descrição:verifica se uma validada imagem já foi registrada
		public bool pImageExiste(string pKey)
		{
			bool functionReturnValue = false;
			foreach (Control ctrl in pnl.Controls)
			{
				if (Operators.CompareString(ctrl.Name, pKey, false) == 0)
				{
					functionReturnValue = true;
					break;
				}
			}
			return functionReturnValue;
		}

		//Descrição:retorna um controle baseado no key passado
		public Control pItemByKey(string pKey)
		{
			return pnl.Controls[pKey];
		}

		//Descrição:retorna um controle baseado no Indice passado
		public Control pItemByIndex(int pIndex)
		{
			return pnl.Controls[pIndex];
		}

		//Descrição:Contagem de imagens no controle
		public int pCountImage()
		{
			int pCont = 0;
			foreach (Control ctrl in pnl.Controls)
				if (!(Operators.CompareString(ctrl.GetType().FullName, "System.Windows.Forms.PictureBox", false) != 0))
					pCont++;
			return pCont;
		}

		//Descrição:Remove todas as imagems do controle
		public bool pClearAll()
		{
			pnl.Controls.Clear();
			return true;
		}

		//Descrição:Seleciona todas as imagems do controle
		public int pSelectAll(bool pSelect)
		{
			int pCount = 0;
			foreach (Control ctrl in pnl.Controls)
			{
				if ((Operators.CompareString(ctrl.GetType().FullName, "System.Windows.Forms.CheckBox", false) == 0))
				{
					((CheckBox)ctrl).CheckState = (CheckState)Conversions.ToInteger(Interaction.IIf(pSelect, CheckState.Checked, CheckState.Unchecked));
					pCount++;
				}
			}
			return pCount;
		}

		//Descrição:retorna todos as imagems selecionadas
		public string pImagesSelected()
		{
			string Selecteds = string.Empty;
			foreach (Control ctrl in pnl.Controls)
			{
				if (!(Operators.CompareString(ctrl.GetType().FullName, "System.Windows.Forms.CheckBox", false) != 0))
				{
					CheckBox c = (CheckBox)ctrl;
					if ((c.CheckState == CheckState.Checked))
					{
						Selecteds = Selecteds + Strings.Mid(c.Name, 4, Strings.Len(c.Name)) + ";";
					}
				}
			}
			return Selecteds;
		}

		//Descrição:retorna o número de imagens selecionadas
		public long pCountImageSelected()
		{
			long functionReturnValue = 0;
			foreach (Control ctrl in pnl.Controls)
			{
				if ((Operators.CompareString(ctrl.GetType().FullName, "System.Windows.Forms.CheckBox", false) == 0) && (((CheckBox)ctrl).CheckState == CheckState.Checked))
				{
					functionReturnValue += 1L;
				}
			}
			return functionReturnValue;
		}

		//Descrição:remove a imagem de posicao Key do controle
		public bool pRemoveByKey(string pKey)
		{
			bool functionReturnValue = false;
			try {
				Control pCtrl = pnl.Controls[pKey];
				((PictureBox)pCtrl).Dispose();

				if ((pItemRemovedEvent != null))
					pItemRemovedEvent(pCtrl); //ative os evento para avisar pra quem assina que uma figura foi removida

				pnl.Controls.RemoveByKey(pKey);
				pnl.Controls.RemoveByKey("che" + pKey);
				ctrlResize(null, null);
				functionReturnValue = true;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				functionReturnValue = false;
				ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}

		//Descrição:cria um checkbox abaixo das imagems
		private CheckBox lAddCheck(int pTop, int pLeft, int pHeigth, int pWidth, string pName)
		{
			int pL = (int)Math.Round(pLeft + pHeigth / 2.0 - 8);
			int pT = pTop + pHeigth + 1;

			CheckBox cCheck = new CheckBox
			{
				Location = new Point(pL, pT),
				Name = "che" + pName,
				Size = new Size(15, 14),
				Text = ""
			};
			cCheck.BringToFront();
			cCheck.UseVisualStyleBackColor = true;
			return cCheck;
		}

		//Descrição:Configura o picturebox que será utilizado para mostrar a figura
		private PictureBox GetPictureBox(ref Image imgImage)
		{
			PictureBox pBox = new PictureBox();

			pBox.BorderStyle = BorderStyle.FixedSingle;
			pBox.SizeMode = PictureBoxSizeMode.CenterImage;
			pBox.Height = m_ThumbMaxHeight;
			pBox.Width = m_ThumbMaxWidth;
            
			int intNewTop = pBox.Top;
			int intNewLeft = pBox.Left;

			NewTopLeft(ref intNewTop, ref intNewLeft);

			pBox.Left = intNewLeft;
			pBox.Top = intNewTop;
			pBox.Image = imgImage;
			pBox.Visible = true;

			pBox.Click += SingleClicked;
			pBox.DoubleClick += DoubleClicked;

			return pBox;
		}

		//Descrição:Recebe as posições ideias entre os Paginas do controle passado
		private object NewTopLeft(ref int intNewTop, ref int intNewLeft)
		{
			object functionReturnValue = null;

			if (pnl.Controls.Count == 0) {
				intNewTop = m_ThumbSpaceHeight;
				intNewLeft = m_ThumbSpaceWidth;
			} else {
                PictureBox b;

                if (m_OcultaCheckBox) {                    
                    //obter o ultimo pictureBox
					    	b = (PictureBox)pnl.Controls[pnl.Controls.Count - 1];
                } else {
                    //obter o penultima pictureBox
					   	b = (PictureBox)pnl.Controls[pnl.Controls.Count - 2];
                }

                intNewTop = b.Top;
				intNewLeft = (b.Left + b.Width + m_ThumbSpaceWidth);

				if ((pnl.Width < (intNewLeft + m_ThumbMaxWidth))) {
					intNewLeft = m_ThumbSpaceWidth;
					intNewTop = (m_ThumbSpaceHeight + b.Top + b.Height);
				}
			}
			return functionReturnValue;
		}

		//Descrição:dispara o evento solicitado ao usuario e faz a seleção de figuras.
		private void SingleClicked(object sender, System.EventArgs e)
		{
			((PictureBox)sender).BorderStyle = BorderStyle.Fixed3D;
			cLastControlComBorda = (Control)sender;

			if ((Thumbnail_SingleClickedEvent != null))
			{
				Control senderCtrl = (Control)sender;
				Thumbnail_SingleClickedEvent(ref senderCtrl); //ative os evento para avisar pra quem assina que uma figura foi selecionada
			}
		}

		//Descrição: dispara o evento solicitado ao usuario quando ocorrer o dp click.
		private void DoubleClicked(object sender, System.EventArgs e)
		{
			if ((Thumbnail_DoubleClickedEvent != null))
			{
				Control senderCtrl = (Control)sender;
				Thumbnail_DoubleClickedEvent(ref senderCtrl); //ative os evento para avisar pra quem assina que uma figura foi selecionada
			}
		}

		//Descrição: Ajusta o organograma do controle
		private void ctrlResize(object sender, System.EventArgs e)
		{
			int L = 0;
			int T = 0;

			Control.ControlCollection c = pnl.Controls;

			if ((c.Count > 0) && (pnl.Width >= m_ThumbSpaceWidth + m_ThumbMaxWidth) && (pnl.Height >= m_ThumbSpaceHeight + m_ThumbMaxHeight)) {
				//seta o primeiro object.
				c[0].Top = m_ThumbSpaceHeight;
				c[0].Left = m_ThumbSpaceWidth;

				for (int i = 1; i <= c.Count - 1; i++) {
					if ((Operators.CompareString(c[i].GetType().FullName, "System.Windows.Forms.CheckBox", false) != 0))
					{
						int j;
						if ((Operators.CompareString(c[i - 1].GetType().FullName, "System.Windows.Forms.CheckBox", false) != 0)) {
							j = 1;
						} else {
							j = 2;
						}

						if ((pnl.Width < (c[i - j].Left + c[i - j].Width + c[i].Width + m_ThumbSpaceWidth))) {
							c[i].Left = m_ThumbSpaceWidth;
							c[i].Top = c[i - j].Top + m_ThumbSpaceHeight + c[i - j].Height;
						} else {
							c[i].Top = c[i - j].Top;
							c[i].Left = c[i - j].Left + c[i - j].Width + m_ThumbSpaceWidth;
						}
					} else {
						//trata os checkbox
						L = (int)Math.Round(c[i - 1].Left + c[i - 1].Height / 2.0 - 8);
						T = c[i - 1].Top + c[i - 1].Height + 1;

						c[i].Top = T;
						c[i].Left = L;
					}
				}
			}
		}

        #endregion
    }
}
