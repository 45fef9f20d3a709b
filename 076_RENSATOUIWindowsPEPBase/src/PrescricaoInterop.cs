/*
 * Shows a wait panel over a form and locks the rest of the form while it runs. Bloqueia makes the
 * control visible and sets the panel caption. It then walks up from the control's parent through
 * every ancestor, records each direct child that is currently enabled, and disables them.
 * Desbloqueia hides the control, re-enables the recorded controls and forgets them. The file also
 * declares the event data used to invoke the interop, and a contract for controls that load a
 * patient, report changes, validate and save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Validation.Interface;
using RENSATO.UI.Interop;

namespace RENSATO.UI.Windows.PEP.Base
{
        public class BloqueadorInterop : UserControl
        {
            /// <summary>
            /// Holds the controls that Bloqueia disabled, so that Desbloqueia restores those and no
            /// others.
            /// </summary>
            private readonly List<Control> _lstParentControls;
            private IContainer components;
            private DevExpress.XtraWaitForm.ProgressPanel progressAguardaVB;

            public BloqueadorInterop()
            {
                InitializeComponent();
                _lstParentControls = new List<Control>();
            }

            public void Bloqueia(string caption)
            {
                this.Visible = true;
                progressAguardaVB.Caption = caption;
                // Collecting comes before disabling, so only controls that are enabled now are
                // recorded; controls that were already disabled stay disabled after unlocking.
                selecionaControlesBloqueio(this.Parent);
                setEnabledControles(false);
            }


            private void selecionaControlesBloqueio(Control ctrl)
            {
                if ((ctrl != null))
                {
                    // For a chain Form > Panel > this, the first call adds the Panel's enabled
                    // children except this control. The next call adds the Form's enabled children
                    // except the Panel. The recursion stops when Parent is null.
                    _lstParentControls.AddRange(ctrl.Controls.OfType<Control>().Where(x => x != this && x != this.Parent && x.Enabled == true));
                    selecionaControlesBloqueio(ctrl.Parent);
                }
            }

            public void Desbloqueia()
            {
                this.Visible = false;
                setEnabledControles(true);
                // Clearing after re-enabling keeps controls from one lock out of the next.
                _lstParentControls.Clear();
            }

        private void setEnabledControles(bool enabled)
        {
            // Unlocking re-enables exactly the recorded controls. The list is cleared after
            // unlocking, so each call to Bloqueia records the controls afresh.
            _lstParentControls.ForEach(x => { x.Enabled = enabled; });
        }

        private void progressAguardaVB_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressAguardaVB = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // progressAguardaVB
            // 
            this.progressAguardaVB.Appearance.BackColor = Color.Transparent;
            this.progressAguardaVB.Appearance.Options.UseBackColor = true;
            this.progressAguardaVB.AppearanceCaption.Font = new Font("Microsoft Sans Serif", 12F);
            this.progressAguardaVB.AppearanceCaption.Options.UseFont = true;
            this.progressAguardaVB.AppearanceDescription.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.progressAguardaVB.AppearanceDescription.Options.UseFont = true;
            this.progressAguardaVB.AutoWidth = true;
            this.progressAguardaVB.Caption = "";
            this.progressAguardaVB.Cursor = Cursors.Hand;
            this.progressAguardaVB.Description = "";
            this.progressAguardaVB.Location = new Point(4, 4);
            this.progressAguardaVB.LookAndFeel.SkinName = "Office 2013";
            this.progressAguardaVB.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressAguardaVB.Margin = new Padding(4);
            this.progressAguardaVB.Name = "progressAguardaVB";
            this.progressAguardaVB.Size = new Size(42, 81);
            this.progressAguardaVB.TabIndex = 5;
            this.progressAguardaVB.Click += new EventHandler(this.progressAguardaVB_Click);
            // 
            // BloqueadorInterop
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.progressAguardaVB);
            this.Name = "BloqueadorInterop";
            this.Size = new Size(227, 87);
            this.ResumeLayout(false);
        }
    }

    public class InteropEventArgs : EventArgs
    {
        /// <summary>
        /// Parametros utilizados para invocar o Interop.
        /// </summary>
        public string Parametros { get; set; }
        /// <summary>
        /// ID da prescrição - opcional
        /// </summary>
        public int IdPrescricao { get; set; }

        public VB6InteropConfig Vb6InteropConfig { get; set; }

        public ParametrosList ListaParametrosRetorno { get; set; }
    }

    public interface IBaseUserControl
    {
        void Carregar(Paciente paciente);

        bool FoiModificado();

        IErrorsDictionary Validar();
        
        /// <summary>
        /// Grava os dados da prescrição na base de dados
        /// </summary>
        /// <returns>Se conseguiu gravar na base de dados</returns>
        bool Gravar();
    }

}
