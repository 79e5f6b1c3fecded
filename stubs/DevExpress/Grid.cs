// Stand-in for the DevExpress WinForms library, which no registry here serves: the data grid
// (control, view, columns, summaries, row editing and validation, CSV export, layouts).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Export;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows its MainView over DataSource (a BindingSource), with the embedded navigator at the
    /// bottom. Keys, mouse and painting are handed to the view.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        private object _dataSource;
        private BaseView _mainView;
        private bool _useEmbeddedNavigator;

        public GridControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            EmbeddedNavigator = new ControlNavigator(() => View?.GetDataRow(View.FocusedRowHandle), type => View?.DoNavigatorAction(type)) { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(EmbeddedNavigator);
        }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; View?.Bind(); }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set { _mainView = value; value.GridControl = this; }
        }

        /// <summary>
        /// Always the main view in this stub, unlike DevExpress, where a focused detail view is
        /// returned instead.
        /// </summary>
        public BaseView FocusedView => MainView;
        public ControlNavigator EmbeddedNavigator { get; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public bool UseEmbeddedNavigator
        {
            get { return _useEmbeddedNavigator; }
            set { _useEmbeddedNavigator = value; EmbeddedNavigator.Visible = value; }
        }

        public event KeyEventHandler ProcessGridKey;

        /// <summary>A lookup's popup grid leaves the keyboard with the editor.</summary>
        internal bool TakesFocus { set { SetStyle(ControlStyles.Selectable, value); } }

        internal GridView View => MainView as GridView;

        internal Rectangle ViewBounds => new Rectangle(0, 0, ClientSize.Width, ClientSize.Height - (_useEmbeddedNavigator ? EmbeddedNavigator.Height : 0));

        internal void RaiseProcessGridKey(KeyEventArgs e) => ProcessGridKey?.Invoke(this, e);

        internal static bool IsGridKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Tab || key == Keys.Enter || key == Keys.Escape || key == Keys.Up || key == Keys.Down || key == Keys.PageUp || key == Keys.PageDown || key == Keys.Left || key == Keys.Right;
        }

        protected override bool IsInputKey(Keys keyData) => IsGridKey(keyData) || base.IsInputKey(keyData);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            View?.ProcessKey(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            View?.ProcessChar(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (GetStyle(ControlStyles.Selectable)) Focus();
            View?.ProcessMouseDown(e, GetStyle(ControlStyles.Selectable));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            View?.Scroll(e.Delta > 0 ? -3 : 3);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            View?.Draw(e.Graphics);
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike DevExpress, where the grid defers
        /// its initialization until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; } = "{0}";
        public object SummaryValue { get; internal set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool TabStop { get; set; } = true;
    }

    public class GridColumn
    {
        private string _caption;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public GridSummaryItem SummaryItem => Summary.FirstOrDefault();
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;

        /// <summary>Without a caption of its own, the field name split at its capitals.</summary>
        public string Caption
        {
            get { return _caption ?? Regex.Replace(FieldName ?? "", "(?<=[a-z])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " "); }
            set { _caption = value; }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        /// <summary>The first column bound to the field.</summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(column => column.FieldName == fieldName);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
    }

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }

        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, object row)
        {
            ErrorText = errorText;
            Row = row;
        }

        public string ErrorText { get; set; }
        public object Row { get; }
        public string WindowCaption { get; set; } = "Error";
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; }
        public TextEdit ActiveEditor { get; protected set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set { _gridControl = value; Bind(); }
        }

        internal abstract void Bind();

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// Rows of the data source by handle: data rows 0..DataRowCount-1 and, while one is added,
    /// the new row under NewItemRowHandle, kept out of the source until it is committed. The
    /// focused row's changes are validated when it is left, then committed.
    /// </summary>
    public class ColumnView : BaseView
    {
        private readonly RepositoryItemTextEdit _defaultItem = new RepositoryItemTextEdit();
        private readonly Dictionary<GridColumn, string> _errors = new Dictionary<GridColumn, string>();
        private IBindingList _boundList;
        private DataRow _newRow;
        private bool _rowEditing;
        private int _focused = GridControl.InvalidRowHandle;
        private GridColumn _focusedColumn;
        private GridColumn _editorColumn;
        private int _topRow;

        public ColumnView()
        {
            DataController = new DataController(this);
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public DataController DataController { get; }
        public object DataSource => GridControl?.DataSource;
        public int DataRowCount => List?.Count ?? 0;
        public bool IsEditing => ActiveEditor != null;
        public List<GridColumn> VisibleColumns => Columns.Where(column => column.Visible).OrderBy(column => column.VisibleIndex).ToList();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event ValidateRowEventHandler ValidateRow;
        public event RowObjectEventHandler RowUpdated;
        public event InitNewRowEventHandler InitNewRow;
        public event EventHandler ShownEditor;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomSummaryEventHandler CustomSummaryCalculate;

        /// <summary>
        /// Rows are read only through a BindingSource in this stub, so a DataTable or other list
        /// set as the grid's DataSource shows no rows, unlike DevExpress, which binds to those
        /// directly.
        /// </summary>
        private IList List => (DataSource as BindingSource)?.List;
        private int RowCount => DataRowCount + (_newRow == null ? 0 : 1);
        private int FocusedIndex => _focused == GridControl.NewItemRowHandle ? DataRowCount : _focused;
        private int RowHeight => (GridControl?.Font.Height ?? 13) + 6;
        private int VisibleRowCount => Math.Max(1, (GridControl.ViewBounds.Height - RowHeight * (ShowFooter ? 2 : 1)) / RowHeight);
        protected virtual bool ShowFooter => false;

        public int FocusedRowHandle
        {
            get { return _focused; }
            set { MoveTo(value); }
        }

        public GridColumn FocusedColumn
        {
            get { return _focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set
            {
                if (value == _focusedColumn) return;
                CloseEditor(true);
                _focusedColumn = value;
                Changed();
            }
        }

        public object EditingValue
        {
            get { return ActiveEditor?.EditValue; }
            set { if (ActiveEditor != null) ActiveEditor.EditValue = value; }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return _newRow;
            return rowHandle >= 0 && rowHandle < DataRowCount ? ((DataRowView)List[rowHandle]).Row : null;
        }

        public DataRow GetFocusedDataRow() => GetDataRow(_focused);

        public object GetRowCellValue(int rowHandle, string fieldName) => GetDataRow(rowHandle)?[fieldName];

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column.FieldName, value);

        /// <summary>
        /// Writes the cell: null, and an empty text in a column that is not text, become DBNull;
        /// other values are converted to the column's type.
        /// </summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null) return;
            value = ToColumnType(row.Table.Columns[fieldName], value);
            if (rowHandle == _focused && _newRow == null && !_rowEditing)
            {
                row.BeginEdit();
                _rowEditing = true;
            }
            row[fieldName] = value;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], value));
            Changed();
        }

        private static object ToColumnType(DataColumn column, object value)
        {
            if (value == null || value is DBNull || (value as string == "" && column.DataType != typeof(string))) return DBNull.Value;
            return Convert.ChangeType(value, column.DataType);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return (column.ColumnEdit ?? _defaultItem).GetDisplayText(column.DisplayFormat, GetRowCellValue(rowHandle, column));
        }

        public void SetColumnError(GridColumn column, string errorText)
        {
            _errors[column] = errorText;
            Changed();
        }

        public void ClearColumnErrors()
        {
            _errors.Clear();
            Changed();
        }

        public void MoveLastVisible() => MoveTo(DataRowCount - 1);

        /// <summary>Opens a new row, once the focused row has been ended, and raises InitNewRow.</summary>
        public void AddNewRow()
        {
            if (!EndRow() || _newRow != null) return;
            _newRow = ((DataView)List).Table.NewRow();
            SetFocus(GridControl.NewItemRowHandle, false);
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(GridControl.NewItemRowHandle));
        }

        public void ShowEditor()
        {
            GridColumn column = FocusedColumn;
            if (IsEditing || column == null || column.OptionsColumn.ReadOnly || GetDataRow(_focused) == null) return;
            MakeFocusedRowVisible();
            RepositoryItem item = column.ColumnEdit ?? _defaultItem;
            TextEdit editor = item.CreateEditor();
            editor.Bounds = CellBounds(FocusedIndex, column);
            editor.Start(item, this, GetRowCellValue(_focused, column));
            _editorColumn = column;
            ActiveEditor = editor;
            GridControl.Controls.Add(editor);
            editor.Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
            Changed();
        }

        public void CloseEditor() => CloseEditor(true);

        public bool UpdateCurrentRow() => EndRow();

        /// <summary>Closes the editor; posted, a changed value is written to the row.</summary>
        internal void CloseEditor(bool post)
        {
            TextEdit editor = ActiveEditor;
            if (editor == null) return;
            ActiveEditor = null;
            editor.Finish();
            if (post && editor.EditValueModified && Fits(_editorColumn, editor.EditValue))
            {
                SetRowCellValue(_focused, _editorColumn, editor.EditValue);
            }
            GridControl.Focus();
            GridControl.Controls.Remove(editor);
            GridControl.BeginInvoke((Action)editor.Dispose);
            Changed();
        }

        /// <summary>Whether the column can hold the value; a value that does not fit is not posted.</summary>
        private bool Fits(GridColumn column, object value)
        {
            try
            {
                ToColumnType(GetDataRow(_focused).Table.Columns[column.FieldName], value);
                return true;
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
            {
                return false;
            }
        }

        internal void RaiseCellValueChanging(object value)
        {
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(_focused, _editorColumn, value));
        }

        /// <summary>
        /// Ends the focused row: a changed row is validated; an invalid one raises
        /// InvalidRowException and, as the operator answers, stays focused or loses its changes.
        /// A valid one is committed, then RowUpdated is raised. False while the row stays.
        /// </summary>
        internal bool EndRow()
        {
            CloseEditor(true);
            if (_newRow == null && !_rowEditing) return true;
            DataRow row = GetDataRow(_focused);
            ValidateRowEventArgs validation = new ValidateRowEventArgs(_focused, row);
            ValidateRow?.Invoke(this, validation);
            if (!validation.Valid)
            {
                InvalidRowExceptionEventArgs invalid = new InvalidRowExceptionEventArgs(validation.ErrorText, row);
                InvalidRowException?.Invoke(this, invalid);
                // Only DisplayError acts here: ThrowException throws nothing and, like NoAction
                // and Ignore, leaves the row focused with its changes, unlike DevExpress, where
                // ThrowException throws.
                if (invalid.ExceptionMode == ExceptionMode.DisplayError && MessageBox.Show(invalid.ErrorText.EndsWith("?") ? invalid.ErrorText
                    : invalid.ErrorText + "\r\nDo you want to correct the value?", invalid.WindowCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                {
                    CancelRow();
                    return true;
                }
                return false;
            }
            if (_newRow != null)
            {
                _newRow = null;
                row.Table.Rows.Add(row);
            }
            else
            {
                row.EndEdit();
            }
            _rowEditing = false;
            _errors.Clear();
            int handle = Enumerable.Range(0, DataRowCount).First(h => GetDataRow(h) == row);
            SetFocus(handle, false);
            RowUpdated?.Invoke(this, new RowObjectEventArgs(handle, row));
            return true;
        }

        /// <summary>Drops the focused row's changes; a new row is dropped whole.</summary>
        internal void CancelRow()
        {
            CloseEditor(false);
            _errors.Clear();
            if (_newRow != null)
            {
                _newRow = null;
                SetFocus(DataRowCount - 1, false);
            }
            else if (_rowEditing)
            {
                _rowEditing = false;
                GetDataRow(_focused).CancelEdit();
            }
            Changed();
        }

        /// <summary>Focuses a row once the focused one is ended. False when the row stays.</summary>
        internal bool MoveTo(int rowHandle)
        {
            if (rowHandle != GridControl.NewItemRowHandle) rowHandle = Clamp(rowHandle);
            if (rowHandle == _focused) return true;
            if (!EndRow() || _newRow != null) return false;
            SetFocus(rowHandle, false);
            return true;
        }

        private int Clamp(int rowHandle) => DataRowCount == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(rowHandle, DataRowCount - 1));

        private void SetFocus(int rowHandle, bool always)
        {
            int previous = _focused;
            _focused = rowHandle;
            MakeFocusedRowVisible();
            if (previous != rowHandle || always) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, rowHandle));
            Changed();
        }

        private void RemoveRow()
        {
            if (_newRow != null || GetDataRow(_focused) == null)
            {
                CancelRow();
                return;
            }
            CloseEditor(false);
            if (_rowEditing) GetDataRow(_focused).CancelEdit();
            _rowEditing = false;
            GetDataRow(_focused).Delete();
            SetFocus(Clamp(_focused), true);
        }

        internal void DoNavigatorAction(NavigatorButtonType type)
        {
            int page = VisibleRowCount;
            switch (type)
            {
                case NavigatorButtonType.First: MoveTo(0); break;
                case NavigatorButtonType.PrevPage: MoveTo(FocusedIndex - page); break;
                case NavigatorButtonType.Prev: MoveTo(FocusedIndex - 1); break;
                case NavigatorButtonType.Next: MoveTo(FocusedIndex + 1); break;
                case NavigatorButtonType.NextPage: MoveTo(FocusedIndex + page); break;
                case NavigatorButtonType.Last: MoveTo(DataRowCount - 1); break;
                case NavigatorButtonType.Append: AddNewRow(); break;
                case NavigatorButtonType.Remove: RemoveRow(); break;
                case NavigatorButtonType.EndEdit: EndRow(); break;
                case NavigatorButtonType.CancelEdit: CancelRow(); break;
            }
        }

        /// <summary>
        /// A key pressed in the grid or its editor: ProcessGridKey first, then Tab and Enter move
        /// to the next column, Escape closes the editor or else cancels the row, the arrows move.
        /// </summary>
        internal void ProcessKey(KeyEventArgs e)
        {
            GridControl.RaiseProcessGridKey(e);
            if (e.Handled) return;
            e.Handled = true;
            switch (e.KeyCode)
            {
                case Keys.Tab: MoveNextColumn(e.Shift ? -1 : 1); break;
                // Enter always moves to the next column in this stub because
                // OptionsNavigation.EnterMoveNextColumn is never read, unlike DevExpress, where
                // that option decides what Enter does.
                case Keys.Enter: MoveNextColumn(1); break;
                case Keys.Escape: if (IsEditing) CloseEditor(false); else CancelRow(); break;
                case Keys.Up: MoveTo(FocusedIndex - 1); break;
                case Keys.Down: if (_newRow == null) MoveTo(FocusedIndex + 1); break;
                case Keys.PageUp: MoveTo(FocusedIndex - VisibleRowCount); break;
                case Keys.PageDown: if (_newRow == null) MoveTo(FocusedIndex + VisibleRowCount); break;
                case Keys.F2: ShowEditor(); break;
                case Keys.Left: if (IsEditing) e.Handled = false; else MoveNextColumn(-1); break;
                case Keys.Right: if (IsEditing) e.Handled = false; else MoveNextColumn(1); break;
                default: e.Handled = false; break;
            }
        }

        /// <summary>A character typed on the grid opens the focused cell's editor with it.</summary>
        internal void ProcessChar(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || IsEditing) return;
            ShowEditor();
            if (ActiveEditor == null) return;
            ActiveEditor.SelectAll();
            ActiveEditor.TypeChar(e.KeyChar);
            e.Handled = true;
        }

        /// <summary>
        /// To the next tab stop of the row, keeping an open editor open; past the last one the
        /// row is ended and the next row begins.
        /// </summary>
        private void MoveNextColumn(int step)
        {
            bool editing = IsEditing;
            List<GridColumn> stops = VisibleColumns.Where(column => column.OptionsColumn.TabStop || column == FocusedColumn).ToList();
            int next = stops.IndexOf(FocusedColumn) + step;
            if (next >= 0 && next < stops.Count)
            {
                FocusedColumn = stops[next];
                if (editing) ShowEditor();
            }
            else if (next >= stops.Count && (_newRow != null || FocusedIndex >= DataRowCount - 1 ? EndRow() : MoveTo(_focused + 1)) && _newRow == null)
            {
                FocusedColumn = stops.FirstOrDefault(column => column.OptionsColumn.TabStop);
            }
        }

        internal override void Bind()
        {
            if (_boundList != null) _boundList.ListChanged -= OnListChanged;
            _boundList = DataSource as IBindingList;
            if (_boundList != null) _boundList.ListChanged += OnListChanged;
            OnListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>Data changed: columns made if the view has none, focus kept on a row, summaries recomputed.</summary>
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (Columns.Count == 0 && DataSource != null)
            {
                foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(DataSource))
                {
                    Columns.Add(new GridColumn { FieldName = property.Name, Name = "col" + property.Name, Visible = true, VisibleIndex = Columns.Count, OptionsColumn = { ReadOnly = property.IsReadOnly } });
                }
            }
            if (_newRow == null && (_focused < 0 || _focused >= DataRowCount)) _focused = Clamp(_focused < 0 ? 0 : _focused);
            UpdateSummaries();
            Changed();
        }

        /// <summary>
        /// Summaries in the order of the columns: Sum adds up the column, Custom is computed by
        /// CustomSummaryCalculate (Start, Calculate for each row, Finalize).
        /// </summary>
        private void UpdateSummaries()
        {
            // Only Sum and Custom are computed in this stub; an item of any other type keeps a
            // null SummaryValue, unlike DevExpress, which also computes Count, Min, Max and
            // Average.
            foreach (GridSummaryItem item in Columns.SelectMany(column => column.Summary))
            {
                if (item.SummaryType == SummaryItemType.Sum)
                {
                    item.SummaryValue = Enumerable.Range(0, DataRowCount).Select(handle => GetRowCellValue(handle, item.FieldName))
                        .Where(value => !(value is DBNull)).Sum(value => Convert.ToDecimal(value));
                }
                else if (item.SummaryType == SummaryItemType.Custom)
                {
                    CustomSummaryEventArgs e = new CustomSummaryEventArgs { Item = item, SummaryProcess = CustomSummaryProcess.Start };
                    CustomSummaryCalculate?.Invoke(this, e);
                    e.SummaryProcess = CustomSummaryProcess.Calculate;
                    for (int handle = 0; handle < DataRowCount; handle++)
                    {
                        e.RowHandle = handle;
                        e.FieldValue = GetRowCellValue(handle, item.FieldName);
                        CustomSummaryCalculate?.Invoke(this, e);
                    }
                    e.SummaryProcess = CustomSummaryProcess.Finalize;
                    CustomSummaryCalculate?.Invoke(this, e);
                    item.SummaryValue = e.TotalValue;
                }
            }
        }

        private void Changed() => GridControl?.Invalidate();

        internal void Scroll(int rows)
        {
            CloseEditor(true);
            _topRow = Math.Max(0, Math.Min(_topRow + rows, RowCount - VisibleRowCount));
            Changed();
        }

        private void MakeFocusedRowVisible()
        {
            if (GridControl == null) return;
            if (FocusedIndex < _topRow) _topRow = Math.Max(0, FocusedIndex);
            else if (FocusedIndex >= _topRow + VisibleRowCount) _topRow = FocusedIndex - VisibleRowCount + 1;
        }

        /// <summary>The columns' left edges and widths, stretched to fill the view's width.</summary>
        private List<KeyValuePair<GridColumn, Rectangle>> ColumnBounds(int top, int height)
        {
            List<GridColumn> columns = VisibleColumns;
            // Columns are always stretched in proportion to their widths to fill the view, with no
            // horizontal scrolling, and AutoFillColumn is never read, unlike DevExpress, where
            // that column takes the spare width when columns are not auto-sized.
            float scale = (GridControl.ViewBounds.Width - IndicatorWidth) / (float)Math.Max(1, columns.Sum(column => column.Width));
            float left = IndicatorWidth;
            List<KeyValuePair<GridColumn, Rectangle>> bounds = new List<KeyValuePair<GridColumn, Rectangle>>();
            foreach (GridColumn column in columns)
            {
                bounds.Add(new KeyValuePair<GridColumn, Rectangle>(column, new Rectangle((int)left, top, (int)(column.Width * scale), height)));
                left += column.Width * scale;
            }
            return bounds;
        }

        private const int IndicatorWidth = 24;

        private int RowTop(int index) => RowHeight * (1 + index - _topRow);

        private Rectangle CellBounds(int index, GridColumn column) => ColumnBounds(RowTop(index), RowHeight).First(pair => pair.Key == column).Value;

        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo hit = new GridHitInfo { HitPoint = point, RowHandle = GridControl.InvalidRowHandle };
            int index = point.Y / RowHeight - 1 + _topRow;
            if (point.Y < RowHeight || index >= RowCount || index >= _topRow + VisibleRowCount) return hit;
            hit.RowHandle = index < DataRowCount ? index : GridControl.NewItemRowHandle;
            hit.Column = ColumnBounds(0, 1).FirstOrDefault(pair => point.X >= pair.Value.Left && point.X < pair.Value.Right).Key;
            return hit;
        }

        /// <summary>A click focuses the cell; a click on the focused cell opens its editor (and a lookup's popup).</summary>
        internal void ProcessMouseDown(MouseEventArgs e, bool editable)
        {
            GridHitInfo hit = CalcHitInfo(e.Location);
            if (hit.RowHandle == GridControl.InvalidRowHandle) return;
            bool focusedCell = hit.RowHandle == _focused && hit.Column == FocusedColumn;
            if (!MoveTo(hit.RowHandle) || hit.Column == null) return;
            FocusedColumn = hit.Column;
            if (focusedCell && editable)
            {
                ShowEditor();
                (ActiveEditor as SearchLookUpEdit)?.ShowPopup();
            }
        }

        /// <summary>
        /// Paints header, rows and footer. Each row indicator (the header's too) raises
        /// CustomDrawRowIndicator as it is painted.
        /// </summary>
        internal void Draw(Graphics g)
        {
            Font font = GridControl.Font;
            Rectangle view = GridControl.ViewBounds;
            g.Clear(SystemColors.Window);
            StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
            Rectangle header = new Rectangle(0, 0, view.Width, RowHeight);
            g.FillRectangle(SystemBrushes.Control, header);
            DrawIndicator(g, GridControl.InvalidRowHandle, new Rectangle(0, 0, IndicatorWidth, RowHeight), "");
            foreach (KeyValuePair<GridColumn, Rectangle> cell in ColumnBounds(0, RowHeight))
            {
                g.DrawRectangle(SystemPens.ControlDark, cell.Value);
                g.DrawString(cell.Key.Caption, font, SystemBrushes.ControlText, cell.Value, format);
            }
            for (int index = _topRow; index < Math.Min(RowCount, _topRow + VisibleRowCount); index++)
            {
                int handle = index < DataRowCount ? index : GridControl.NewItemRowHandle;
                int top = RowTop(index);
                DrawIndicator(g, handle, new Rectangle(0, top, IndicatorWidth, RowHeight), handle == GridControl.NewItemRowHandle ? "*" : handle == _focused ? ">" : "");
                foreach (KeyValuePair<GridColumn, Rectangle> cell in ColumnBounds(top, RowHeight))
                {
                    bool focusedCell = handle == _focused && cell.Key == FocusedColumn;
                    // The focused cell is always highlighted here, since
                    // OptionsSelection.EnableAppearanceFocusedCell and FocusRectStyle are never
                    // read, unlike DevExpress, which honours both.
                    g.FillRectangle(focusedCell ? Brushes.LightSteelBlue : handle == _focused ? Brushes.AliceBlue : SystemBrushes.Window, cell.Value);
                    g.DrawRectangle(handle == _focused && _errors.ContainsKey(cell.Key) ? Pens.Red : SystemPens.ControlLight, cell.Value);
                    g.DrawString(GetRowCellDisplayText(handle, cell.Key), font, SystemBrushes.WindowText, cell.Value, format);
                }
            }
            if (ShowFooter)
            {
                int top = view.Height - RowHeight;
                g.FillRectangle(SystemBrushes.Control, 0, top, view.Width, RowHeight);
                foreach (KeyValuePair<GridColumn, Rectangle> cell in ColumnBounds(top, RowHeight).Where(pair => pair.Key.SummaryItem != null))
                {
                    g.DrawString(string.Format(cell.Key.SummaryItem.DisplayFormat, cell.Key.SummaryItem.SummaryValue), font, SystemBrushes.ControlText, cell.Value, format);
                }
            }
            if (ActiveEditor != null && FocusedIndex >= _topRow && FocusedIndex < _topRow + VisibleRowCount) ActiveEditor.Bounds = CellBounds(FocusedIndex, _editorColumn);
            GridControl.EmbeddedNavigator.ShowPosition(_focused == GridControl.InvalidRowHandle ? 0 : FocusedIndex + 1, RowCount);
        }

        private void DrawIndicator(Graphics g, int rowHandle, Rectangle bounds, string mark)
        {
            RowIndicatorCustomDrawEventArgs e = new RowIndicatorCustomDrawEventArgs(rowHandle, g, bounds);
            CustomDrawRowIndicator?.Invoke(this, e);
            if (e.Handled) return;
            g.FillRectangle(SystemBrushes.Control, bounds);
            g.DrawRectangle(SystemPens.ControlDark, bounds);
            g.DrawString(mark, GridControl.Font, SystemBrushes.ControlText, bounds.X + 6, bounds.Y + 3);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseHitInfo
    {
        public Point HitPoint { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of the grid.</summary>
    public class GridHitInfo : Base.ViewInfo.BaseHitInfo
    {
        /// <summary>
        /// Only RowHandle and Column are filled in this stub, and a point on the header gives
        /// InvalidRowHandle, unlike DevExpress, whose GridHitInfo also tells which part was hit,
        /// such as header, indicator or footer.
        /// </summary>
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, Graphics graphics, Rectangle bounds)
        {
            RowHandle = rowHandle;
            Graphics = graphics;
            Bounds = bounds;
        }

        public int RowHandle { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowFooter { get; set; }
        /// <summary>
        /// No group panel is painted in this stub, whatever ShowGroupPanel says, and rows cannot be
        /// grouped, unlike DevExpress.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool PrintHeader { get; set; } = true;
        public bool ExpandAllDetails { get; set; }
    }

    public class GridView : ColumnView
    {
        public GridColumn AutoFillColumn { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();

        protected override bool ShowFooter => OptionsView.ShowFooter;

        /// <summary>Every data row, the visible columns in order, as the cells show them.</summary>
        public void ExportToCsv(string filePath, CsvExportOptions options)
        {
            // The stub writes the lines itself with File.WriteAllLines, in UTF-8, reading only
            // Separator from the options, unlike DevExpress, whose CsvExportOptions also sets the
            // encoding and how values are exported.
            List<GridColumn> columns = VisibleColumns;
            List<string> lines = new List<string>();
            if (OptionsPrint.PrintHeader) lines.Add(CsvText.Line(columns.Select(column => column.Caption), options.Separator));
            for (int handle = 0; handle < DataRowCount; handle++)
            {
                lines.Add(CsvText.Line(columns.Select(column => GetRowCellDisplayText(handle, column)), options.Separator));
            }
            File.WriteAllLines(filePath, lines);
        }

        /// <summary>Saves each column's visibility, position and width, and whether print shows the header.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // The layout file has a format of its own in this stub, holding only these attributes,
            // unlike DevExpress, whose layout XML stores many more view and column settings, so
            // the two formats are not interchangeable.
            XmlDocument document = new XmlDocument();
            XmlElement layout = document.CreateElement("GridLayout");
            layout.SetAttribute("PrintHeader", OptionsPrint.PrintHeader.ToString());
            foreach (GridColumn column in Columns)
            {
                XmlElement element = document.CreateElement("Column");
                element.SetAttribute("Name", column.Name);
                element.SetAttribute("Visible", column.Visible.ToString());
                element.SetAttribute("VisibleIndex", column.VisibleIndex.ToString());
                element.SetAttribute("Width", column.Width.ToString());
                layout.AppendChild(element);
            }
            document.AppendChild(layout);
            document.Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument document = new XmlDocument();
            document.Load(xmlFile);
            OptionsPrint.PrintHeader = bool.Parse(document.DocumentElement.GetAttribute("PrintHeader"));
            foreach (XmlElement element in document.DocumentElement.GetElementsByTagName("Column"))
            {
                GridColumn column = Columns.FirstOrDefault(c => c.Name == element.GetAttribute("Name"));
                if (column == null) continue;
                column.Visible = bool.Parse(element.GetAttribute("Visible"));
                column.VisibleIndex = int.Parse(element.GetAttribute("VisibleIndex"));
                column.Width = int.Parse(element.GetAttribute("Width"));
            }
            GridControl?.Invalidate();
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public class CsvExportOptions
    {
        public string Separator { get; set; } = ",";
    }
}

namespace DevExpress.XtraPrinting.Export
{
    internal static class CsvText
    {
        /// <summary>The cells joined by the separator; a cell holding it or a quote is quoted.</summary>
        internal static string Line(IEnumerable<string> cells, string separator)
        {
            return string.Join(separator, cells.Select(cell => cell.Contains(separator) || cell.Contains("\"") ? "\"" + cell.Replace("\"", "\"\"") + "\"" : cell));
        }
    }
}
