/*
 * Runs the main contest log window: a grid bound to the Logs table of a shared typed DataSet, with
 * search lookups over the band, TRX route and ZIP tables of the same DataSet. The constructor sets
 * connection strings and fills Logs, and Load fills the lookup tables. Each focused-row change,
 * row update and navigator EndEdit writes the dataset back through the Logs adapter. While a cell
 * is changing, a dupe check over call, band and route sets a flag that row validation then
 * refuses; that flag and a new-row flag decide which controls are enabled on each row-indicator
 * repaint. New rows are pre-filled from setup and from the bottom row, lookup picks copy their ids
 * and points into hidden columns, and the footer multiplies the band-point sum by the number of
 * distinct logged ZIPs.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Export;
using SEC25_01.DataSet1TableAdapters;
using SEC25_01.Properties;

namespace SEC25_01
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Child form references. Each is created on the first click of its tile and reused through
        /// Activate while the matching _show setting stays true.
        /// </summary>
        private BandPointZForm.Form1 __childBandPointZForm;
        private CallPointZForm.Form1 __childCallPointZForm;
        private TRxRouteForm.Form1 __childTRxRouteForm;
        private ZIPLocationForm.Form1 __childZIPLocationForm;
        private SetupForm.Form1 __childSetupForm;
        /// <summary>
        /// True from InitNewRow until the row is written or cancelled. It is read by the Enter-key
        /// copy logic and by _form1_EnablingControls, which locks the tiles, the export button and
        /// navigation while it is set.
        /// </summary>
        private Boolean __currentRowIsNewRow;                           // we need to know if cell change does affect new or the existing row
        /// <summary>
        /// Set in CellValueChanging when a non-dupe LogZIP value is entered in quick mode, and
        /// consumed once by _gridView1_LogQuickNewRow to append the next row.
        /// </summary>
        private bool __allowNewRow = false;                             // if we allow a new Qso entry
        /// <summary>
        /// Also read by ValidateRow to refuse the row, and shown through the DUPE label. It is
        /// cleared by Escape in an editor and by the navigator's CancelEdit or Remove.
        /// </summary>
        private bool __dupeEntryFound = false;                          // unique compare of a QSO Call / Band / TRx   false = OK      true = Dupe !
        /// <summary>
        /// Result of the last enable pass: true only when the grid has no open editor and no new
        /// row is pending.
        /// </summary>
        private bool __showGridView1RelatedControl = false;
        /// <summary>
        /// Makes only the first activation jump to the last row; later activations keep the user's
        /// position.
        /// </summary>
        private Boolean __form1ActivatedOnce = false;
        /// <summary>
        /// Filled by the LogZIP custom summary; the MyCall summary multiplies by whatever value it
        /// last left here.
        /// </summary>
        private Int32 __colLogZIPNumUniqueValues;                       // var for ZIP count in colLogZIP column
        private Int32 __totalLoggedPoints;                              // var for summary points of currently logged QSO list
        private Keys __keyPressed;                                      // last key pressed
        private NavigatorButtonType __ButtonPressed;                    // last button pressed
        /// <summary>
        /// Route text meaning no route. It is stored when a band is direct-only or the route lookup
        /// is cleared, used as the clear-button caption, and substituted for a null route in the
        /// dupe check.
        /// </summary>
        private String __blankTrXRouteValue = "DIRECT";
        /// <summary>
        /// Original label colours, captured in Form1_Load and restored when the label leaves
        /// contest mode.
        /// </summary>
        private Color __labelControl2ForeColor;
        private Color __labelControl2BackColor;
        private String __ExecSetup = "Execute correct Setup!";
        private String __ValidateRow_NotEmpty = " can not be empty";
        private String __ValidateRow_ValToShort = " value is to short";
        /// <summary>
        /// Both texts must appear verbatim in labelControl2.Text, because the mode switch swaps one
        /// for the other with string.Replace; a label text holding neither is left unchanged.
        /// </summary>
        private String __labelControl2Text_EditMode = "QSO Edit Mode...";
        private String __labelControl2Text_ContestM = "Contest  Mode...";

        /// <summary>
        /// Points all four adapters at the connection string from settings, but only when the
        /// _newConnStr flag is set; otherwise each adapter keeps its built-in connection. It has to
        /// run before any Fill, as the constructor does.
        /// </summary>
        private void _setAppPathConnStr()
        {
            if (Settings.Default._newConnStr)                      // Connections re-assit if neccesssary
            {
                logsTableAdapter1.Connection.ConnectionString = Settings.Default._connStr.ToString();
                bandPointZsTableAdapter.Connection.ConnectionString = Settings.Default._connStr.ToString();
                trxRoutesTableAdapter.Connection.ConnectionString = Settings.Default._connStr.ToString();
                zIPLocsTableAdapter.Connection.ConnectionString = Settings.Default._connStr.ToString();
            }
        }

        /// <summary>
        /// Order matters: the designer creates the adapters, their connections are redirected, and
        /// only then is Logs filled. The lookup tables are filled later, in Form1_Load. The extra
        /// EditValueChanged handler on the route lookup turns a cleared route into the no-route
        /// text.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            _setAppPathConnStr();
            logsTableAdapter1.Fill(dataSet11.Logs);

            repositoryItemSearchLookUpEdit2.CustomDisplayText
                += repositoryItemSearchLookUpEdit2_CustomDisplayText;
            repositoryItemSearchLookUpEdit2.EditValueChanged
                += repositoryItemSearchLookUpEdit2_NoNullsTextEdit_EditValueChanged;
        }

        /// <summary>
        /// Runs on every activation, so debug-mode changes made in the setup form take effect when
        /// this window regains focus. The id and computed columns appear only in debug mode.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            colId.Visible = Settings.Default.currDebugMode;
            colPointsCall.Visible = Settings.Default.currDebugMode;
            colPointsLog.Visible = Settings.Default.currDebugMode;
            colQRB.Visible = Settings.Default.currDebugMode;
            colLogedRouteUniqueId.Visible = Settings.Default.currDebugMode;
            colBandId.Visible = Settings.Default.currDebugMode;
            colTrxRouteId.Visible = Settings.Default.currDebugMode;
            colZIPLocId.Visible = Settings.Default.currDebugMode;
            colMyZIPLocId.Visible = Settings.Default.currDebugMode;
            // MyCall normally comes from setup through InitNewRow, so it can be edited only in
            // debug mode.
            colMyCall.OptionsColumn.ReadOnly = !Settings.Default.currDebugMode;
            _tileBarItem1_TextUpdate();
            _tileBarItem2_TextUpdate();
            _tileBarItem3_TextUpdate();
            if (!__form1ActivatedOnce) 
            { 
                // Flipping the false flag makes it true, so the jump to the last visible row
                // happens once.
                __form1ActivatedOnce = !__form1ActivatedOnce;
                gridView1.MoveLastVisible();
            };
            _form1_EnablingControls();
        }

        private void _label1_Visibility(Boolean visibility)
        {
            labelControl1.Visible = visibility;
            labelControl1.Refresh();
        }

        /// <summary>
        /// Controls that move away from the current row, or that export, are enabled only while no
        /// cell editor is open and no new row is pending. The method is called on every
        /// row-indicator repaint, which keeps this state current while editing.
        /// </summary>
        private void _form1_EnablingControls() //paint correct controlls active
        {
            __showGridView1RelatedControl = !gridView1.IsEditing && !__currentRowIsNewRow;
            tileBar1.Enabled = __showGridView1RelatedControl;
            tileBar1.Refresh();

            // Export additionally needs a non-empty export file name from setup.
            simpleButton1.Enabled = (Settings.Default._setupSECExportFileName.Length != 0) && __showGridView1RelatedControl;   // show Export Button
            simpleButton1.Refresh();

            _label1_Visibility(__dupeEntryFound); // DUPE LOG

            // The mode label is visible exactly when the controls above are locked.
            labelControl2.Visible = !__showGridView1RelatedControl;
            // A pending new row shows contest mode in gold on black; otherwise the label shows
            // edit mode in the colours saved in Form1_Load.
            if (__currentRowIsNewRow)
            {
                labelControl2.Text = labelControl2.Text.Replace(__labelControl2Text_EditMode, __labelControl2Text_ContestM);
                labelControl2.BackColor = System.Drawing.Color.Black;
                labelControl2.ForeColor = System.Drawing.Color.Gold;
            }
            else
            {
                labelControl2.Text = labelControl2.Text.Replace(__labelControl2Text_ContestM, __labelControl2Text_EditMode);
                labelControl2.BackColor = __labelControl2BackColor;
                labelControl2.ForeColor = __labelControl2ForeColor;
            }
            labelControl2.Refresh();

            // The navigation and Append buttons follow the same rule, so they cannot move away
            // from an unfinished row. EndEdit, CancelEdit and Remove are not changed here.
            ControlNavigator nav = gridControl1.EmbeddedNavigator;
            nav.Buttons.First.Enabled = __showGridView1RelatedControl;           // First
            nav.Buttons.Prev.Enabled = __showGridView1RelatedControl;            // Prev
            nav.Buttons.PrevPage.Enabled = __showGridView1RelatedControl;        // PrevPage
            nav.Buttons.Next.Enabled = __showGridView1RelatedControl;            // Next
            nav.Buttons.NextPage.Enabled = __showGridView1RelatedControl;        // NextPage
            nav.Buttons.Last.Enabled = __showGridView1RelatedControl;            // Last
            nav.Buttons.Append.Enabled = __showGridView1RelatedControl;          // Append
            nav.Refresh();
        }

        /// <summary>
        /// The lookup tables are filled here. The label colours are captured after the designer has
        /// applied them, so they can be restored later.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            zIPLocsTableAdapter.Fill(dataSet11.ZIPLocs);
            trxRoutesTableAdapter.Fill(dataSet11.TrxRoutes);
            bandPointZsTableAdapter.Fill(dataSet11.BandPointZs);

            __labelControl2BackColor = labelControl2.BackColor;          // save control Color
            __labelControl2ForeColor = labelControl2.ForeColor;          // save control Color
        }
        /// <summary>
        /// Resets the open flags of all child forms before Save, so the next start does not treat
        /// them as already open. Save also persists the mode toggles set by the tiles.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // save setup ...
            Settings.Default._showSetupForm = false;
            Settings.Default._showBandPointZForm = false;
            Settings.Default._showCallPointZForm = false;
            Settings.Default._showTRxRouteForm = false;
            Settings.Default._showZIPLocationForm = false;

            Settings.Default.Save();
        }

        /// <summary>
        /// Called after a row was written. It clears the new-row flag; then, in quick mode, it
        /// appends one fresh row if a valid LogZIP was entered and no editor is open. AddNewRow
        /// raises InitNewRow, which sets the new-row flag again.
        /// </summary>
        private void _gridView1_LogQuickNewRow()
        {
            __currentRowIsNewRow = false;                    // addnewrow was called thus : new row or appendnew row
            if ((Settings.Default.currLogQuickNewRow) && (__allowNewRow))
            {
                if (!gridView1.IsEditing)
                {
                    if (__allowNewRow)
                    {
                        __allowNewRow = false;
                        gridView1.AddNewRow();
                    }
                }
            }
            _tileBarItem3_Enabling(true);
        }

        /// <summary>
        /// Writes pending changes whenever focus leaves a row, so edits to existing rows reach the
        /// database without an explicit save.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            logsTableAdapter1.Adapter.Update(dataSet11);
        }
        /// <summary>
        /// RowUpdated follows a passed ValidateRow, so only accepted rows are stored before the
        /// quick new-row step runs.
        /// </summary>
        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            logsTableAdapter1.Adapter.Update(dataSet11);
            _gridView1_LogQuickNewRow();
        }


        private void gridControl1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // EndEdit stores the row the same way RowUpdated does, and may start the next row.
            if (e.Button.ButtonType == NavigatorButtonType.EndEdit)
            {
                logsTableAdapter1.Adapter.Update(dataSet11);
                _gridView1_LogQuickNewRow();
            }

            // Cancelling or removing a row ends the pending entry, so neither the dupe flag nor
            // the new-row flag may outlive it.
            if ((e.Button.ButtonType == NavigatorButtonType.CancelEdit) |
                (e.Button.ButtonType == NavigatorButtonType.Remove))
            {
                __dupeEntryFound = false;
                __currentRowIsNewRow = false;
            }
        }
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Row indicators repaint often, including during editing, so control enabling is refreshed
        /// from here.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            _form1_EnablingControls();
        }

        /// <summary>
        /// Typing 14.30 in the time editor enters 14:30.
        /// </summary>
        private void repositoryItemTimeEdit1_KeyPress(object sender, KeyPressEventArgs e)  // replace . with :
        {
            if (e.KeyChar.Equals('.'))
            {
                e.KeyChar = ':';
            }
        }

        /// <summary>
        /// Pre-fills each new row. Own call and ZIP come from setup, and the time is stamped in Run
        /// Mode. Band, route, their ids and the band points are copied from the bottom data row, so
        /// consecutive contacts on one band need only call, reports and ZIP.
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;                                                                             // copy attribut cells

            view.SetRowCellValue(e.RowHandle, view.Columns["MyCall"], Settings.Default._setupSECCall.ToString());   // actual setted call sign        
            view.SetRowCellValue(e.RowHandle, view.Columns["MyZip"], Settings.Default._setupMyZIP.ToString());   // actual setted location

            // Run Mode (currLogInsertModeEdit false) stamps the current time. Edit Mode leaves the
            // time to the user, or copies it in the branch below.
            if (!Settings.Default.currLogInsertModeEdit)
            {
                view.SetRowCellValue(e.RowHandle, view.Columns["EntryDateTime"], DateTime.Now);     // actual setted used time for logging
            }
            // In Edit Mode the time column is reachable with Tab, so past contacts can be typed
            // in.
            view.Columns["EntryDateTime"].OptionsColumn.TabStop = Settings.Default.currLogInsertModeEdit;
            view.Columns["MyCall"].OptionsColumn.TabStop = false;
            // DataRowCount excludes the new row, so zero means the log was empty and there is
            // nothing to copy. Focus then goes to Band in Run Mode or to Date in Edit Mode.
            if (view.DataRowCount == 0)                                                                                     // if data row is empty
            {
                if (!Settings.Default.currLogInsertModeEdit)
                {
                    view.FocusedColumn = colBandUsed;
                }
                else
                {
                    view.FocusedColumn = colEntryDateTime;
                }
            }
            else                                                                                                            //  else copy data from last updated row
            {
                // Handle DataRowCount - 1 is the bottom data row in the current sort; with 12
                // rows, for example, values come from handle 11. BandId and PointsBand are copied
                // along, because the band lookup sets them only on a pick.
                view.SetRowCellValue(e.RowHandle, view.Columns["BandUsed"], gridView1.GetRowCellValue(gridView1.DataRowCount - 1, "BandUsed").ToString());
                view.SetRowCellValue(e.RowHandle, view.Columns["BandId"], gridView1.GetRowCellValue(gridView1.DataRowCount - 1, "BandId").ToString());
                view.SetRowCellValue(e.RowHandle, view.Columns["PointsBand"], gridView1.GetRowCellValue(gridView1.DataRowCount - 1, "PointsBand").ToString());

                view.SetRowCellValue(e.RowHandle, view.Columns["TrXRoute"], gridView1.GetRowCellValue(gridView1.DataRowCount - 1, "TrXRoute").ToString());
                view.SetRowCellValue(e.RowHandle, view.Columns["LogedRouteUniqueId"], gridView1.GetRowCellValue(gridView1.DataRowCount - 1, "LogedRouteUniqueId").ToString());
                view.SetRowCellValue(e.RowHandle, view.Columns["TrxRouteId"], gridView1.GetRowCellValue(gridView1.DataRowCount - 1, "TrxRouteId").ToString());
                if (!Settings.Default.currLogInsertModeEdit)                                                                    // this only for QSO Lot Mode
                {
                    view.FocusedColumn = colLogCall;
                }
                else
                {
                    // Edit Mode copies the previous timestamp as a starting value before focusing
                    // it.
                    view.SetRowCellValue(e.RowHandle, view.Columns["EntryDateTime"], gridView1.GetRowCellValue(gridView1.DataRowCount - 1, "EntryDateTime").ToString());
                    view.FocusedColumn = colEntryDateTime;
                }
            }
            // Set last, so the enabling pass below already sees the new row and locks navigation.
            __currentRowIsNewRow = true;
            _tileBarItem3_Enabling(!__currentRowIsNewRow);
            _form1_EnablingControls();
        }

        /// <summary>
        /// Runs only in Enter Paste mode (currLogFieldCpyPasteMode false) and only on a new row.
        /// Enter on an empty cell other than Call copies that field from the bottom data row. Enter
        /// on Call in Run Mode restamps the time, so the entry time is the moment the call was
        /// entered.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!Settings.Default.currLogFieldCpyPasteMode && __currentRowIsNewRow)
            {
                if (e.KeyCode == Keys.Return)
                {
                    GridControl grid = sender as GridControl;
                    ColumnView view = grid.FocusedView as ColumnView;
                    // Any failure here is swallowed and leaves the cell as typed.
                    try
                    {
                        if (view.FocusedColumn != colLogCall)
                        {
                            if (view.EditingValue != null)
                            {
                                if (view.EditingValue.ToString() == "")                 // if empty then copy value from previous row
                                {
                                    if (gridView1.DataRowCount != 0)
                                    {
                                        // The value is written as text into the active editor; an
                                        // empty Report cell, for example, takes the Report text of
                                        // the bottom row.
                                        view.EditingValue = gridView1.GetRowCellValue(gridView1.DataRowCount - 1, view.FocusedColumn.FieldName).ToString();
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (!Settings.Default.currLogInsertModeEdit)
                            {
                                view.SetRowCellValue(view.FocusedRowHandle, view.Columns["EntryDateTime"], DateTime.Now);     // actual setted used time for logging
                            }
                        }
                    }
                    catch { }
                }
            }
            // Escape is handled in every mode. With an editor open, it cancels only the cell, so
            // only the dupe result is dropped. With no editor open, it cancels the row and ends
            // the new-row state.
            if (e.KeyCode == Keys.Escape)
            {
                GridControl grid = sender as GridControl;
                if (grid.FocusedView.ActiveEditor != null)
                {
                    __dupeEntryFound = false;
                }
                else
                {
                    __currentRowIsNewRow = false;
                }
            }
            __keyPressed = e.KeyCode;
        }
        /// <summary>
        /// Dupe check runs while the value is changing, before it reaches the row, so the changed
        /// column is read from e.Value and the other two from the row. A contact is a dupe when
        /// call, band and route all equal those of another row; a change in any other column keeps
        /// the last result.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if ((e.Column == colLogCall) |
                (e.Column == colBandUsed) |
                (e.Column == colTrXRoute))
            {
                // Reset first so every change is checked afresh; the loop below stops at the first
                // match.
                __dupeEntryFound = false;
                String _compLogCall;
                String _compBandUsed;
                String _compTrxRoute;
                String _gridLogCall;
                String _gridBandUsed;
                String _gridTrxRoute;
                GridView gridView = sender as GridView;
                BindingSource bindingSource = (gridView.DataSource as BindingSource);
                // The rows behind the grid's binding source are what each change is compared
                // against.
                IEnumerator dataRows = bindingSource.GetEnumerator();
                if (e.Column == colLogCall)
                {
                    _compLogCall = e.Value.ToString();
                }
                else
                {
                    _compLogCall = gridView.GetRowCellValue(e.RowHandle, colLogCall.FieldName).ToString();
                }
                if (e.Column == colBandUsed)
                {
                    // A cleared band compares as empty text.
                    if (e.Value != null)
                    {
                        _compBandUsed = e.Value.ToString();
                    }
                    else
                    {
                        _compBandUsed = "";
                    }
                }
                else
                {
                    _compBandUsed = gridView.GetRowCellValue(e.RowHandle, colBandUsed.FieldName).ToString();
                }
                if (e.Column == colTrXRoute)
                {
                    if (e.Value != null)
                    {
                        _compTrxRoute = e.Value.ToString();
                    }
                    else
                    {
                        // A cleared route compares as the no-route text, matching what the NoNulls
                        // handler stores.
                        _compTrxRoute = __blankTrXRouteValue;
                    }
                }
                else
                {
                    _compTrxRoute = gridView.GetRowCellValue(e.RowHandle, colTrXRoute.FieldName).ToString();
                }
                dataRows.Reset();
                while (!__dupeEntryFound && dataRows.MoveNext())
                {
                    DataRowView _cmp = dataRows.Current as DataRowView; //we will compare call with each row
                    // The edited row is skipped by DataRow identity, so it never matches itself.
                    if (_cmp.Row != gridView.GetDataRow(e.RowHandle))
                    {
                        // Comparisons are exact and case-sensitive. For example, if another row
                        // already holds the same call, band and route, the flag is set; a
                        // different band or route leaves it false.
                        _gridLogCall = _cmp.Row[colLogCall.FieldName].ToString();
                        if (_gridLogCall == _compLogCall)
                        {
                            _gridBandUsed = _cmp.Row[colBandUsed.FieldName].ToString();
                            if (_gridBandUsed == _compBandUsed)
                            {
                                _gridTrxRoute = _cmp.Row[colTrXRoute.FieldName].ToString();
                                __dupeEntryFound = _gridTrxRoute == _compTrxRoute;
                            }
                        }
                    }
                }
            }
            // The label is refreshed after every cell change, not only after changes to the three
            // checked columns.
            _label1_Visibility(__dupeEntryFound);
            // Quick mode arms the next automatic row only when a LogZIP value is entered without a
            // dupe.
            if (!__dupeEntryFound && (e.Column == colLogZIP) && Settings.Default.currLogQuickNewRow)
            {
                __allowNewRow = true;
            }
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Refuses the row on a dupe and uses the DUPE label text as the message. Otherwise it
        /// requires Band, TRX Route, Call, Report and LogZIP to be non-empty and marks each empty
        /// column. Convert.ToString turns null and DBNull into "", so both count as empty.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;

            e.Valid = !__dupeEntryFound;                                                                // for validation
            if (__dupeEntryFound)
            {
                e.ErrorText = labelControl1.Text;
            }
            else
            {
                e.ErrorText = "";

                if (Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["BandUsed"])) == "")
                {
                    e.Valid = false;
                    view.SetColumnError(view.Columns["BandUsed"], view.Columns["BandUsed"].Caption + __ValidateRow_NotEmpty); //   "Band can not be empty"
                }
                if (Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["TrXRoute"])) == "")
                {
                    e.Valid = false;
                    view.SetColumnError(view.Columns["TrXRoute"], view.Columns["TrXRoute"].Caption + __ValidateRow_NotEmpty); //  "TrXRoute can not be empty"
                }
                if (Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["LogCall"])) == "")
                {
                    e.Valid = false;
                    view.SetColumnError(view.Columns["LogCall"], view.Columns["LogCall"].Caption + __ValidateRow_NotEmpty);  //   "Call can not be empty"
                }
                if (Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["Report"])) == "")
                {
                    e.Valid = false;
                    view.SetColumnError(view.Columns["Report"], view.Columns["Report"].Caption + __ValidateRow_NotEmpty); // "Report can not be empty"
                }
                if (Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["LogZIP"])) == "")
                {
                    e.Valid = false;
                    view.SetColumnError(view.Columns["LogZIP"], view.Columns["LogZIP"].Caption + __ValidateRow_NotEmpty);  //    "ZIP can not be empty";
                }
                // Column errors are cleared only when all checks pass; a failed row gets a
                // question as its error text instead.
                if (e.Valid)
                {
                    view.ClearColumnErrors();
                }
                else
                {
                    e.ErrorText = "Do you want to correct the value(s)?";
                }
            }
        }

        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // DisplayError shows the ErrorText set in ValidateRow to the user.
            e.ExceptionMode = ExceptionMode.DisplayError;
        }

        /// <summary>
        /// Feeds two custom footer items. LogZIP shows the number of distinct LogZIP values, and
        /// MyCall shows the PointsBand sum times that number. For example, band points summing to
        /// 40 over contacts from 5 distinct ZIPs show 5 under LogZIP and 200 under MyCall.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            if ( e.IsTotalSummary && e.Item is GridSummaryItem && (e.Item as GridSummaryItem).FieldName == colLogZIP.FieldName)
            {
                GridSummaryItem item = e.Item as GridSummaryItem;
                if (item.FieldName == colLogZIP.FieldName)
                {
                    switch (e.SummaryProcess)
                    {
                        // Calculate does no per-row work; the count is taken in Finalize.
                        case CustomSummaryProcess.Start:
                            { __colLogZIPNumUniqueValues = 0; break; }
                        case CustomSummaryProcess.Calculate:
                            { break; }
                        case CustomSummaryProcess.Finalize:
                            {
                                // The data controller returns the distinct LogZIP values, capped
                                // at the list's row count.
                                object[] colLogZIPValues = view.DataController.GetUniqueColumnValues(colLogZIP.FieldName,
                                    view.DataController.ListSourceRowCount, false, false);
                                // If no array comes back, the count stays 0 from Start, and the
                                // MyCall total becomes 0 as well.
                                if (colLogZIPValues != null) __colLogZIPNumUniqueValues = colLogZIPValues.Length;
                                e.TotalValue = __colLogZIPNumUniqueValues;
                                break;
                            }
                    }
                }
            }
            if (e.IsTotalSummary && e.Item is GridSummaryItem && (e.Item as GridSummaryItem).FieldName == colMyCall.FieldName)
            {
                GridSummaryItem item = e.Item as GridSummaryItem;
                if (item.FieldName == colMyCall.FieldName)
                {
                    switch (e.SummaryProcess)
                    {
                        case CustomSummaryProcess.Start:
                            { __totalLoggedPoints = 0; break; }
                        case CustomSummaryProcess.Calculate:
                            { break; }
                        case CustomSummaryProcess.Finalize:
                            {
                                // Reads the finished Sum summary of PointsBand and combines it
                                // with the ZIP count stored by the LogZIP summary.
                                object rawPointsBandValue = view.Columns[colPointsBand.FieldName].SummaryItem.SummaryValue;
                                __totalLoggedPoints = Convert.ToInt32(rawPointsBandValue);
                                __totalLoggedPoints = __colLogZIPNumUniqueValues * __totalLoggedPoints; // Zip Uniq * Band Uniq
                                e.TotalValue = __totalLoggedPoints;     
                                break;
                            }
                    }
                }
            }
        } 
        /// <summary>
        /// Checked means Edit Mode (currLogInsertModeEdit true), which changes time stamping and
        /// the focused column in InitNewRow.
        /// </summary>
        private void _tileBarItem1_TextUpdate()
        {
            if (tileBarItem1.Checked)
            {
                tileBarItem1.Text = "Edit Mode";
            }
            else
            {
                tileBarItem1.Text = "Run Mode";
            }
        }
        /// <summary>
        /// Copies the item's current Checked state into the setting and relabels it, so a right
        /// click syncs without toggling.
        /// </summary>
        private void tileBarItem1_RightItemClick(object sender, TileItemEventArgs e)
        {
            TileBarItem item = sender as TileBarItem;
            Properties.Settings.Default.currLogInsertModeEdit = item.Checked;
            _tileBarItem1_TextUpdate();
            tileBar1.Refresh();
        }

        /// <summary>
        /// A left click toggles first, then reuses the right-click path to store the setting and
        /// relabel.
        /// </summary>
        private void tileBarItem1_ItemClick(object sender, TileItemEventArgs e)
        {
            TileBarItem item = sender as TileBarItem;
            item.Checked = !item.Checked;
            tileBarItem1_RightItemClick(sender, e);
        }

        /// <summary>
        /// Checked means Enter Keep: currLogFieldCpyPasteMode becomes true, which turns off the
        /// Enter copy in gridControl1_ProcessGridKey.
        /// </summary>
        private void _tileBarItem2_TextUpdate()
        {
            if (tileBarItem2.Checked)
            {
                tileBarItem2.Text = "Enter Keep";
            }
            else
            {
                tileBarItem2.Text = "Enter Paste";
            }
        }
        private void tileBarItem2_RightItemClick(object sender, TileItemEventArgs e)
        {
            TileBarItem item = sender as TileBarItem;
            Properties.Settings.Default.currLogFieldCpyPasteMode = item.Checked;
            _tileBarItem2_TextUpdate();
            tileBar1.Refresh();
        }

        private void tileBarItem2_ItemClick(object sender, TileItemEventArgs e)
        {
            TileBarItem item = sender as TileBarItem;
            item.Checked = !item.Checked;
            tileBarItem2_RightItemClick(sender, e);
        }
        private void _tileBarItem3_Enabling(Boolean enable)
        {
        }

        /// <summary>
        /// Checked means quick mode: after a row is written, the next one is appended through
        /// _gridView1_LogQuickNewRow.
        /// </summary>
        private void _tileBarItem3_TextUpdate()
        {
            if (tileBarItem3.Checked)
            {
                tileBarItem3.Text = "New Row Quick";
            }
            else
            {
                tileBarItem3.Text = "New Row Lazy";
            }
        }
        /// <summary>
        /// Same store-and-relabel pattern as the other tiles, here for currLogQuickNewRow.
        /// </summary>
        private void tileBarItem3_RightItemClick(object sender, TileItemEventArgs e)
        {
            TileBarItem item = sender as TileBarItem;
            Properties.Settings.Default.currLogQuickNewRow = item.Checked;
            _tileBarItem3_TextUpdate();
            tileBar1.Refresh();
        }

        private void tileBarItem3_ItemClick(object sender, TileItemEventArgs e)
        {
            TileBarItem item = sender as TileBarItem;
            item.Checked = !item.Checked;
            tileBarItem3_RightItemClick(sender, e);
        }

        /// <summary>
        /// The _show setting decides between creating a new band form and activating the existing
        /// one. It is set before the form is shown and reset in Form1_FormClosed.
        /// </summary>
        private void tileBarItem21_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!Properties.Settings.Default._showBandPointZForm)
            {
                Properties.Settings.Default._showBandPointZForm = !Properties.Settings.Default._showBandPointZForm;

                __childBandPointZForm = new BandPointZForm.Form1();
                __childBandPointZForm.Show();
            }
            else
            {
                __childBandPointZForm.Activate();
            }
        }

        /// <summary>
        /// Same single-instance pattern, for the TRX route form.
        /// </summary>
        private void tileBarItem22_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!Properties.Settings.Default._showTRxRouteForm)
            {
                Properties.Settings.Default._showTRxRouteForm = !Properties.Settings.Default._showTRxRouteForm;

                __childTRxRouteForm = new TRxRouteForm.Form1();
                __childTRxRouteForm.Show();
            }
            else
            {
                __childTRxRouteForm.Activate();
            }
        }

        /// <summary>
        /// Same single-instance pattern, for the ZIP location form.
        /// </summary>
        private void tileBarItem23_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!Properties.Settings.Default._showZIPLocationForm)
            {
                Properties.Settings.Default._showZIPLocationForm = !Properties.Settings.Default._showZIPLocationForm;

                __childZIPLocationForm = new ZIPLocationForm.Form1();
                __childZIPLocationForm.Show();
            }
            else
            {
                __childZIPLocationForm.Activate();
            }
        }

        /// <summary>
        /// Same single-instance pattern, for the special call form.
        /// </summary>
        private void tileBarItem24_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!Properties.Settings.Default._showCallPointZForm)
            {
                Properties.Settings.Default._showCallPointZForm = !Properties.Settings.Default._showCallPointZForm;

                __childCallPointZForm = new CallPointZForm.Form1();
                __childCallPointZForm.Show();
            }
            else
            {
                __childCallPointZForm.Activate();
            }
        }

        /// <summary>
        /// Same single-instance pattern, for the setup form.
        /// </summary>
        private void tileBarItem19_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!Properties.Settings.Default._showSetupForm)
            {
                Properties.Settings.Default._showSetupForm = !Properties.Settings.Default._showSetupForm;

                __childSetupForm = new SetupForm.Form1();
                __childSetupForm.Show();
            }
            else
            {
                __childSetupForm.Activate();
            }
        }

        /// <summary>
        /// Hides the band table's helper columns unless debug mode is on, and skips this while the
        /// popup view has no columns. Each listed field has to be a column of the popup view.
        /// </summary>
        private void repositoryItemSearchLookUpEdit1_Popup(object sender, EventArgs e) // Band
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            if (edit.Properties.PopupView.Columns.Count != 0)
            {
                edit.Properties.PopupView.Columns["Id"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["PointZ"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["OnlyDirect"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["IsHF"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["IsVUHF"].Visible = Settings.Default.currDebugMode;
            }
        }
        private void repositoryItemSearchLookUpEdit2_Popup(object sender, EventArgs e) // trx Route
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            if (edit.Properties.PopupView.Columns.Count != 0)
            {
                edit.Properties.PopupView.Columns["Id"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["RouteCall"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["Location"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["Locator"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["Altitude"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["Remarks"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["RouteUniqueId"].Visible = Settings.Default.currDebugMode;
            }
            // The popup's clear button becomes the no-route choice, labelled DIRECT in green.
            // Clearing sets the value to null, which the NoNulls handler turns into DIRECT.
            PopupSearchLookUpEditForm popupEditForm = edit.GetPopupEditForm();
            popupEditForm.ClearButton.Text = __blankTrXRouteValue;
            popupEditForm.ClearButton.Appearance.BackColor = Color.LimeGreen;
        }
        /// <summary>
        /// Hides the ZIP table's detail columns unless debug mode is on, under the same
        /// column-count guard.
        /// </summary>
        private void repositoryItemSearchLookUpEdit3_Popup(object sender, EventArgs e)  // ZIP
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            if (edit.Properties.PopupView.Columns.Count != 0)
            {
                edit.Properties.PopupView.Columns["Id"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["Canton"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["CantonId"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["District"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["DistrictId"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["City"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["CityId"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["Latitude"].Visible = Settings.Default.currDebugMode;
                edit.Properties.PopupView.Columns["Longitude"].Visible = Settings.Default.currDebugMode;
            }
        }

    private void repositoryItemSearchLookUpEdit1_QueryPopUp(object sender, CancelEventArgs e)
        {
        }

        private void repositoryItemSearchLookUpEdit2_QueryPopUp(object sender, CancelEventArgs e)
        {
        }

        private void repositoryItemSearchLookUpEdit3_QueryPopUp(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Shows DIRECT whenever that is the value, whatever the lookup list holds.
        /// </summary>
        private void repositoryItemSearchLookUpEdit2_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if ((e.Value != null) && (e.Value.ToString() == __blankTrXRouteValue))
                e.DisplayText = __blankTrXRouteValue;
        }

        /// <summary>
        /// Replaces a null route with the no-route text. The handler unsubscribes itself during the
        /// assignment so setting EditValue does not re-enter it, and finally re-subscribes it even
        /// if the assignment throws. The assignment still raises the other EditValueChanged
        /// handler, which then clears the route ids.
        /// </summary>
        private void repositoryItemSearchLookUpEdit2_NoNullsTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            var textEdit = sender as TextEdit;

            if (textEdit != null && textEdit.EditValue == null)
            {
                try
                {
                    textEdit.EditValueChanged -= repositoryItemSearchLookUpEdit2_NoNullsTextEdit_EditValueChanged;
                    textEdit.EditValue = __blankTrXRouteValue;
                }
                finally
                {
                    textEdit.EditValueChanged += repositoryItemSearchLookUpEdit2_NoNullsTextEdit_EditValueChanged;
                }
            }
        }

        /// <summary>
        /// On a band pick, copies Id into BandId and PointZ into PointsBand from the popup's
        /// focused row. A band whose OnlyDirect is "1" also sets the route to DIRECT, clears both
        /// route ids and moves focus to Call. A null value or an empty popup view clears BandId and
        /// PointsBand.
        /// </summary>
        private void repositoryItemSearchLookUpEdit1_EditValueChanged(object sender, EventArgs e)  // Band
        {
            GridView gridView = gridView1;
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            ChangingEventArgs newValue = e as ChangingEventArgs;                 /* NewValue */
            if ((edit.Properties.PopupView.Columns.Count != 0) && (newValue.NewValue != null))
            {
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colBandId.FieldName, edit.Properties.PopupView.GetFocusedDataRow()["Id"].ToString());
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colPointsBand.FieldName, edit.Properties.PopupView.GetFocusedDataRow()["PointZ"].ToString());
                if (edit.Properties.PopupView.GetFocusedDataRow()["OnlyDirect"].ToString() == "1")
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colTrXRoute.FieldName, __blankTrXRouteValue);
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colTrxRouteId.FieldName, null);
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colLogedRouteUniqueId.FieldName, null);
                    gridView.FocusedColumn = colLogCall;
                }
            }
            else
            {
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colBandId.FieldName, null);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colPointsBand.FieldName, null);
            }
        }
        /// <summary>
        /// On a route pick, copies Id and RouteUniqueId into TrxRouteId and LogedRouteUniqueId. A
        /// null value or the no-route value clears both.
        /// </summary>
        private void repositoryItemSearchLookUpEdit2_EditValueChanged(object sender, EventArgs e)   // Route Name
        {
            GridView gridView = gridView1;
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            ChangingEventArgs newValue = e as ChangingEventArgs;                 /* NewValue */
            // The last test compares references. The no-route value assigned by the NoNulls
            // handler is this same string instance, so that case takes the else branch.
            if ((edit.Properties.PopupView.Columns.Count != 0) && (newValue.NewValue != null) && (newValue.NewValue != (object)__blankTrXRouteValue))
            {
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colTrxRouteId.FieldName, edit.Properties.PopupView.GetFocusedDataRow()["Id"].ToString());
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colLogedRouteUniqueId.FieldName, edit.Properties.PopupView.GetFocusedDataRow()["RouteUniqueId"].ToString());
            }
            else
            {
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colTrxRouteId.FieldName, null);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colLogedRouteUniqueId.FieldName, null);
            }
        }

        /// <summary>
        /// One ZIP lookup serves both LogZIP and MyZip, so the focused column decides which id
        /// column receives the picked Id, or null.
        /// </summary>
        private void repositoryItemSearchLookUpEdit3_EditValueChanged(object sender, EventArgs e)  // ZIP
        {
            GridView gridView = gridView1;
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            ChangingEventArgs newValue = e as ChangingEventArgs;                 /* NewValue */
            if ((edit.Properties.PopupView.Columns.Count != 0) && (newValue.NewValue != null))
            {
                if (gridView.FocusedColumn.FieldName == colLogZIP.FieldName)
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colZIPLocId.FieldName, edit.Properties.PopupView.GetFocusedDataRow()["Id"].ToString());
                }
                if (gridView.FocusedColumn.FieldName == colMyZip.FieldName)
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colMyZIPLocId.FieldName, edit.Properties.PopupView.GetFocusedDataRow()["Id"].ToString());
                };
            }
            else
            {
                if (gridView.FocusedColumn.FieldName == colLogZIP.FieldName)
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colZIPLocId.FieldName, null);
                }
                if (gridView.FocusedColumn.FieldName == colMyZip.FieldName)
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colMyZIPLocId.FieldName, null);
                };
            }
        }
        /// <summary>
        /// Exports the grid as semicolon-separated CSV into the user's documents folder, under the
        /// file name from setup, using a stored export layout. The current layout is first saved to
        /// a temporary XML in the database folder; the export layout is then applied, and
        /// afterwards the saved layout is restored and its file deleted.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) // export 
        {
            string _tmpLayout = "gridView1_Layout_TEMP.XML";
            string _expLayout = "gridView1_Layout_Export.XML";
            var _optCSVExport = new CsvExportOptions();
            bool _printHeaderExport = gridView1.OptionsPrint.PrintHeader;

            SimpleButton b = sender as SimpleButton;
            // Disabled for the whole run and re-enabled in the finally block.
            b.Enabled = false;

            StringBuilder aPath = new StringBuilder();
            aPath.Append(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            aPath.Append(Program._gPathSeparator);
            aPath.Append(Settings.Default._setupSECExportFileName);
            Settings.Default._expPathCSV = aPath.ToString();          // for UI

            StringBuilder aPathTMP = new StringBuilder();             // save current layout
            aPathTMP.Append(Settings.Default._dbPath);
            aPathTMP.Append(Program._gPathSeparator);
            aPathTMP.Append(_tmpLayout);

            StringBuilder aPathExport = new StringBuilder();             // restore Export layout
            aPathExport.Append(Settings.Default._dbPath);
            aPathExport.Append(Program._gPathSeparator);
            aPathExport.Append(_expLayout);


            gridView1.SaveLayoutToXml(aPathTMP.ToString());
            try
            {
                gridView1.RestoreLayoutFromXml(aPathExport.ToString());
                _printHeaderExport = gridView1.OptionsPrint.PrintHeader;
                // With PrintHeader off, the column header line is left out of the output.
                // ExpandAllDetails includes detail rows.
                gridView1.OptionsPrint.PrintHeader = false;
                gridView1.OptionsPrint.ExpandAllDetails = true;
                _optCSVExport.Separator = ";";
                gridView1.ExportToCsv(aPath.ToString(), _optCSVExport);
            }
            finally
            {
                // Also when the export fails: print header is restored before the layout so the
                // grid returns to its former state.
                gridView1.OptionsPrint.PrintHeader = _printHeaderExport;
                gridView1.RestoreLayoutFromXml(aPathTMP.ToString());

                // The temporary layout file is removed once it has been restored.
                Boolean fileExist = System.IO.File.Exists(aPathTMP.ToString());
                if (fileExist) // remove tmp
                {
                    System.IO.File.Delete(aPathTMP.ToString());
                }

                b.Enabled = true;
            }
        }

    }
}
