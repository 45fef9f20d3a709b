/*
 * Hosts a window managed by ContainerVB6ManagerComponent inside a fill-docked WinForms control,
 * passing this control's window handle to it. The constructor loads the form, re-raises the
 * manager's Fechar event as its own, and disposes the manager along with the control. Resizes are
 * debounced by a 200 ms timer, after which the manager is resized and the control grows to at
 * least the manager's size.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RENSATO.UI.Interop;

namespace RENSATO.UI.Windows.Menu.Interop
{
    public sealed class ContainerVB6Control : UserControl
    {
        private readonly Timer _timerResize;

        private ContainerVB6ManagerComponent _vb6ManagerComponent;
        private IContainer components = null;

        public ContainerVB6Control(VB6InteropConfig vb6InteropConfig)
        {
            InitializeComponent();
            Dock = DockStyle.Fill;

            // Reading Handle creates the native window if needed, so the manager receives a real
            // handle before the form loads.
            _vb6ManagerComponent = new ContainerVB6ManagerComponent(vb6InteropConfig, Handle);
            _vb6ManagerComponent.CarregarFormVB6();
            _vb6ManagerComponent.Fechar += () => Fechar?.Invoke();
            Disposed += (sender, args) =>
            {
                _vb6ManagerComponent.Dispose();
                // Nulling the field lets a pending timer tick skip resizing once the manager is
                // gone.
                _vb6ManagerComponent = null;
            };

            _timerResize = new Timer {Enabled = false, Interval = 200};
            _timerResize.Tick += _timerResize_Tick;
        }

        void _timerResize_Tick(object sender, EventArgs e)
        {
            // Stopping makes each tick one-shot; growing Width or Height below raises Resize
            // again, scheduling one more tick that finds nothing left to grow.
            _timerResize.Stop();
            if (_vb6ManagerComponent != null)
            {
                _vb6ManagerComponent.Resize(Width, Height);
                if (Width < _vb6ManagerComponent.Width)
                {
                    Width = _vb6ManagerComponent.Width;
                }
                if (Height < _vb6ManagerComponent.Height)
                {
                    Height = _vb6ManagerComponent.Height;
                }
            }
        }

        private void ContainerVB6Control_Resize(object sender, EventArgs e)
        {
            // Restarting debounces a drag: ten Resize events 50 ms apart yield one tick 200 ms
            // after the last. The null checks cover Resize firing during construction, before the
            // timer exists.
            _timerResize?.Stop();
            _timerResize?.Start();
        }

        public string Titulo
        {
            get
            {
                return _vb6ManagerComponent.Titulo;
            }
        }

        public void FecharFormVB6()
        {
            _vb6ManagerComponent.CloseForm();
        }

        public delegate void FecharHandler();

        public event FecharHandler Fechar;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // ContainerVB6Control
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ContainerVB6Control";
            Resize += ContainerVB6Control_Resize;
            ResumeLayout(false);
        }

        #endregion
    }
}
