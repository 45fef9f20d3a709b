// Stand-in for DevExpress: DevExpress.XtraEditors.Repository, .Controls and .Mask. A repository
// item holds an editor's settings (its "Properties"); when it belongs to an editor, a change is
// applied to that WinForms control at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Stub editor settings and their collections: each repository item keeps its values in fields
    /// and, when it has an OwnerEdit, passes a change straight to that WinForms control.
    /// List-backed settings (items, buttons, radio choices, data sources) raise Mudou through
    /// ListaAvisada, whose BeginUpdate/EndUpdate count holds notices back until the count returns
    /// to zero. The owning repository item then re-runs Aplicar or calls back into its editor to
    /// rebuild the list. Display text comes from GetDisplayText, which lookup, radio, checked-combo
    /// and check items override. These overrides match values with Comparador, so 1 and "1" count
    /// as equal.
    /// </summary>
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinRight, SpinLeft, SpinUp, SpinDown, Plus, Minus, Redo, Undo, OK, Delete, DropDown, Clear, Search, Separator }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum EditValueChangedFiringMode { Default, Buffered }

    /// <summary>A button of a ButtonEdit; a change is shown by the editor at once.</summary>
    public class EditorButton
    {
        private ButtonPredefines _kind;
        private string _caption;
        private bool _visible = true;
        private bool _enabled = true;
        private Image _image;
        private int _width = -1;
        private bool _isLeft;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { _kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { _caption = caption; }
        /// <summary>
        /// The imageLocation, appearance, superTip and enableImageTransparency arguments are
        /// ignored here. DevExpress keeps them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption)
        {
            _width = width;
            _enabled = enabled;
            _visible = visible;
            _isLeft = isLeft;
            _image = image;
            Shortcut = shortcut;
            ToolTip = toolTip;
            Tag = tag;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, isLeft, ImageLocation.Default, imageOptions?.Image, shortcut, appearance, toolTip, tag, superTip, imageOptions?.EnableTransparency ?? true)
        {
            if (string.IsNullOrEmpty(toolTip) && superTip != null) ToolTip = superTip.ToString();
        }

        internal event EventHandler Mudou;

        public ButtonPredefines Kind { get { return _kind; } set { _kind = value; Avisar(); } }
        public string Caption { get { return _caption; } set { _caption = value; Avisar(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Avisar(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Avisar(); } }
        public Image Image { get { return _image; } set { _image = value; Avisar(); } }
        public int Width { get { return _width; } set { _width = value; Avisar(); } }
        public bool IsLeft { get { return _isLeft; } set { _isLeft = value; Avisar(); } }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        /// <summary>The key that presses this button in its editor.</summary>
        internal KeyShortcut Shortcut { get; private set; }

        private void Avisar() { Mudou?.Invoke(this, EventArgs.Empty); }
    }

    public class EditorButtonCollection : ListaAvisada<EditorButton> { }

    public class ContextImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    /// <summary>An editor button's image settings, handed to its constructor.</summary>
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
        public bool EnableTransparency { get; set; } = true;
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>One item of a checked list: its value, the text it shows and whether it is checked.</summary>
    public class CheckedListBoxItem
    {
        private CheckState _checkState;
        internal CheckedListBoxItemCollection Dono;

        public CheckedListBoxItem() { Enabled = true; }
        public CheckedListBoxItem(object value) : this() { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { _checkState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { _checkState = checkState; }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public CheckState CheckState { get { return _checkState; } set { if (_checkState == value) return; _checkState = value; Dono?.Avisar(); } }
        public override string ToString() { return !string.IsNullOrEmpty(Description) ? Description : Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : ListaAvisada<CheckedListBoxItem>
    {
        public CheckedListBoxItem Add(object value) { return Add(value, false); }
        public CheckedListBoxItem Add(object value, bool isChecked) { var i = value as CheckedListBoxItem ?? new CheckedListBoxItem(value, isChecked); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description, CheckState checkState, bool enabled) { var i = new CheckedListBoxItem(value, description, checkState) { Enabled = enabled }; base.Add(i); return i; }

        protected override void InsertItem(int index, CheckedListBoxItem item) { item.Dono = this; base.InsertItem(index, item); }

        /// <summary>The values of the checked items, in their order.</summary>
        public List<object> GetCheckedValues() { return this.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList(); }
    }


    /// <summary>An item's check changed: its index and its new state.</summary>
    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    /// <summary>An editor's value was found invalid (ValidatingEditor set Valid false): how to tell the user.</summary>
    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; ExceptionMode = DevExpress.XtraGrid.Views.Base.ExceptionMode.DisplayError; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "Erro";
        public object Value { get; private set; }
        public DevExpress.XtraGrid.Views.Base.ExceptionMode ExceptionMode { get; set; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public enum StyleIndeterminate { Unchecked, Checked, Inactive, Grayed }

    /// <summary>A column a LookUpEdit shows for each choice.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { Visible = true; }
        public LookUpColumnInfo(string fieldName) : this() { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { AllowSort = allowSort; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width) { }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] colunas) { foreach (var c in colunas) Add(c); }
        public LookUpColumnInfo this[string fieldName]
        {
            get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; }
        }
    }

    /// <summary>One choice of a RadioGroup: the value it gives and the text it shows.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { Enabled = true; }
        public RadioGroupItem(object value, string description) : this() { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        private string _description;
        public object Value { get; set; }
        /// <summary>The caption; a change shows at once on the item's radio button.</summary>
        public string Description { get { return _description; } set { _description = value; Mudou?.Invoke(this, EventArgs.Empty); } }
        internal event EventHandler Mudou;
        public bool Enabled { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class ListaAvisada<T> : Collection<T>
    {
        internal event EventHandler Mudou;
        private int _atualizando;

        public void AddRange(T[] itens) { BeginUpdate(); foreach (var i in itens) Add(i); EndUpdate(); }
        public void AddRange(IEnumerable<T> itens) { BeginUpdate(); foreach (var i in itens) Add(i); EndUpdate(); }
        public void BeginUpdate() { _atualizando++; }
        public void EndUpdate() { if (_atualizando > 0) _atualizando--; Avisar(); }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Avisar(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Avisar(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Avisar(); }
        protected override void ClearItems() { base.ClearItems(); Avisar(); }

        internal void Avisar() { if (_atualizando == 0) Mudou?.Invoke(this, EventArgs.Empty); }
    }

    public class RadioGroupItemCollection : ListaAvisada<RadioGroupItem>
    {
        protected override void InsertItem(int index, RadioGroupItem item) { item.Mudou -= AoMudarItem; item.Mudou += AoMudarItem; base.InsertItem(index, item); }
        private void AoMudarItem(object sender, EventArgs e) { if (Contains((RadioGroupItem)sender)) Avisar(); }

        public int GetItemIndexByValue(object valor)
        {
            for (int i = 0; i < Count; i++) if (Comparador.Iguais(this[i].Value, valor)) return i;
            return -1;
        }

        public RadioGroupItem GetItemByValue(object valor) { int i = GetItemIndexByValue(valor); return i < 0 ? null : this[i]; }
    }

    public class ComboBoxItemCollection : ListaAvisada<object>
    {
        public void AddRange(object[] itens) { base.AddRange(itens); }
        public void AddRange(ICollection itens) { BeginUpdate(); foreach (var i in itens) Add(i); EndUpdate(); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description; }
    }

    /// <summary>Value comparison that treats 1, 1L and "1" alike, as an editor's value does.</summary>
    internal static class Comparador
    {
        public static bool Iguais(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value;
            if (b == null || b == DBNull.Value) return false;
            if (a.Equals(b)) return true;
            return string.Equals(Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture),
                                 Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.Data;

    /// <summary>Settings of an editor; applied to the owner control when it has one.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            Appearance.Changed += (s, e) => Appearance.AplicarEm(OwnerEdit);
        }

        /// <summary>The editor these settings belong to (null for a grid column's editor).</summary>
        public Control OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        /// <summary>
        /// The value reaches the owner only when it is a TextBoxBase, so another owner control
        /// stays editable. In DevExpress, ReadOnly applies to every editor.
        /// </summary>
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; if (OwnerEdit is TextBoxBase t) t.ReadOnly = value; } }
        public bool Enabled { get; set; } = true;
        public string NullText { get; set; } = string.Empty;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public object Tag { get; set; }
        public bool AllowFocused { get; set; } = true;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event CancelEventHandler Validating;

        public virtual void BeginInit() { }
        public void EndInit() { Aplicar(); }
        /// <summary>Applies the settings now (a lookup's list is then ready).</summary>
        public void ForceInitialize() { Aplicar(); }
        /// <summary>
        /// BeginUpdate is empty here, so each setter still applies to the owner at once. Only
        /// EndUpdate adds a full Aplicar. In DevExpress, BeginUpdate holds changes back until
        /// EndUpdate.
        /// </summary>
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { Aplicar(); }

        /// <summary>Text shown for a value, by the display format.</summary>
        public virtual string GetDisplayText(object valor)
        {
            if (valor == null || valor == DBNull.Value) return NullText ?? string.Empty;
            return DisplayFormat.GetDisplayText(valor);
        }

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseDoubleClick(object sender) { DoubleClick?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }

        /// <summary>Applies list settings (items, data source) to the owner control; each plain
        /// setting is applied by its own setter, so one set on the control itself is kept.</summary>
        protected internal virtual void Aplicar() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private CharacterCasing _casing;
        private char _passwordChar;

        public RepositoryItemTextEdit() { Mask = new MaskProperties(); }

        /// <summary>
        /// A value of 0 or less sets the TextBox limit to 32767. In DevExpress, 0 means no length
        /// limit.
        /// </summary>
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; if (OwnerEdit is TextBox t) t.MaxLength = value > 0 ? value : 32767; } }
        public CharacterCasing CharacterCasing { get { return _casing; } set { _casing = value; if (OwnerEdit is TextBox t) t.CharacterCasing = value; } }
        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; if (OwnerEdit is TextBox t) t.PasswordChar = value; } }
        /// <summary>
        /// UseSystemPasswordChar is only stored and never reaches the TextBox, so input is not
        /// masked. In DevExpress, true masks input with the system password character.
        /// </summary>
        public bool UseSystemPasswordChar { get; set; }
        /// <summary>
        /// The mask settings are only stored: no owner control uses them, so typed text is not
        /// checked against EditMask.
        /// </summary>
        public MaskProperties Mask { get; private set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public string NullValuePrompt { get; set; }
        public HorizontalAlignment TextAlignment { get; set; }

    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// Only an item of exactly this type starts with a button. Derived items such as the combo
        /// box, lookup, date and spin items start with none, while in DevExpress each gets its own
        /// default button.
        /// </summary>
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Mudou += (s, e) => { if (OwnerEdit is ButtonEdit b) b.MostrarBotoes(); };
            // One made in code has one plain button (callers index Buttons[0]); a designer lists its buttons after BeginInit.
            if (GetType() == typeof(RepositoryItemButtonEdit)) { _padrao = new EditorButton(); Buttons.Add(_padrao); }
        }
        private readonly EditorButton _padrao;
        private TextEditStyles _textEditStyle;
        public bool UseReadOnlyAppearance { get; set; } = true;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        /// <summary>True: button captions are markup (&lt;b&gt;, &lt;size=..&gt;, &lt;br&gt;); shown as plain text, a line per &lt;br&gt;.</summary>
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();

        public override void BeginInit()
        {
            if (_padrao != null && Buttons.Count == 1 && Buttons[0] == _padrao) Buttons.Remove(_padrao);
        }
        public EditorButtonCollection Buttons { get; private set; }

        /// <summary>DisableTextEditor makes a combo a pick-only list.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return _textEditStyle; }
            set
            {
                _textEditStyle = value;
                if (OwnerEdit is ComboBox c && !(this is RepositoryItemLookUpEditBase))
                    c.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }

        protected internal override void Aplicar()
        {
            base.Aplicar();
            if (OwnerEdit is ButtonEdit b) b.MostrarBotoes();
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars _scrollBars = ScrollBars.Vertical;
        private bool _wordWrap = true;
        private bool _acceptsTab;
        private bool _acceptsReturn = true;

        public ScrollBars ScrollBars { get { return _scrollBars; } set { _scrollBars = value; if (OwnerEdit is TextBox t) t.ScrollBars = value; } }
        public bool WordWrap { get { return _wordWrap; } set { _wordWrap = value; if (OwnerEdit is TextBox t) t.WordWrap = value; } }
        public bool AcceptsTab { get { return _acceptsTab; } set { _acceptsTab = value; if (OwnerEdit is TextBox t) t.AcceptsTab = value; } }
        public bool AcceptsReturn { get { return _acceptsReturn; } set { _acceptsReturn = value; if (OwnerEdit is TextBox t) t.AcceptsReturn = value; } }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public bool ImmediatePopup { get; set; }
        public ResolveDefault CloseUpKey { get; set; }
        public class ResolveDefault { }


    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Mudou += (s, e) => Aplicar();
        }

        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public bool AutoComplete { get; set; } = true;
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }

        protected internal override void Aplicar()
        {
            base.Aplicar();
            if (OwnerEdit is ComboBoxEdit c) c.CarregarItens();
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit()
        {
            Items = new CheckedListBoxItemCollection();
            Items.Mudou += (s, e) => { if (OwnerEdit is CheckedComboBoxEdit c) c.MostrarMarcados(); };
        }

        public CheckedListBoxItemCollection Items { get; private set; }
        public char SeparatorChar { get; set; } = ',';
        private object _dataSource;
        private string _displayMember = string.Empty;
        private string _valueMember = string.Empty;
        /// <summary>A list whose rows become the items (value: ValueMember, text: DisplayMember), unchecked.</summary>
        public object DataSource { get { return _dataSource; } set { _dataSource = value; CarregarItens(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? string.Empty; CarregarItens(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? string.Empty; CarregarItens(); } }

        private void CarregarItens()
        {
            if (_dataSource == null) return;
            Items.BeginUpdate();
            Items.Clear();
            foreach (object linha in ListaDados.Itens(_dataSource, null))
            {
                // Without a ValueMember an item's value is its DisplayMember text (the row itself without either).
                object valor = !string.IsNullOrEmpty(_valueMember) ? ListaDados.Valor(linha, _valueMember)
                    : !string.IsNullOrEmpty(_displayMember) ? ListaDados.Valor(linha, _displayMember) : linha;
                object texto = string.IsNullOrEmpty(_displayMember) ? valor : ListaDados.Valor(linha, _displayMember);
                Items.Add(new CheckedListBoxItem(valor, Convert.ToString(texto)));
            }
            Items.EndUpdate();
        }

        /// <summary>The checked items' values joined as the EditValue is ("A, B"); "" when none is checked.</summary>
        public object GetCheckedItems()
        {
            return string.Join(SeparatorChar + " ", Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
        }
        public bool AllowMultiSelect { get; set; }
        public string SelectAllItemCaption { get; set; }
        public bool ShowButtons { get; set; } = true;
        public CheckedListBoxItemCollection GetItems() { return Items; }

        /// <summary>The EditValue holds the checked values; the text shows their items' descriptions.</summary>
        public override string GetDisplayText(object valor)
        {
            if (valor == null || valor == DBNull.Value || (valor is string vazio && vazio.Length == 0)) return base.GetDisplayText(null);
            var partes = Convert.ToString(valor).Split(SeparatorChar).Select(p => p.Trim()).Where(p => p.Length > 0);
            return string.Join(SeparatorChar + " ", partes.Select(p => Items.FirstOrDefault(i => Convert.ToString(i.Value) == p)?.ToString() ?? p));
        }
        public int DropDownRows { get; set; } = 7;
        public event EventHandler CloseUp;
        internal void RaiseCloseUp(object sender) { CloseUp?.Invoke(sender, EventArgs.Empty); }
    }

    /// <summary>A calculator editor: in a grid cell the number is typed and written with the column's type.</summary>
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 2;
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _displayMember = string.Empty;
        private string _valueMember = string.Empty;

        public object DataSource { get { return _dataSource; } set { _dataSource = value; Aplicar(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? string.Empty; Aplicar(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? string.Empty; Aplicar(); } }
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int DropDownRows { get; set; } = 7;
        public int AutoSearchColumnIndex { get; set; }
        public bool CaseSensitiveSearch { get; set; }

        /// <summary>Text shown for a value: the DisplayMember of the row whose ValueMember equals it.</summary>
        public override string GetDisplayText(object valor)
        {
            object linha = GetDataSourceRowByKeyValue(valor);
            if (linha == null) return base.GetDisplayText(valor);
            return Convert.ToString(ListaDados.Valor(linha, string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember));
        }

        public object GetDataSourceRowByKeyValue(object valor)
        {
            foreach (object linha in ListaDados.Itens(_dataSource, null))
                if (Comparador.Iguais(ListaDados.Valor(linha, ValueMember), valor)) return linha;
            return null;
        }

        public object GetKeyValueByDisplayText(string texto)
        {
            foreach (object linha in ListaDados.Itens(_dataSource, null))
                if (string.Equals(Convert.ToString(ListaDados.Valor(linha, DisplayMember)), texto)) return ListaDados.Valor(linha, ValueMember);
            return null;
        }

        protected internal override void Aplicar()
        {
            base.Aplicar();
            if (OwnerEdit is LookUpEditBase l) l.CarregarItens();
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public int DropDownItemHeight { get; set; }
        public bool UseDropDownRowsAsMaxCount { get; set; }
        public int ActionButtonIndex { get; set; }
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor p in ListaDados.Propriedades(DataSource, null)) Columns.Add(new LookUpColumnInfo(p.Name));
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public object View { get; set; }
        /// <summary>The grid view the designer builds for the drop-down (kept; the drop-down lists the rows by DisplayMember).</summary>
        public DevExpress.XtraGrid.Views.Base.ColumnView PopupView { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = string.Empty;

        public string Caption { get { return _caption; } set { _caption = value; if (OwnerEdit != null) OwnerEdit.Text = value; } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public int CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public StyleIndeterminate NullStyle { get; set; } = StyleIndeterminate.Checked;
        public bool AutoWidth { get; set; }
        public bool FullFocusRect { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); CheckStateChanged?.Invoke(sender, EventArgs.Empty); }

        public override string GetDisplayText(object valor)
        {
            // The text is a fixed Portuguese "Sim" or "Não" for any value, and no grayed text is
            // produced. DevExpress returns localized checked, unchecked or grayed text.
            return Comparador.Iguais(valor, ValueChecked) ? "Sim" : "Não";
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public bool ShowClear { get; set; } = true;
        public CalendarView CalendarView { get; set; }
        public bool ShowWeekNumbers { get; set; }
        public bool ShowToday { get; set; } = true;
        /// <summary>The settings of the time part of the calendar (its buttons); kept, no time editor is shown.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();

        public override string GetDisplayText(object valor)
        {
            if (valor is DateTime d && string.IsNullOrEmpty(DisplayFormat.FormatString)) return d.ToString("d");
            return base.GetDisplayText(valor);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public enum CalendarView { Default, Classic, Vista, TouchUI }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        /// <summary>
        /// MaxValue starts at 100 here. In DevExpress, MinValue and MaxValue both start at 0, which
        /// means the spin value has no limit.
        /// </summary>
        public decimal MaxValue { get; set; } = 100;
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Mudou += (s, e) => Aplicar();
        }

        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public override string GetDisplayText(object valor)
        {
            int i = Items.GetItemIndexByValue(valor);
            return i >= 0 ? Items[i].Description : base.GetDisplayText(valor);
        }

        protected internal override void Aplicar()
        {
            base.Aplicar();
            if (OwnerEdit is RadioGroup r) r.CriarBotoes();
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public object PictureStoreMode { get; set; }
    }

    /// <summary>A grid cell shown as a link; a click on it raises Click (and OpenLink).</summary>
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public Image Image { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public Color LinkColor { get; set; }
        public event EventHandler OpenLink;
        internal void RaiseOpenLink(object sender) { OpenLink?.Invoke(sender, EventArgs.Empty); }
    }

    /// <summary>A read-only label cell: the grid shows the cell's text, with no editor and no buttons.</summary>
    public class RepositoryItemHypertextLabel : RepositoryItem { }

    /// <summary>A memo cell; its buttons (the popup's) are kept, the cell is edited as text.</summary>
    public class RepositoryItemMemoExEdit : RepositoryItemMemoEdit
    {
        /// <summary>
        /// These buttons are separate from the inherited Buttons and are never shown. The
        /// TextEditStyle below hides the inherited one, so the combo-style handling of the base
        /// setter is not reached through this type.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public bool ShowIcon { get; set; } = true;
        public TextEditStyles TextEditStyle { get; set; }
    }

    /// <summary>A progress bar's range; applied to the owner ProgressBar at once.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int _minimum;
        private int _maximum = 100;

        public int Minimum { get { return _minimum; } set { _minimum = value; if (OwnerEdit is ProgressBar b) { b.Minimum = value; } } }
        public int Maximum { get { return _maximum; } set { _maximum = value; if (OwnerEdit is ProgressBar b) { b.Maximum = value; } } }
    }

    /// <summary>A bar that runs while work of unknown length goes on (the ProgressBar's marquee style).</summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private int _velocidade = 100;

        public int MarqueeAnimationSpeed { get { return _velocidade; } set { _velocidade = value; if (OwnerEdit is ProgressBar b) b.MarqueeAnimationSpeed = value; } }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] itens) { foreach (var i in itens) Add(i); }
    }
}
