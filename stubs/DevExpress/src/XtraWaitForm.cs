// Stand-in for DevExpress: DevExpress.XtraWaitForm (ProgressPanel), the "please wait" panel a form
// shows while it loads: a Panel that draws its Caption and Description, each in its own font.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Panel
    {
        private string _caption = "Loading";
        private string _description = string.Empty;
        private bool _showCaption = true;
        private bool _showDescription = true;

        public ProgressPanel()
        {
            Appearance = new AppearanceObject();
            AppearanceCaption = new AppearanceObject();
            AppearanceDescription = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Appearance.Changed += (s, e) => { Appearance.AplicarEm(this); Invalidate(); };
            AppearanceCaption.Changed += (s, e) => { AjustarLargura(); Invalidate(); };
            AppearanceDescription.Changed += (s, e) => { AjustarLargura(); Invalidate(); };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceCaption { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceDescription { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; private set; }

        public string Caption { get { return _caption; } set { _caption = value ?? string.Empty; AjustarLargura(); Invalidate(); } }
        public string Description { get { return _description; } set { _description = value ?? string.Empty; AjustarLargura(); Invalidate(); } }
        public bool ShowCaption { get { return _showCaption; } set { _showCaption = value; AjustarLargura(); Invalidate(); } }
        public bool ShowDescription { get { return _showDescription; } set { _showDescription = value; AjustarLargura(); Invalidate(); } }
        /// <summary>
        /// The value is only stored and this stub draws no animation at all, unlike DevExpress's
        /// ProgressPanel, which shows an animated wait indicator beside its caption and
        /// description.
        /// </summary>
        public int BarAnimationElementThickness { get; set; }
        /// <summary>
        /// The style controller is only stored and never applied here, unlike DevExpress, where an
        /// assigned style controller supplies the control's appearance.
        /// </summary>
        public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
        private bool _autoWidth;
        /// <summary>True: the panel is as wide as its widest text plus the margins the texts are drawn with.</summary>
        public bool AutoWidth { get { return _autoWidth; } set { _autoWidth = value; AjustarLargura(); } }

        private const int Margem = 8;

        private void AjustarLargura()
        {
            if (!_autoWidth) return;
            int titulo = ShowCaption ? TextRenderer.MeasureText(Caption, AppearanceCaption.Font).Width : 0;
            int descricao = ShowDescription ? TextRenderer.MeasureText(Description, AppearanceDescription.Font).Width : 0;
            Width = System.Math.Max(titulo, descricao) + 2 * Margem + (Width - ClientSize.Width);
        }

        /// <summary>The caption, and the description under it, left-aligned and centred as a block.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Font fonteTitulo = AppearanceCaption.Font, fonteDescricao = AppearanceDescription.Font;
            Color cor = AppearanceCaption.ForeColor != Color.Empty ? AppearanceCaption.ForeColor : ForeColor;
            Size titulo = ShowCaption ? TextRenderer.MeasureText(Caption, fonteTitulo) : Size.Empty;
            Size descricao = ShowDescription ? TextRenderer.MeasureText(Description, fonteDescricao) : Size.Empty;
            int y = (ClientSize.Height - titulo.Height - descricao.Height) / 2;
            int x = Margem;
            if (ShowCaption) TextRenderer.DrawText(e.Graphics, Caption, fonteTitulo, new Point(x, y), cor);
            if (ShowDescription)
                TextRenderer.DrawText(e.Graphics, Description, fonteDescricao, new Point(x, y + titulo.Height),
                    AppearanceDescription.ForeColor != Color.Empty ? AppearanceDescription.ForeColor : ForeColor);
        }
    }
}
