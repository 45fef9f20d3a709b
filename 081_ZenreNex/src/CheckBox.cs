using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace ZenreNex
{
    [System.ComponentModel.RunInstaller(true)]
    public class CheckBox : System.Windows.Forms.CheckBox
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Valor marcado da CheckBox
        /// </summary>
        private string fChecked;
        /// <summary>
        /// Valor desmarcado da CheckBox
        /// </summary>
        private string fUnChecked;
        /// <summary>
        /// Valor da CheckBox
        /// </summary>
        private string fValue;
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

        ///<summary>
        /// Construtor padrão do objeto.
        /// </summary>
        public CheckBox()
        {
            // Handler is attached before any value is set, so every later change of Checked, by
            // the user or through Value, rewrites fValue.
            CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);

            // Both mapped values are still null here, so fValue starts as null whatever the
            // initial state.
            this.lAjustaValue();
        }

        /// <summary>
        /// Ajusta o valor de acordo com as flags e as opções.
        /// </summary>
        private void lAjustaValue()
        {
            if (Checked)
            {
                this.fValue = this.fChecked;
            }
            else
            {
                this.fValue = this.fUnChecked;
            }
        }

        /// <summary>
        /// Atribui o valor que será apresentado quando a CheckBox estiver desmarcada.
        /// </summary>
        public string ValorUnchecked
        {
            get
            {
                return this.fUnChecked;
            }
            set
            {
                this.fUnChecked = value;
                // Re-derives Value from the current state, so changing a mapped value while
                // checked takes effect at once.
                this.lAjustaValue();
            }
        }

        /// <summary>
        /// Atribui o valor que será apresentado quando a CheckBox estiver marcada.
        /// </summary>
        public string ValorChecked
        {
            get
            {
                return this.fChecked;
            }
            set
            {
                this.fChecked = value;
                this.lAjustaValue();
            }
        }

        /// <summary>
        /// Procedimento lançado quando ocorrer a mudança do valor de Checked.
        /// </summary>
        /// <param name="sender">Objeto que chamou o evento.</param>
        /// <param name="e">Argumentos do evento.</param>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Reads CheckState by late binding on sender, so only a fully Checked state maps to
            // fChecked; Indeterminate falls to fUnChecked.
            if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, "checkstate", new object[0], null, null, null), System.Windows.Forms.CheckState.Checked, false))
            {
                // Only fValue is updated here; CheckState already reflects the new state and is
                // not set again.
                this.fValue = this.fChecked;
            }
            else
            {
                this.fValue = this.fUnChecked;
            }
        }

        /// <summary>
        /// Seta ou lê o valor do objeto de testo
        /// </summary>
        public string Value
        {
            get
            {
                return this.fValue;
            }
            set
            {
                // fValue keeps the given text even when it matches neither mapped value; the box
                // then shows Unchecked.
                this.fValue = value;
                this.lCheckState(value);
            }
        }

        /// <summary>
        /// Checa o estado do objeto.
        /// </summary>
        /// <param name="pvalue">Valor de teste.</param>
        private void lCheckState(string pvalue)
        {
            // Ordinal, case-sensitive text compare; with ValorChecked null, only a null or empty
            // value matches.
            if (Operators.CompareString(pvalue, ValorChecked, false) == 0)
            {
                CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else
            {
                CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

    }
}
