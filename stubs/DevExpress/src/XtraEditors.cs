// Stand-in for DevExpress: DevExpress.XtraEditors. Each editor is the nearest WinForms control
// (TextEdit a TextBox, LookUpEdit a ComboBox, CheckEdit a CheckBox, DateEdit a DateTimePicker,
// RadioGroup a panel of radio buttons...) with DevExpress's EditValue, Properties and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>What registers an editor kind (kept; the stand-in's editors need no registration).</summary>
    public class EditorClassInfo
    {
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>What every editor has: its value, settings and validation.</summary>
    public interface BaseEdit
    {
        object EditValue { get; set; }
        RepositoryItem Properties { get; }
        string Text { get; set; }
        Control Parent { get; set; }
        bool DoValidate();
        event EventHandler EditValueChanged;
    }

    /// <summary>What styles editors (a LayoutControl does); an editor only keeps the one it is given.</summary>
    public interface IStyleController { }

    internal static class Editores
    {
        /// <summary>Runs a control's validation as WinForms does when focus leaves it.</summary>
        public static bool Validar(Control c, RepositoryItem p)
        {
            var e = new CancelEventArgs();
            p?.RaiseValidating(c, e);
            if (e.Cancel) return false;
            typeof(Control).GetMethod("NotifyValidating", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.Invoke(c, null);
            var metodo = typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var args = new CancelEventArgs();
            metodo.Invoke(c, new object[] { args });
            if (args.Cancel) return false;
            typeof(Control).GetMethod("OnValidated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            return true;
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.AplicarEm(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// Only stored here, so the title bar and border stay the system's, whereas in DevExpress
        /// this decides whether the skin paints the form's frame.
        /// </summary>
        public bool AllowFormSkin { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FormIconOptions IconOptions { get { return _iconOptions ?? (_iconOptions = new FormIconOptions(this)); } }
        private FormIconOptions _iconOptions;
    }

    /// <summary>The form's icon: a non-null Icon becomes the form's own.</summary>
    public class FormIconOptions
    {
        private readonly Form _form;
        private Icon _icon;
        internal FormIconOptions(Form form) { _form = form; }
        public Icon Icon { get { return _icon; } set { _icon = value; if (value != null) _form.Icon = value; } }
        public Image Image { get; set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.AplicarEm(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>
    /// Each overload passes straight to WinForms' MessageBox.Show, so the dialog is the system's
    /// plain message box, whereas DevExpress's XtraMessageBox draws its own skinned form with the
    /// same arguments.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    /// <summary>The text box a TextEdit types into (here the TextEdit itself is the text box).</summary>
    public class TextBoxMaskBox : TextBox { }

    /// <summary>A TextEdit's text seen through its Simple/Regular mask: EditValue is the text without the mask's literal characters
    /// (and prompt '_'), "" when nothing was typed.</summary>
    public sealed class TextEditMaskBox
    {
        private readonly TextEdit _editor;
        internal TextEditMaskBox(TextEdit editor) { _editor = editor; }

        public object EditValue
        {
            get
            {
                string texto = _editor.Text ?? string.Empty;
                var mascara = _editor.Properties.Mask;
                if (string.IsNullOrEmpty(mascara.EditMask) || (mascara.MaskType != DevExpress.XtraEditors.Mask.MaskType.Simple && mascara.MaskType != DevExpress.XtraEditors.Mask.MaskType.Regular))
                    return texto;
                const string marcadores = "09#L?&CAa";
                var literais = new HashSet<char>();
                for (int i = 0; i < mascara.EditMask.Length; i++)
                {
                    char c = mascara.EditMask[i];
                    if (c == '\\' && i + 1 < mascara.EditMask.Length) { literais.Add(mascara.EditMask[++i]); continue; }
                    if (marcadores.IndexOf(c) < 0) literais.Add(c);
                }
                var sb = new System.Text.StringBuilder();
                foreach (char c in texto) if (c != '_' && !literais.Contains(c)) sb.Append(c);
                return sb.ToString().Trim();
            }
        }
    }

    public class TextEdit : TextBox, BaseEdit
    {
        public IStyleController StyleController { get; set; }
        private readonly RepositoryItem _properties;
        private object _editValue;
        private string _textoDoValor = string.Empty;
        private bool _definindo;

        public TextEdit()
        {
            _properties = CriarPropriedades();
            _properties.OwnerEdit = this;
        }

        protected virtual RepositoryItem CriarPropriedades() { return new RepositoryItemTextEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)_properties; } }
        RepositoryItem BaseEdit.Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>The value given, while the text still shows it; else the typed text.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return ValorDoTexto(Text); }
            set
            {
                if (Comparador.Iguais(value, EditValue) && (value == null) == (_editValue == null)) return;
                var args = new ChangingEventArgs(EditValue, value);
                EditValueChanging?.Invoke(this, args);
                _properties.RaiseEditValueChanging(this, args);
                if (args.Cancel) return;
                _editValue = value;
                _definindo = true;
                try
                {
                    _textoDoValor = _properties.GetDisplayText(value);
                    if (value == null || value == DBNull.Value) _textoDoValor = string.Empty;
                    Text = _textoDoValor;
                }
                finally { _definindo = false; }
                OnEditValueChanged();
            }
        }

        private object ValorDoTexto(string texto)
        {
            if (texto == _textoDoValor) return _editValue;
            // A Numeric mask gives a decimal for the typed text (null when empty), as DevExpress's does.
            if (_properties is RepositoryItemTextEdit rt && rt.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(texto)) return null;
                if (decimal.TryParse(texto, System.Globalization.NumberStyles.Number | System.Globalization.NumberStyles.AllowCurrencySymbol,
                    System.Globalization.CultureInfo.CurrentCulture, out decimal numero)) return numero;
            }
            return texto;
        }

        public object OldEditValue { get; private set; }

        /// <summary>Shows the value's text again (its display text may change while the value stays).</summary>
        internal void MostrarTextoDoValor()
        {
            if (_editValue == null || _editValue == DBNull.Value || Text != _textoDoValor) return;
            _definindo = true;
            try { _textoDoValor = _properties.GetDisplayText(_editValue); Text = _textoDoValor; }
            finally { _definindo = false; }
        }
        public bool IsModified { get; set; }

        private string _textoAnterior = string.Empty;

        /// <summary>Typing raises EditValueChanging (the value before and after the keystroke) and then EditValueChanged;
        /// a cancel puts the text back.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!_definindo && Text != _textoAnterior)
            {
                var args = new ChangingEventArgs(ValorDoTexto(_textoAnterior), EditValue);
                EditValueChanging?.Invoke(this, args);
                _properties.RaiseEditValueChanging(this, args);
                if (args.Cancel)
                {
                    _definindo = true;
                    try { Text = _textoAnterior; SelectionStart = Text.Length; }
                    finally { _definindo = false; }
                    return;
                }
            }
            _textoAnterior = Text;
            base.OnTextChanged(e);
            if (!_definindo)
            {
                IsModified = true;
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }

        public bool DoValidate() { return Editores.Validar(this, _properties); }
        public void Reset() { EditValue = null; }

        /// <summary>The text as the editor's mask reads it.</summary>
        public TextEditMaskBox MaskBox { get { return new TextEditMaskBox(this); } }

        private ToolTip _dicaDoTexto;
        /// <summary>The text shown when the pointer rests on the box.</summary>
        public string ToolTip
        {
            get { return _dicaDoTexto?.GetToolTip(this) ?? string.Empty; }
            set { (_dicaDoTexto ?? (_dicaDoTexto = new ToolTip())).SetToolTip(this, value); }
        }
        public void ShowPopup() { }
        public void ClosePopup() { }
    }

    /// <summary>A text box with its Properties.Buttons shown as small buttons inside it, at the
    /// right (or left, IsLeft); a click on one raises ButtonPressed and ButtonClick with it.</summary>
    public class ButtonEdit : TextEdit
    {
        private static readonly Font FonteDosBotoes = new Font(FontFamily.GenericSansSerif, 7f);
        private readonly List<Button> _botoes = new List<Button>();

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override RepositoryItem CriarPropriedades() { return new RepositoryItemButtonEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        /// <summary>A button that takes no focus, so the text keeps it as in DevExpress's editor.</summary>
        private sealed class BotaoDoEditor : Button
        {
            public BotaoDoEditor()
            {
                SetStyle(ControlStyles.Selectable, false);
                TabStop = false;
                BackColor = SystemColors.Control;
                ForeColor = SystemColors.ControlText;
            }

            /// <summary>The text drawn over the whole button (a button's own text margins leave no room).</summary>
            public string Rotulo;

            protected override void OnPaint(PaintEventArgs e)
            {
                if (Image != null && !string.IsNullOrEmpty(Rotulo))
                {
                    // The image above, the caption's lines under it.
                    ImageAlign = ContentAlignment.TopCenter;
                    base.OnPaint(e);
                    var area = new Rectangle(2, Image.Height + 4, Width - 4, Math.Max(0, Height - Image.Height - 6));
                    TextRenderer.DrawText(e.Graphics, Rotulo, Font, area, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak);
                    return;
                }
                base.OnPaint(e);
                if (Image != null || string.IsNullOrEmpty(Rotulo)) return;
                using (var formato = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
                using (var pincel = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                    e.Graphics.DrawString(Rotulo, Font, pincel, ClientRectangle, formato);
            }
        }

        /// <summary>Shows the visible buttons again, in the collection's order.</summary>
        internal void MostrarBotoes()
        {
            // A box whose text is not typed and whose height is the designer's (AutoHeight false) takes that height,
            // as a multi-line box does (a single-line one keeps its font's height).
            if (!Properties.AutoHeight && Properties.TextEditStyle != TextEditStyles.Standard && !Multiline) Multiline = true;
            SuspendLayout();
            foreach (var b in _botoes) { Controls.Remove(b); b.Dispose(); }
            _botoes.Clear();
            // The last docked control added is the outermost: the right buttons go in their order
            // (the last at the far right), the left ones in reverse (the first at the far left).
            var lista = new List<EditorButton>(Properties.Buttons);
            foreach (var eb in lista) { eb.Mudou -= AoMudarBotao; eb.Mudou += AoMudarBotao; }
            var ordem = lista.FindAll(eb => !eb.IsLeft);
            var esquerda = lista.FindAll(eb => eb.IsLeft);
            esquerda.Reverse();
            ordem.AddRange(esquerda);
            foreach (EditorButton eb in ordem)
            {
                if (!eb.Visible) continue;
                string rotulo = TextoDoBotao(eb);
                if (Properties.AllowHtmlDraw == DefaultBoolean.True) rotulo = SemMarcacao(rotulo);
                var b = new BotaoDoEditor
                {
                    Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right,
                    Width = eb.Width > 0 ? eb.Width : LarguraAutomatica(eb, rotulo),
                    Enabled = eb.Enabled,
                    Image = eb.Image,
                    Rotulo = rotulo,
                    Font = FonteDosBotoes,
                    Padding = Padding.Empty,
                    Cursor = Cursors.Default,
                    Tag = eb
                };
                b.Click += (s, e) => PerformClick((EditorButton)((Control)s).Tag);
                _botoes.Add(b);
                Controls.Add(b);
            }
            ResumeLayout();
        }

        private void AoMudarBotao(object sender, EventArgs e) { MostrarBotoes(); }

        /// <summary>A button with a caption is as wide as its text (and image), within the editor; else 18.</summary>
        private int LarguraAutomatica(EditorButton eb, string rotulo)
        {
            if (string.IsNullOrEmpty(eb.Caption)) return eb.Image != null ? Math.Max(18, eb.Image.Width + 6) : 18;
            int largura = TextRenderer.MeasureText(rotulo, FonteDosBotoes).Width + 12;
            if (eb.Image != null) largura = Math.Max(largura, eb.Image.Width + 6);
            return Math.Max(18, Math.Min(largura, Math.Max(18, Width - 4)));
        }

        /// <summary>A caption's markup as plain text: tags dropped, a line for each &lt;br&gt;.</summary>
        internal static string SemMarcacao(string texto)
        {
            texto = System.Text.RegularExpressions.Regex.Replace(texto, "<br\\s*/?>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return System.Text.RegularExpressions.Regex.Replace(texto, "<[^>]*>", string.Empty);
        }

        internal static string TextoDoBotao(EditorButton eb)
        {
            if (!string.IsNullOrEmpty(eb.Caption)) return eb.Caption;
            switch (eb.Kind)
            {
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown:
                case ButtonPredefines.Down: return "\u25BC";
                case ButtonPredefines.Up: return "\u25B2";
                case ButtonPredefines.Close:
                case ButtonPredefines.Delete:
                case ButtonPredefines.Clear: return "\u00D7";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "OK";
                default: return "...";
            }
        }

        /// <summary>A button's shortcut presses it; F4 (or Ctrl+Enter) presses the first button.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            foreach (var eb in Properties.Buttons)
                if (eb.Shortcut != null && eb.Shortcut.Key != Keys.None && eb.Shortcut.Key == e.KeyData && eb.Visible && eb.Enabled)
                {
                    PerformClick(eb);
                    return;
                }
            if ((e.KeyCode == Keys.F4 || (e.KeyCode == Keys.Enter && e.Control)) && Properties.Buttons.Count > 0)
                PerformClick(Properties.Buttons[0]);
        }

        /// <summary>
        /// Both events are raised here one after the other on the same click, whereas DevExpress
        /// raises ButtonPressed when the button goes down and ButtonClick only once it is released
        /// over the button.
        /// </summary>
        public void PerformClick(EditorButton botao)
        {
            var args = new ButtonPressedEventArgs(botao);
            ButtonPressed?.Invoke(this, args);
            ButtonClick?.Invoke(this, args);
            Properties.RaiseButtonClick(this, args);
        }
    }

    /// <summary>A combo whose drop-down is a list of check boxes (Properties.Items). Its EditValue is the checked items'
    /// values joined by ", ", its text their descriptions; a check changed (in the drop-down, or an item's CheckState by
    /// code) raises EditValueChanged.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        private ToolStripDropDown _lista;

        public CheckedComboBoxEdit()
        {
            ReadOnly = true;
            BackColor = SystemColors.Window;
            ButtonClick += (s, e) => { if (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown || e.Button.Kind == ButtonPredefines.Down) ShowPopup(); };
        }

        protected override RepositoryItem CriarPropriedades() { return new RepositoryItemCheckedComboBoxEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        /// <summary>The checked items' values as EditValue ("A, B"); the text shows their descriptions.</summary>
        internal void MostrarMarcados()
        {
            var valores = new List<string>();
            foreach (CheckedListBoxItem item in Properties.Items) if (item.CheckState == CheckState.Checked) valores.Add(Convert.ToString(item.Value));
            // With nothing checked the value is "" (the text then shows NullText).
            EditValue = string.Join(Properties.SeparatorChar + " ", valores);
            MostrarTextoDoValor();
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Button == MouseButtons.Left) ShowPopup(); }

        /// <summary>Opens the checked list under the editor; each check changes its item at once.</summary>
        public new void ShowPopup()
        {
            if (_lista != null && _lista.Visible) return;
            var marcas = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle, Font = Font };
            foreach (CheckedListBoxItem item in Properties.Items) marcas.Items.Add(item, item.CheckState);
            marcas.Size = new Size(Math.Max(Width, 120), Math.Min(Math.Max(1, Properties.Items.Count), Properties.DropDownRows) * (Font.Height + 4) + 4);
            marcas.ItemCheck += (s, e) =>
            {
                var item = (CheckedListBoxItem)marcas.Items[e.Index];
                if (!item.Enabled) { e.NewValue = e.CurrentValue; return; }
                item.CheckState = e.NewValue;
            };
            _lista = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true, AutoSize = false, Size = marcas.Size };
            _lista.Items.Add(new ToolStripControlHost(marcas) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = marcas.Size });
            _lista.Closed += (s, e) => Properties.RaiseCloseUp(this);
            _lista.Show(this, new Point(0, Height));
            marcas.Focus();
        }

        public new void ClosePopup() { _lista?.Close(); }

        /// <summary>Checks the items whose values the text lists (SeparatorChar between them) and unchecks the others; EditValue follows.</summary>
        public void SetEditValue(object valor)
        {
            var valores = new HashSet<string>();
            foreach (string p in Convert.ToString(valor ?? string.Empty).Split(Properties.SeparatorChar)) if (p.Trim().Length > 0) valores.Add(p.Trim());
            Properties.Items.BeginUpdate();
            foreach (CheckedListBoxItem item in Properties.Items)
                item.CheckState = valores.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
            Properties.Items.EndUpdate();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItem CriarPropriedades() { return new RepositoryItemMemoEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class CheckEdit : CheckBox, BaseEdit
    {
        public IStyleController StyleController { get; set; }
        private readonly RepositoryItemCheckEdit _properties;
        private bool _carregando;

        public CheckEdit() { _properties = new RepositoryItemCheckEdit(); _properties.OwnerEdit = this; AutoCheck = false; }

        private SuperToolTip _superTip;
        private ToolTip _dicaSuper;
        /// <summary>Tool tip text made of the super tip's items.</summary>
        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set { _superTip = value; (_dicaSuper ?? (_dicaSuper = new ToolTip())).SetToolTip(this, value == null ? null : value.ToString()); }
        }

        /// <summary>The in-place editor of a grid's check cell: it shows the cell's value and raises
        /// the column's RepositoryItemCheckEdit events when the user changes it.</summary>
        internal CheckEdit(RepositoryItemCheckEdit propriedadesDaColuna, object valorDaCelula)
        {
            _properties = propriedadesDaColuna;
            _carregando = true;
            try { EditValue = valorDaCelula; }
            finally { _carregando = false; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties { get { return _properties; } }
        RepositoryItem BaseEdit.Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        [Bindable(true)]
        public object EditValue
        {
            get { return ValorDe(CheckState); }
            set
            {
                CheckState novo;
                if (Comparador.Iguais(value, _properties.ValueChecked)) novo = CheckState.Checked;
                else if (_properties.AllowGrayed && Comparador.Iguais(value, _properties.ValueGrayed)) novo = CheckState.Indeterminate;
                else novo = CheckState.Unchecked;
                Mudar(novo, value);
            }
        }

        private object ValorDe(CheckState estado)
        {
            if (estado == CheckState.Indeterminate) return _properties.ValueGrayed;
            return estado == CheckState.Checked ? _properties.ValueChecked : _properties.ValueUnchecked;
        }

        /// <summary>EditValueChanging comes first (its own and the Properties'); a cancelled change leaves the state as it was.</summary>
        private void Mudar(CheckState novo, object valor)
        {
            if (novo == CheckState) return;
            if (!_carregando)
            {
                var args = new ChangingEventArgs(EditValue, valor);
                EditValueChanging?.Invoke(this, args);
                _properties.RaiseEditValueChanging(this, args);
                if (args.Cancel) return;
            }
            CheckState = novo;
        }

        /// <summary>A click moves to the next state (through grayed when AllowGrayed), asking EditValueChanging first; read-only stays.</summary>
        protected override void OnClick(EventArgs e)
        {
            CheckState novo = CheckState == CheckState.Unchecked ? CheckState.Checked
                : CheckState == CheckState.Checked && _properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            if (!_properties.ReadOnly) Mudar(novo, ValorDe(novo));
            base.OnClick(e);
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            if (_carregando) return;
            _properties.RaiseCheckedChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }

        public bool DoValidate() { return Editores.Validar(this, _properties); }
    }

    public class DateEdit : DateTimePicker, BaseEdit
    {
        public IStyleController StyleController { get; set; }
        private readonly RepositoryItemDateEdit _properties = new RepositoryItemDateEdit();
        private bool _nulo = true;
        private bool _definindo;

        public DateEdit()
        {
            _properties.OwnerEdit = this;
            Format = DateTimePickerFormat.Custom;
            CustomFormat = " ";
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemDateEdit Properties { get { return _properties; } }
        RepositoryItem BaseEdit.Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>null when empty, else the date chosen.</summary>
        [Bindable(true)]
        public object EditValue
        {
            get { return _nulo ? null : (object)Value; }
            set
            {
                object antigo = EditValue;
                var args = new ChangingEventArgs(antigo, value);
                EditValueChanging?.Invoke(this, args);
                if (args.Cancel) return;
                _definindo = true;
                try
                {
                    if (value == null || value == DBNull.Value || (value is DateTime d0 && d0 == _properties.NullDate))
                    {
                        _nulo = true;
                    }
                    else
                    {
                        DateTime d = Convert.ToDateTime(value);
                        if (d < MinDate) d = MinDate;
                        if (d > MaxDate) d = MaxDate;
                        _nulo = false;
                        Value = d;
                    }
                    AtualizarFormato();
                }
                finally { _definindo = false; }
                if (!Comparador.Iguais(antigo, EditValue)) AvisarMudanca();
            }
        }

        /// <summary>The date, or DateTime.MinValue when empty.</summary>
        public DateTime DateTime
        {
            get { return _nulo ? DateTime.MinValue : Value; }
            set { EditValue = value == DateTime.MinValue ? (object)null : value; }
        }

        public string DisplayText { get { return _nulo ? string.Empty : Text; } }

        /// <summary>The text shown ("" when empty); a text set is read as a date of the current culture (empty: no date).</summary>
        public override string Text
        {
            get { return _nulo ? string.Empty : Value.ToString(CustomFormat, System.Globalization.CultureInfo.CurrentCulture); }
            set
            {
                if (string.IsNullOrWhiteSpace(value)) { EditValue = null; return; }
                if (DateTime.TryParse(value, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out DateTime d)) EditValue = d;
            }
        }

        private void AtualizarFormato()
        {
            if (_nulo) { CustomFormat = " "; return; }
            string f = _properties.DisplayFormat.FormatString;
            var mascara = _properties.Mask;
            // Only a date mask (a date editor's own kind, also when the designer leaves it unset) is a display format;
            // a Simple, Regular, RegEx or Numeric mask ("99/99/0000") is an input mask of digits.
            bool mascaraDeData = mascara.MaskType == DevExpress.XtraEditors.Mask.MaskType.None || mascara.MaskType == DevExpress.XtraEditors.Mask.MaskType.DateTime
                || mascara.MaskType == DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            if (string.IsNullOrEmpty(f) && !string.IsNullOrEmpty(mascara.EditMask) && mascaraDeData) f = mascara.EditMask;
            if (f == "d" || string.IsNullOrEmpty(f)) f = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            else if (f == "g") f = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm";
            CustomFormat = f;
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (_definindo) return;
            _nulo = false;
            AtualizarFormato();
            AvisarMudanca();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete) EditValue = null;
        }

        private void AvisarMudanca()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }

        public bool DoValidate() { return Editores.Validar(this, _properties); }
    }

    public class ComboBoxEdit : ComboBox, BaseEdit
    {
        public IStyleController StyleController { get; set; }
        private readonly RepositoryItemComboBox _properties;
        private bool _carregando;

        public ComboBoxEdit()
        {
            _properties = (RepositoryItemComboBox)CriarPropriedades();
            _properties.OwnerEdit = this;
            _properties.Aplicar();
        }

        protected virtual RepositoryItem CriarPropriedades() { return new RepositoryItemComboBox(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemComboBox Properties { get { return _properties; } }
        RepositoryItem BaseEdit.Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        [Bindable(true)]
        public object EditValue
        {
            get
            {
                if (SelectedIndex >= 0) return SelectedItem;
                return string.IsNullOrEmpty(Text) ? null : Text;
            }
            set
            {
                var args = new ChangingEventArgs(EditValue, value);
                EditValueChanging?.Invoke(this, args);
                if (args.Cancel) return;
                int i = -1;
                for (int k = 0; k < Items.Count; k++) if (Comparador.Iguais(Items[k], value)) { i = k; break; }
                SelectedIndex = i;
                if (i < 0 && DropDownStyle != ComboBoxStyle.DropDownList) Text = value == null ? string.Empty : Convert.ToString(value);
            }
        }

        /// <summary>Copies Properties.Items into the list, keeping the choice when it is still there.</summary>
        internal void CarregarItens()
        {
            object atual = SelectedIndex >= 0 ? SelectedItem : null;
            _carregando = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (object o in _properties.Items) Items.Add(o);
                EndUpdate();
                if (atual != null) SelectedIndex = Items.IndexOf(atual);
            }
            finally { _carregando = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_carregando) return;
            _properties.RaiseSelectedIndexChanged(this);
            AvisarMudanca();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_carregando && DropDownStyle != ComboBoxStyle.DropDownList && SelectedIndex < 0) AvisarMudanca();
        }

        private void AvisarMudanca()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }

        public bool DoValidate() { return Editores.Validar(this, _properties); }
        public void ShowPopup() { DroppedDown = true; }
        public void ClosePopup() { DroppedDown = false; }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CriarPropriedades() { return new RepositoryItemImageComboBox(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }

        /// <summary>The Value of the chosen ImageComboBoxItem.</summary>
        [Bindable(true)]
        public new object EditValue
        {
            get { return SelectedItem is ImageComboBoxItem i ? i.Value : base.EditValue; }
            set
            {
                for (int k = 0; k < Items.Count; k++)
                    if (Items[k] is ImageComboBoxItem i && Comparador.Iguais(i.Value, value)) { SelectedIndex = k; return; }
                base.EditValue = value;
            }
        }
    }

    /// <summary>A choice from a list (Properties.DataSource): shows DisplayMember, its value is ValueMember.</summary>
    public class LookUpEditBase : ComboBox, BaseEdit
    {
        public IStyleController StyleController { get; set; }
        private readonly RepositoryItemLookUpEditBase _properties;
        private object _editValue;
        private bool _carregando;

        /// <summary>One choice: the source row, the text shown and the value it gives.</summary>
        private sealed class Escolha
        {
            public object Linha;
            public object Valor;
            public string Texto;
            public override string ToString() { return Texto; }
        }

        public LookUpEditBase()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            _properties = (RepositoryItemLookUpEditBase)CriarPropriedades();
            _properties.OwnerEdit = this;
            _properties.Aplicar();
        }

        protected virtual RepositoryItem CriarPropriedades() { return new RepositoryItemLookUpEditBase(); }

        RepositoryItem BaseEdit.Properties { get { return _properties; } }
        internal RepositoryItemLookUpEditBase PropriedadesBase { get { return _properties; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        [Bindable(true)]
        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Comparador.Iguais(value, _editValue) && (value == null) == (_editValue == null))
                {
                    Selecionar();
                    return;
                }
                var args = new ChangingEventArgs(_editValue, value);
                EditValueChanging?.Invoke(this, args);
                _properties.RaiseEditValueChanging(this, args);
                if (args.Cancel) return;
                _editValue = value;
                Selecionar();
                AvisarMudanca();
            }
        }

        /// <summary>Index of the chosen row in the data source (-1 when none).</summary>
        public int ItemIndex
        {
            get { return SelectedIndex; }
            set { EditValue = value >= 0 && value < Items.Count ? ((Escolha)Items[value]).Valor : null; }
        }

        /// <summary>The source row of the choice (a DataRowView for a DataTable).</summary>
        public object GetSelectedDataRow()
        {
            return SelectedIndex >= 0 ? ((Escolha)Items[SelectedIndex]).Linha : null;
        }

        public object GetColumnValue(string fieldName)
        {
            return ListaDados.Valor(GetSelectedDataRow(), fieldName);
        }

        public string DisplayText { get { return SelectedIndex >= 0 ? Text : _properties.NullText; } }

        /// <summary>Fills the list from Properties.DataSource and selects the current value.</summary>
        internal void CarregarItens()
        {
            _carregando = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                string exibir = string.IsNullOrEmpty(_properties.DisplayMember) ? _properties.ValueMember : _properties.DisplayMember;
                foreach (object linha in ListaDados.Itens(_properties.DataSource, null))
                {
                    object valor = string.IsNullOrEmpty(_properties.ValueMember) ? linha : ListaDados.Valor(linha, _properties.ValueMember);
                    object texto = string.IsNullOrEmpty(exibir) ? linha : ListaDados.Valor(linha, exibir);
                    Items.Add(new Escolha { Linha = linha, Valor = valor, Texto = Convert.ToString(texto) });
                }
                EndUpdate();
                Selecionar();
            }
            finally { _carregando = false; }
        }

        private void Selecionar()
        {
            bool antes = _carregando;
            _carregando = true;
            try
            {
                int indice = -1;
                if (_editValue != null)
                    for (int i = 0; i < Items.Count; i++)
                        if (Comparador.Iguais(((Escolha)Items[i]).Valor, _editValue)) { indice = i; break; }
                SelectedIndex = indice;
            }
            finally { _carregando = antes; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_carregando) return;
            if (_properties.ReadOnly) { Selecionar(); return; }
            object novo = SelectedIndex >= 0 ? ((Escolha)Items[SelectedIndex]).Valor : null;
            if (Comparador.Iguais(novo, _editValue)) return;
            var args = new ChangingEventArgs(_editValue, novo);
            EditValueChanging?.Invoke(this, args);
            _properties.RaiseEditValueChanging(this, args);
            if (args.Cancel) { Selecionar(); return; }
            _editValue = novo;
            AvisarMudanca();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && _properties.AllowNullInput == DefaultBoolean.True) EditValue = null;
        }

        private void AvisarMudanca()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }

        public bool DoValidate() { return Editores.Validar(this, _properties); }
        public void ShowPopup() { DroppedDown = true; }
        public void ClosePopup() { DroppedDown = false; }
    }

    /// <summary>
    /// The drop-down here is the combo's plain list of DisplayMember texts, whereas DevExpress's
    /// LookUpEdit opens a popup that shows the source's fields as columns.
    /// </summary>
    public class LookUpEdit : LookUpEditBase
    {
        /// <summary>Raised with the button when one of Properties.Buttons is pressed (PerformClick; the list's own arrow is the combo's).</summary>
        public event ButtonPressedEventHandler ButtonClick;

        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        /// <summary>The value can be seen but not changed (Properties.ReadOnly).</summary>
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }

        private SuperToolTip _superTip;
        private ToolTip _dica;
        /// <summary>Tool tip text made of the super tip's items.</summary>
        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set { _superTip = value; (_dica ?? (_dica = new ToolTip())).SetToolTip(this, value?.ToString()); }
        }

        protected override RepositoryItem CriarPropriedades() { return new RepositoryItemLookUpEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)PropriedadesBase; } }
    }

    /// <summary>
    /// The drop-down here is the same plain one-column list as LookUpEdit's, whereas DevExpress's
    /// GridLookUpEdit opens a full grid view in its popup.
    /// </summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        /// <summary>The value can be seen but not changed (Properties.ReadOnly).</summary>
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }

        protected override RepositoryItem CriarPropriedades() { return new RepositoryItemGridLookUpEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)PropriedadesBase; } }
    }

    /// <summary>Radio buttons made from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : Panel, BaseEdit
    {
        public IStyleController StyleController { get; set; }
        private readonly RepositoryItemRadioGroup _properties = new RepositoryItemRadioGroup();
        private readonly List<RadioButton> _botoes = new List<RadioButton>();
        private int _selecionado = -1;
        private object _editValue;

        public RadioGroup()
        {
            _properties.OwnerEdit = this;
        }

        /// <summary>
        /// Only stored here, so no tool tip is attached to the panel or its buttons, whereas
        /// DevExpress's RadioGroup shows this text when the pointer rests on it.
        /// </summary>
        public string ToolTip { get; set; }

        /// <summary>The checked item's value as text ("" when none is checked).</summary>
        public override string Text { get { return Convert.ToString(EditValue) ?? string.Empty; } set { base.Text = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemRadioGroup Properties { get { return _properties; } }
        RepositoryItem BaseEdit.Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;
        public event EventHandler SelectedIndexChanged;

        [Bindable(true)]
        public object EditValue
        {
            get { return _editValue; }
            set
            {
                _editValue = value;
                Marcar(_properties.Items.GetItemIndexByValue(value), true);
            }
        }

        public int SelectedIndex
        {
            get { return _selecionado; }
            set { EditValue = value >= 0 && value < _properties.Items.Count ? _properties.Items[value].Value : null; }
        }

        /// <summary>One radio button a choice: stacked when the height allows it, else side by side.</summary>
        internal void CriarBotoes()
        {
            SuspendLayout();
            foreach (var b in _botoes) { Controls.Remove(b); b.Dispose(); }
            _botoes.Clear();
            int n = _properties.Items.Count;
            if (n > 0)
            {
                bool emPe = _properties.Columns == 1 || (_properties.Columns == 0 && Height / n >= 18);
                int colunas = _properties.Columns > 0 ? _properties.Columns : (emPe ? 1 : n);
                int linhas = (n + colunas - 1) / colunas;
                int largura = Math.Max(20, (Width - 4) / colunas);
                int altura = Math.Max(18, (Height - 4) / Math.Max(1, linhas));
                for (int i = 0; i < n; i++)
                {
                    var item = _properties.Items[i];
                    var rb = new RadioButton
                    {
                        Text = item.Description,
                        Enabled = item.Enabled,
                        AutoSize = false,
                        Location = new Point(2 + (i % colunas) * largura, 2 + (i / colunas) * altura),
                        Size = new Size(largura - 2, altura),
                        Anchor = AnchorStyles.Top | AnchorStyles.Left,
                        Tag = i,
                        Checked = i == _selecionado
                    };
                    rb.CheckedChanged += (s, e) =>
                    {
                        var r = (RadioButton)s;
                        if (r.Checked) Marcar((int)r.Tag, false);
                    };
                    _botoes.Add(rb);
                    Controls.Add(rb);
                }
            }
            ResumeLayout();
            Marcar(_properties.Items.GetItemIndexByValue(_editValue), true);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (_botoes.Count > 0) CriarBotoes();
        }

        private void Marcar(int indice, bool doCodigo)
        {
            for (int i = 0; i < _botoes.Count; i++) if (_botoes[i].Checked != (i == indice)) _botoes[i].Checked = i == indice;
            object novo = indice >= 0 ? _properties.Items[indice].Value : (doCodigo ? _editValue : null);
            bool mudouIndice = indice != _selecionado;
            bool mudouValor = !Comparador.Iguais(novo, _editValue) || doCodigo;
            _selecionado = indice;
            if (!doCodigo) _editValue = novo;
            if (mudouIndice) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            if (mudouIndice || (mudouValor && !doCodigo))
            {
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                _properties.RaiseEditValueChanged(this);
            }
        }

        public bool DoValidate() { return Editores.Validar(this, _properties); }
    }

    public class SpinEdit : NumericUpDown, BaseEdit
    {
        public IStyleController StyleController { get; set; }
        private ToolTip _dica;
        private ToolTip Dica() { return _dica ?? (_dica = new ToolTip()); }
        /// <summary>The text shown when the pointer rests on the box (under ToolTipTitle).</summary>
        public string ToolTip { get { return _dica?.GetToolTip(this) ?? string.Empty; } set { Dica().SetToolTip(this, value); } }
        public string ToolTipTitle { get { return _dica?.ToolTipTitle ?? string.Empty; } set { Dica().ToolTipTitle = value; } }
        private readonly RepositoryItemSpinEdit _properties = new RepositoryItemSpinEdit();

        public SpinEdit() { _properties.OwnerEdit = this; Maximum = decimal.MaxValue; Minimum = decimal.MinValue; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemSpinEdit Properties { get { return _properties; } }
        RepositoryItem BaseEdit.Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value); }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }

        public bool DoValidate() { return Editores.Validar(this, _properties); }
    }

    public class PictureEdit : PictureBox, BaseEdit
    {
        public IStyleController StyleController { get; set; }
        private readonly RepositoryItemPictureEdit _properties = new RepositoryItemPictureEdit();

        public PictureEdit() { _properties.OwnerEdit = this; SizeMode = PictureBoxSizeMode.Zoom; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemPictureEdit Properties { get { return _properties; } }
        RepositoryItem BaseEdit.Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;

        /// <summary>The image, or its bytes when bytes were given.</summary>
        [Bindable(true)]
        public object EditValue
        {
            get { return Image; }
            set
            {
                if (value is byte[] b && b.Length > 0) Image = Image.FromStream(new System.IO.MemoryStream(b));
                else Image = value as Image;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                _properties.RaiseEditValueChanged(this);
            }
        }

        public bool DoValidate() { return Editores.Validar(this, _properties); }

        private ToolTip _dica;
        private string _toolTip;
        private bool _mostrarDicas = true;
        /// <summary>The text shown when the pointer rests on the picture (while ShowToolTips).</summary>
        public string ToolTip { get { return _toolTip; } set { _toolTip = value; AplicarDica(); } }
        public bool ShowToolTips { get { return _mostrarDicas; } set { _mostrarDicas = value; AplicarDica(); } }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        private SuperToolTip _superTip;
        /// <summary>A super tip's text is the picture's tool tip.</summary>
        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; ToolTip = value?.ToString(); } }

        private void AplicarDica()
        {
            if (_dica == null) _dica = new ToolTip();
            _dica.SetToolTip(this, _mostrarDicas ? _toolTip : null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _dica?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A list of check boxes over WinForms' CheckedListBox (one click checks, as DevExpress's does). ItemCheck is
    /// DevExpress's: raised after the item's state changed, for a user's click as for SetItemChecked.
    /// </summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private bool _porCodigo;

        public CheckedListBoxControl() { CheckOnClick = true; }

        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public int ItemCount { get { return Items.Count; } }

        /// <summary>Item i as the list holds it (the bound row, a DataRowView, when DataSource is a table).</summary>
        public object GetItem(int index) { return index < 0 || index >= Items.Count ? null : Items[index]; }

        /// <summary>The DisplayMember text of item i.</summary>
        public string GetItemText(int index) { return index < 0 || index >= Items.Count ? string.Empty : GetItemText(Items[index]); }

        /// <summary>The ValueMember value of item i (the item itself without a ValueMember).</summary>
        public object GetItemValue(int index) { return index < 0 || index >= Items.Count ? null : FilterItemOnProperty(Items[index], ValueMember); }

        public new void SetItemChecked(int index, bool value) { SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked); }

        public new void SetItemCheckState(int index, CheckState value)
        {
            if (GetItemCheckState(index) == value) return;
            _porCodigo = true;
            try { base.SetItemCheckState(index, value); }
            finally { _porCodigo = false; }
            ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, value));
        }

        /// <summary>WinForms asks before the change; a user's change is announced once it is made.</summary>
        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (_porCodigo || ice.NewValue == ice.CurrentValue) return;
            int indice = ice.Index;
            CheckState novo = ice.NewValue;
            if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(indice, novo))));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A progress bar over WinForms' ProgressBar: Position is the bar's value within Properties' range.</summary>
    public class ProgressBarControl : ProgressBar
    {
        private readonly RepositoryItemProgressBar _properties = new RepositoryItemProgressBar();

        public ProgressBarControl() { _properties.OwnerEdit = this; Minimum = 0; Maximum = 100; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemProgressBar Properties { get { return _properties; } }

        /// <summary>The bar's value, kept within Minimum..Maximum.</summary>
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); PositionChanged?.Invoke(this, EventArgs.Empty); }
        }

        public object EditValue { get { return Position; } set { Position = value == null ? Minimum : Convert.ToInt32(value); } }

        public event EventHandler PositionChanged;
    }

    /// <summary>A bar that keeps running (ProgressBar in marquee style).</summary>
    public class MarqueeProgressBarControl : ProgressBar
    {
        private readonly RepositoryItemMarqueeProgressBar _properties = new RepositoryItemMarqueeProgressBar();

        public MarqueeProgressBarControl() { _properties.OwnerEdit = this; Style = ProgressBarStyle.Marquee; MarqueeAnimationSpeed = _properties.MarqueeAnimationSpeed; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemMarqueeProgressBar Properties { get { return _properties; } }

        /// <summary>No value is shown: the bar runs whatever it holds.</summary>
        public object EditValue { get; set; }
    }

    public class SimpleButtonImageOptions
    {
        private Image _image;
        internal Button Dono;

        public Image Image { get { return _image; } set { _image = value; if (Dono != null) Dono.Image = value; } }
        private object _imageList;
        private int _imageIndex = -1;
        /// <summary>An ImageCollection or an ImageList; with ImageIndex it picks the button's image.</summary>
        public object ImageList { get { return _imageList; } set { _imageList = value; if (Dono is SimpleButton b) b.ImageList = value; } }
        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; if (Dono is SimpleButton b) b.ImageIndex = value; } }
        /// <summary>
        /// This and Location are only stored and, unlike Image, ImageList and ImageIndex, never
        /// passed to the owning button, so the image always stands before the text, whereas
        /// DevExpress places it by these settings.
        /// </summary>
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageLocation Location { get; set; }
        /// <summary>
        /// Only stored, and typed here as a plain Image, so nothing is drawn from it, whereas
        /// DevExpress takes a vector SvgImage and draws it on the button at SvgImageSize.
        /// </summary>
        public Image SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class SimpleButton : Button
    {
        public IStyleController StyleController { get; set; }
        /// <summary>The look of the disabled button (kept; WinForms greys a disabled button's text itself).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        private SuperToolTip _superTip;
        private ToolTip _dica;
        private object _imageList;
        private int _imageIndex = -1;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions { Dono = this };
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.AplicarEm(this); };
            LookAndFeel = new UserLookAndFeel();
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// Only stored, so the border is always the WinForms button's own, whereas DevExpress draws
        /// the button's border in this style.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        /// <summary>
        /// Only stored here, so the button still takes focus when this is false, whereas in
        /// DevExpress false keeps the button from taking focus when it is clicked.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        /// <summary>
        /// Only stored here, so tags in Text are shown as typed, whereas DevExpress draws them as
        /// formatting when this is true.
        /// </summary>
        public bool AllowHtmlDraw { get; set; }
        /// <summary>
        /// Only stored, as is ImageToTextAlignment below, so the image always stands before the
        /// text (set in the constructor), whereas DevExpress places the image by these settings.
        /// </summary>
        public ImageLocation ImageLocation { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public string ToolTip { get { return _dica?.GetToolTip(this); } set { Dica().SetToolTip(this, value); } }

        /// <summary>The tool tip's title; with no tool tip text, the title is what it shows.</summary>
        public string ToolTipTitle
        {
            get { return _dica?.ToolTipTitle; }
            set { Dica().ToolTipTitle = value; if (string.IsNullOrEmpty(ToolTip)) _dica.SetToolTip(this, value); }
        }

        /// <summary>The images ImageIndex picks from: an ImageCollection or a WinForms ImageList.</summary>
        public new object ImageList { get { return _imageList; } set { _imageList = value; MostrarImagem(); } }
        public new int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; MostrarImagem(); } }

        /// <summary>Shows the image ImageIndex picks when the list holds it; none otherwise, as DevExpress does.</summary>
        private void MostrarImagem()
        {
            ImageList lista = _imageList as ImageList ?? (_imageList as ImageCollection)?.Lista;
            bool tem = lista != null && _imageIndex >= 0 && _imageIndex < lista.Images.Count;
            base.ImageList = tem ? lista : null;
            if (tem) base.ImageIndex = _imageIndex;
        }

        /// <summary>Tool tip text made of the super tip's items.</summary>
        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set { _superTip = value; Dica().SetToolTip(this, value == null ? null : value.ToString()); }
        }

        private ToolTip Dica() { return _dica ?? (_dica = new ToolTip()); }
    }

    public class CheckButton : CheckBox
    {
        public CheckButton() { base.Appearance = System.Windows.Forms.Appearance.Button; }
        public IStyleController StyleController { get; set; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class LabelControl : Label
    {
        public IStyleController StyleController { get; set; }
        private LabelAutoSizeMode _autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) =>
            {
                Appearance.AplicarEm(this);
                TextAlign = AppearanceObject.Alinhamento(Appearance.TextOptions.HAlignment, Appearance.TextOptions.VAlignment);
            };
            LookAndFeel = new UserLookAndFeel();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new AppearanceObject Appearance { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// Only stored here, so markup in Text is shown as typed, whereas DevExpress's LabelControl
        /// draws it as formatting when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        /// <summary>
        /// Only stored here, so no line is drawn, whereas DevExpress's LabelControl draws a line
        /// beside its text when this is true.
        /// </summary>
        public bool LineVisible { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool ShowLineShadow { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum WaitAnimationOptions { Default, Panel, Indicator }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.AplicarEm(this);
            LookAndFeel = new UserLookAndFeel();
            Padding = new Padding(2);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; private set; }
        public bool ContentImage { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject();
            AppearanceCaption = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.AplicarEm(this);
            LookAndFeel = new UserLookAndFeel();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceCaption { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// Only stored, as are CaptionLocation and GroupStyle below, so the GroupBox always shows
        /// its Text at the top inside its usual frame, whereas DevExpress hides the caption bar
        /// when this is false and places it on the side that CaptionLocation names.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public Locations CaptionLocation { get; set; }
        public BorderStyles GroupStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Error marks beside controls, over WinForms' ErrorProvider.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        private readonly Dictionary<Control, string> _erros = new Dictionary<Control, string>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
        public DXErrorProvider(ContainerControl parentControl) : base(parentControl) { }

        public new void SetError(Control control, string value)
        {
            base.SetError(control, value);
            if (string.IsNullOrEmpty(value)) _erros.Remove(control); else _erros[control] = value;
        }

        /// <summary>
        /// The error type is ignored, so every mark gets ErrorProvider's single error icon, whereas
        /// DevExpress picks the icon by type, for example a different one for Warning, Information
        /// and Critical.
        /// </summary>
        public void SetError(Control control, string value, ErrorType errorType) { SetError(control, value); }

        public bool HasErrors { get { return _erros.Count > 0; } }

        public Control[] GetControlsWithError()
        {
            var lista = new List<Control>(_erros.Keys);
            return lista.ToArray();
        }

        public void ClearErrors()
        {
            foreach (var c in new List<Control>(_erros.Keys)) base.SetError(c, string.Empty);
            _erros.Clear();
        }
    }
}
