using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenreNex
{
    public class TextBox : System.Windows.Forms.TextBox
    {
        private System.ComponentModel.IContainer components;

        private bool cValidaEmail;

        public TextBox(System.ComponentModel.IContainer Container) : this()
        {
            Container.Add(this);
        }

        
        /// <summary>
        /// Construtor padrão do objeto.
        /// </summary>
        public TextBox()
        {
            this.LostFocus += new System.EventHandler(this.TextBox_LostFocus);
            this.InitializeComponent();
        }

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
        }

        /// <summary>
        /// Atribui se o validador de e-mail vai ser utilizado ou não.
        /// </summary>
        public bool ValidaEmail
        {
            get
            {
                return this.cValidaEmail;
            }
            set
            {
                this.cValidaEmail = value;
            }
        }

        /// <summary>
        /// Validador de Email.
        /// </summary>
        /// <param name="pEmail">E-mail que será validado.</param>
        private bool lFunValidaEmail(string pEmail)
        {
            System.Text.RegularExpressions.Regex novoRegex = new System.Text.RegularExpressions.Regex("^[a-zA-Z][\\w\\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\\w\\.-]*[a-zA-Z0-9]\\.[a-zA-Z][a-zA-Z\\.]*[a-zA-Z]$");
            return novoRegex.Match(pEmail).Success;
        }

        /// <summary>
        /// Evento que será lançado quando o e-mail for inválido.
        /// </summary>
        public delegate void EmailInvalidoEventHandler();

        public event EmailInvalidoEventHandler EmailInvalido;

        /// <summary>
        /// Evento de LostFocus do objeto.
        /// </summary>
        /// <param name="sender">Objeto que chamou o evento.</param>
        /// <param name="e">Argumentos do evento.</param>
        private void TextBox_LostFocus(object sender, EventArgs e)
        {

            // Blank or whitespace-only text is never checked, so an empty field raises no event.
            if (this.cValidaEmail && this.Text.Trim().Length > 0)
            {
                // The untrimmed text is matched, so leading or trailing spaces make an otherwise
                // valid address fail.
                if (!lFunValidaEmail(this.Text))
                {
                    //Lanca o evento.
                    EmailInvalidoEventHandler handler = EmailInvalido;
                    // The delegate is copied first so that a handler removed on another thread
                    // between check and call cannot cause a null call.
                    if (handler != null)
                        handler();
                    
                }
            }
        }
    }
}
