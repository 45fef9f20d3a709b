// Stand-in for DevExpress: DevExpress.Utils.FlyoutPanel and FlyoutPanelControl. A flyout panel stays
// hidden where the designer puts it; ShowBeakForm(point) shows its controls in a small window of their
// own beside that screen point (on the side Options.AnchorType names), HideBeakForm() hides it again.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { Manual, Top, Bottom, Left, Right }
}

namespace DevExpress.Utils
{
    using DevExpress.Utils.Win;

    public class FlyoutPanelOptions
    {
        public PopupToolWindowAnchor AnchorType { get; set; }
    }

    public class FlyoutPanel : Panel, ISupportInitialize
    {
        private Form _janela;
        private Control _pai;

        public FlyoutPanel()
        {
            Options = new FlyoutPanelOptions();
            Visible = false;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FlyoutPanelOptions Options { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows the panel in a window beside the screen point.</summary>
        public void ShowBeakForm(Point ponto)
        {
            if (_janela == null || _janela.IsDisposed)
            {
                // A bordered tool window with a title bar and close box is used here, where
                // DevExpress shows a borderless popup with a beak pointing at the point.
                _janela = new Form
                {
                    FormBorderStyle = FormBorderStyle.FixedToolWindow,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.Manual,
                    Text = string.Empty,
                    ControlBox = true,
                    MinimizeBox = false,
                    MaximizeBox = false
                };
                _janela.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; HideBeakForm(); } };
            }
            if (Parent != _janela)
            {
                _pai = Parent;
                _pai?.Controls.Remove(this);
                _janela.ClientSize = Size;
                Dock = DockStyle.Fill;
                _janela.Controls.Add(this);
            }
            Visible = true;
            Size tamanho = _janela.Size;
            Point local;
            switch (Options.AnchorType)
            {
                case PopupToolWindowAnchor.Left: local = new Point(ponto.X - tamanho.Width, ponto.Y - tamanho.Height / 2); break;
                case PopupToolWindowAnchor.Top: local = new Point(ponto.X - tamanho.Width / 2, ponto.Y - tamanho.Height); break;
                case PopupToolWindowAnchor.Bottom: local = new Point(ponto.X - tamanho.Width / 2, ponto.Y); break;
                default: local = new Point(ponto.X, ponto.Y - tamanho.Height / 2); break;
            }
            Rectangle tela = Screen.FromPoint(ponto).WorkingArea;
            local.X = System.Math.Max(tela.Left, System.Math.Min(local.X, tela.Right - tamanho.Width));
            local.Y = System.Math.Max(tela.Top, System.Math.Min(local.Y, tela.Bottom - tamanho.Height));
            _janela.Location = local;
            Form dono = _pai?.FindForm();
            if (!_janela.Visible)
            {
                if (dono != null && dono != _janela) _janela.Show(dono); else _janela.Show();
            }
            _janela.BringToFront();
        }

        /// <summary>Hides the window that ShowBeakForm opened.</summary>
        public void HideBeakForm()
        {
            if (_janela != null && !_janela.IsDisposed) _janela.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _janela != null && !_janela.IsDisposed)
            {
                _janela.Controls.Remove(this);
                _janela.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The client area of a flyout panel.</summary>
    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
