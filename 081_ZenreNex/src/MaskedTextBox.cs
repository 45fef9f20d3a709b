using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenreNex
{
    public class MaskedTextBox : System.Windows.Forms.MaskedTextBox
    {
        private System.ComponentModel.IContainer components;

        public MaskedTextBox(System.ComponentModel.IContainer Container) : this()
        {
            Container.Add(this);
        }

        public MaskedTextBox()
        {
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
        /// Retorna o ClipText do controle.
        /// </summary>
        private string lClipText()
        {
            string functionReturnValue = null;

            try
            {
                MaskFormat formato = this.TextMaskFormat;
                // Text is read with the mask literals and prompts left out (clearing the mask keeps
                // the literals under Mono), and the format is put back.
                this.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                functionReturnValue = base.Text;
                this.TextMaskFormat = formato;

            }
            catch (Exception)
            {
                throw;
            }


            return functionReturnValue;
        }

        /// <summary>
        /// Le o conteúdo do texto sem os mask, ou seja, apenas os números
        /// </summary>
        public string ClipText
        {
            get
            {
                return this.lClipText();
            }
            set
            {
                // Writes Text with the mask still active, so the value is fitted into the mask,
                // not stored raw.
                base.Text = value;
            }
        }
    }
}
