// Stand-in for the DevExpress WinForms library, which no registry here serves: the in-cell
// editors (text, time, search lookup with its popup), label, button and editor events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Close, Clear, Search }

    public enum BorderStyles { Default, NoBorder, Flat, Simple }

    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum TimeEditStyle { SpinButtons, TouchUI }

    /// <summary>
    /// Settings and events shared by the editors of a column; the grid asks it for a cell's
    /// text and for an editor.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public string AccessibleDescription { get; set; }
        /// <summary>
        /// Buttons is only a list in this stub: no button is drawn or can be clicked, unlike
        /// DevExpress, whose editors show the buttons added here.
        /// </summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public event EventHandler EditValueChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event KeyPressEventHandler KeyPress;

        internal virtual TextEdit CreateEditor() => new TextEdit();

        internal virtual string FormatValue(FormatInfo format, object value) => format.Format(value, value is DateTime ? "d" : null);

        internal string GetDisplayText(FormatInfo format, object value)
        {
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, FormatValue(format, value));
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        internal void RaiseEditValueChanged(TextEdit editor, ChangingEventArgs e) => EditValueChanged?.Invoke(editor, e);

        internal void RaiseKeyPress(TextEdit editor, KeyPressEventArgs e) => KeyPress?.Invoke(editor, e);

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike DevExpress, where they hold back
        /// updates of the item until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public CharacterCasing CharacterCasing { get; set; }
        public int MaxLength { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemTextEdit
    {
        public TimeEditStyle TimeEditStyle { get; set; }

        internal override TextEdit CreateEditor() => new TimeEdit();

        internal override string FormatValue(FormatInfo format, object value) => format.Format(value, "HH:mm");
    }

    /// <summary>A lookup: the cell holds the ValueMember of a row of DataSource and shows its DisplayMember.</summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemTextEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string KeyMember { get; set; }
        public GridView PopupView { get; set; }
        public DefaultBoolean SelectFirstRowOnEnterKey { get; set; }

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;

        internal override TextEdit CreateEditor() => new SearchLookUpEdit();

        private BindingSource _popupRows;

        /// <summary>
        /// The stub takes DataSource only as a BindingSource over a DataView and throws on any
        /// other source, unlike DevExpress, which also binds a DataTable or another list directly.
        /// </summary>
        internal DataView Rows => (DataView)((BindingSource)DataSource).List;

        /// <summary>The rows the popups show and filter, one view of the lookup table for all of them.</summary>
        internal BindingSource PopupRows => _popupRows ?? (_popupRows = new BindingSource { DataSource = new DataView(Rows.Table) });

        /// <summary>The display member of the row holding the value; empty when no row holds it.</summary>
        internal override string FormatValue(FormatInfo format, object value)
        {
            DataRowView row = Rows.Cast<DataRowView>().FirstOrDefault(r => Equals(r[ValueMember], value));
            return row == null ? "" : format.Format(row[DisplayMember], null);
        }

        internal bool RaiseQueryPopUp(SearchLookUpEdit editor)
        {
            CancelEventArgs e = new CancelEventArgs();
            QueryPopUp?.Invoke(editor, e);
            return !e.Cancel;
        }

        internal void RaisePopup(SearchLookUpEdit editor) => Popup?.Invoke(editor, EventArgs.Empty);
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// The in-cell text editor. EditValue starts as the cell's value; each change of it raises
    /// the view's CellValueChanging, then EditValueChanged (on the editor and on its repository
    /// item) with a ChangingEventArgs. Keys go to the view before the editor acts on them.
    /// </summary>
    public class TextEdit : TextBox
    {
        private object _editValue;
        private bool _settingText;

        public RepositoryItem Properties { get; internal set; }
        internal ColumnView View { get; set; }
        internal bool EditValueModified { get; private set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                object old = _editValue;
                _editValue = value;
                if (!_settingText) ShowValue();
                EditValueModified = true;
                View?.RaiseCellValueChanging(value);
                // Setting Cancel on these arguments has no effect in this stub, and
                // EditValueChanged receives them, unlike DevExpress, which raises EditValueChanged
                // with EventArgs.Empty and offers a separate, cancelable EditValueChanging before
                // the value changes.
                ChangingEventArgs e = new ChangingEventArgs(old, value);
                EditValueChanged?.Invoke(this, e);
                Properties?.RaiseEditValueChanged(this, e);
            }
        }

        /// <summary>Opens the editor on a cell's value without counting it as a change.</summary>
        internal void Start(RepositoryItem item, ColumnView view, object value)
        {
            Properties = item;
            View = view;
            _editValue = value;
            if (item is RepositoryItemTextEdit text && text.MaxLength > 0) MaxLength = text.MaxLength;
            ShowValue();
            SelectAll();
        }

        internal virtual void Finish() { }

        private void ShowValue()
        {
            _settingText = true;
            Text = Properties.GetDisplayText(new FormatInfo(), _editValue);
            SelectionStart = TextLength;
            _settingText = false;
        }

        /// <summary>The value the typed text stands for.</summary>
        protected virtual object ParseText(string text) => text;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_settingText) OnTyped();
        }

        internal virtual void OnTyped()
        {
            object value = ParseText(Text);
            if (value != null)
            {
                _settingText = true;
                EditValue = value;
                _settingText = false;
            }
        }

        /// <summary>A typed character: the item's KeyPress may change it, then casing and length apply.</summary>
        internal void TypeChar(char c)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            Properties?.RaiseKeyPress(this, e);
            if (e.Handled || (MaxLength > 0 && TextLength - SelectionLength >= MaxLength)) return;
            CharacterCasing casing = (Properties as RepositoryItemTextEdit)?.CharacterCasing ?? CharacterCasing.Normal;
            char typed = casing == CharacterCasing.Upper ? char.ToUpper(e.KeyChar) : casing == CharacterCasing.Lower ? char.ToLower(e.KeyChar) : e.KeyChar;
            SelectedText = typed.ToString();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!char.IsControl(e.KeyChar)) TypeChar(e.KeyChar);
            e.Handled = e.KeyChar != '\b';
        }

        protected override bool IsInputKey(Keys keyData) => GridControl.IsGridKey(keyData) || base.IsInputKey(keyData);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            View?.ProcessKey(e);
            if (!e.Handled) base.OnKeyDown(e);
        }
    }

    /// <summary>Shows and edits the time of a DateTime; the date part stays.</summary>
    public class TimeEdit : TextEdit
    {
        protected override object ParseText(string text)
        {
            TimeSpan time;
            if (!TimeSpan.TryParseExact(text, new[] { @"h\:m", @"h\:m\:s" }, CultureInfo.InvariantCulture, out time)) return null;
            DateTime date = EditValue is DateTime old ? old.Date : DateTime.Today;
            return date + time;
        }
    }

    /// <summary>
    /// Lookup editor: typing opens the popup and filters its rows; Enter takes the focused row,
    /// the popup's Clear button sets no value.
    /// </summary>
    public class SearchLookUpEdit : TextEdit
    {
        private PopupSearchLookUpEditForm _popup;

        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;

        public PopupSearchLookUpEditForm GetPopupEditForm() => _popup ?? (_popup = new PopupSearchLookUpEditForm(this));

        internal bool IsPopupOpen => _popup != null && _popup.Visible;

        public void ShowPopup()
        {
            if (IsPopupOpen || !Properties.RaiseQueryPopUp(this)) return;
            GetPopupEditForm().Open();
            Properties.RaisePopup(this);
        }

        internal void ClosePopup() => _popup?.Close();

        internal override void Finish() => ClosePopup();

        protected override void Dispose(bool disposing)
        {
            if (disposing) _popup?.Dispose();
            base.Dispose(disposing);
        }

        internal override void OnTyped()
        {
            ShowPopup();
            _popup?.Filter(Text);
        }

        internal void Choose(object value)
        {
            ClosePopup();
            Focus();
            EditValue = value;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IsPopupOpen && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape))
            {
                _popup.ProcessKey(e.KeyCode);
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                ShowPopup();
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public new BorderStyles BorderStyle
        {
            // Only NoBorder is kept in this stub: Default, Flat and Simple all give a single-line
            // border and read back as Flat, unlike DevExpress, which keeps the style that was set.
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Flat; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>
    /// The lookup's popup: the lookup rows in the item's PopupView, shown under the editor in
    /// its window, and a Clear button. Keys stay with the editor, which hands them on here.
    /// </summary>
    public class PopupSearchLookUpEditForm : Panel
    {
        private readonly SearchLookUpEdit _edit;
        private readonly GridControl _grid = new GridControl { Dock = DockStyle.Fill, TakesFocus = false };

        public PopupSearchLookUpEditForm(SearchLookUpEdit edit)
        {
            _edit = edit;
            // The popup is a panel placed inside the editor's form in this stub, so it is clamped
            // to that form's client area, unlike DevExpress, which shows the popup as a window of
            // its own.
            Size = new Size(420, 220);
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Visible = false;
            ClearButton = new SimpleButton { Text = "Clear", Dock = DockStyle.Bottom };
            ClearButton.Click += (sender, e) => _edit.Choose(null);
            _grid.DoubleClick += (sender, e) => ProcessKey(Keys.Enter);
            Controls.Add(_grid);
            Controls.Add(ClearButton);
        }

        public SimpleButton ClearButton { get; }

        private GridView View => _edit.Properties.PopupView;

        internal void Open()
        {
            _edit.Properties.PopupRows.Filter = null;
            _grid.MainView = View;
            _grid.DataSource = _edit.Properties.PopupRows;
            Form form = _edit.FindForm();
            Point below = form.PointToClient(_edit.Parent.PointToScreen(new Point(_edit.Left, _edit.Bottom)));
            if (below.Y + Height > form.ClientSize.Height) below.Y -= Height + _edit.Height;
            Location = new Point(Math.Max(0, Math.Min(below.X, form.ClientSize.Width - Width)), Math.Max(0, below.Y));
            form.Controls.Add(this);
            BringToFront();
            Visible = true;
        }

        internal void Close()
        {
            if (!Visible) return;
            Visible = false;
            Parent?.Controls.Remove(this);
        }

        /// <summary>Keeps the rows that hold the text in one of the visible columns.</summary>
        internal void Filter(string text)
        {
            StringBuilder pattern = new StringBuilder();
            foreach (char c in text)
            {
                pattern.Append("[]*%".IndexOf(c) >= 0 ? "[" + c + "]" : c == '\'' ? "''" : c.ToString());
            }
            _edit.Properties.PopupRows.Filter = text.Length == 0 ? null : string.Join(" OR ", View.VisibleColumns.Select(
                column => "CONVERT([" + column.FieldName + "], 'System.String') LIKE '%" + pattern + "%'"));
            View.FocusedRowHandle = 0;
        }

        internal void ProcessKey(Keys key)
        {
            if (key == Keys.Escape) Close();
            else if (key == Keys.Up || key == Keys.Down) View.FocusedRowHandle += key == Keys.Up ? -1 : 1;
            else if (View.GetFocusedDataRow() != null) _edit.Choose(View.GetFocusedDataRow()[_edit.Properties.ValueMember]);
        }
    }
}
