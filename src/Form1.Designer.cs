namespace SEC25_01
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.logsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet11 = new SEC25_01.DataSet1();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMyCall = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBandUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.bandPointZsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTrXRoute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSearchLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.trxRoutesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemSearchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRouteName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRouteCall = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQRGrx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQRGtx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRouteUniqueId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntryDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LoggedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colLogCall = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMyZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSearchLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.zIPLocsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemSearchLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMyReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogZIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointsBand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointsCall = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointsLog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQRB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogedRouteUniqueId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBandId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrxRouteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZIPLocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMyZIPLocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.logsTableAdapter1 = new SEC25_01.DataSet1TableAdapters.LogsTableAdapter();
            this.tileBar1 = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItem1 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem2 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem3 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarGroup3 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItem10 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarDropDownContainer1 = new DevExpress.XtraBars.Navigation.TileBarDropDownContainer();
            this.tileBar2 = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup21 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItem21 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem22 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem23 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem24 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem19 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem4 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem5 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.bandPointZsTableAdapter = new SEC25_01.DataSet1TableAdapters.BandPointZsTableAdapter();
            this.trxRoutesTableAdapter = new SEC25_01.DataSet1TableAdapters.TrxRoutesTableAdapter();
            this.zIPLocsTableAdapter = new SEC25_01.DataSet1TableAdapters.ZIPLocsTableAdapter();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandPointZsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trxRoutesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zIPLocsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileBarDropDownContainer1)).BeginInit();
            this.tileBarDropDownContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.logsBindingSource;
            this.gridControl1.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl1.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "QSO {0} of {1}";
            this.gridControl1.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl1_EmbeddedNavigator_ButtonClick);
            this.gridControl1.Location = new System.Drawing.Point(12, 134);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemSearchLookUpEdit1,
            this.repositoryItemSearchLookUpEdit2,
            this.repositoryItemSearchLookUpEdit3});
            this.gridControl1.Size = new System.Drawing.Size(1160, 459);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // logsBindingSource
            // 
            this.logsBindingSource.DataMember = "Logs";
            this.logsBindingSource.DataSource = this.dataSet11;
            this.logsBindingSource.Sort = "";
            // 
            // dataSet11
            // 
            this.dataSet11.DataSetName = "DataSet1";
            this.dataSet11.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.AutoFillColumn = this.colMyCall;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colBandUsed,
            this.colTrXRoute,
            this.colEntryDateTime,
            this.LoggedTime,
            this.colLogCall,
            this.colReport,
            this.colMyZip,
            this.colMyReport,
            this.colLogZIP,
            this.colPointsBand,
            this.colPointsCall,
            this.colPointsLog,
            this.colQRB,
            this.colMyCall,
            this.colLogedRouteUniqueId,
            this.colBandId,
            this.colTrxRouteId,
            this.colZIPLocId,
            this.colMyZIPLocId});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            // 
            // colMyCall
            // 
            this.colMyCall.ColumnEdit = this.repositoryItemTextEdit1;
            this.colMyCall.FieldName = "MyCall";
            this.colMyCall.Name = "colMyCall";
            this.colMyCall.OptionsColumn.TabStop = false;
            this.colMyCall.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "MyCall", ":= {0:0.##}")});
            this.colMyCall.Visible = true;
            this.colMyCall.VisibleIndex = 14;
            this.colMyCall.Width = 92;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.repositoryItemTextEdit1.MaxLength = 16;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.OptionsColumn.TabStop = false;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 55;
            // 
            // colBandUsed
            // 
            this.colBandUsed.ColumnEdit = this.repositoryItemSearchLookUpEdit1;
            this.colBandUsed.FieldName = "BandUsed";
            this.colBandUsed.Name = "colBandUsed";
            this.colBandUsed.Visible = true;
            this.colBandUsed.VisibleIndex = 3;
            this.colBandUsed.Width = 48;
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AccessibleDescription = "Band Search LookUp";
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit1.DataSource = this.bandPointZsBindingSource;
            this.repositoryItemSearchLookUpEdit1.DisplayMember = "BandName";
            this.repositoryItemSearchLookUpEdit1.KeyMember = "BandName;PointZ;OnlyDirect;IsHF;IsVUHF";
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.repositoryItemSearchLookUpEdit1.SelectFirstRowOnEnterKey = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemSearchLookUpEdit1.ValueMember = "BandName";
            this.repositoryItemSearchLookUpEdit1.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemSearchLookUpEdit1_QueryPopUp);
            this.repositoryItemSearchLookUpEdit1.Popup += new System.EventHandler(this.repositoryItemSearchLookUpEdit1_Popup);
            this.repositoryItemSearchLookUpEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemSearchLookUpEdit1_EditValueChanged);
            // 
            // bandPointZsBindingSource
            // 
            this.bandPointZsBindingSource.DataMember = "BandPointZs";
            this.bandPointZsBindingSource.DataSource = this.dataSet11;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colTrXRoute
            // 
            this.colTrXRoute.Caption = "TRX Route";
            this.colTrXRoute.ColumnEdit = this.repositoryItemSearchLookUpEdit2;
            this.colTrXRoute.FieldName = "TrXRoute";
            this.colTrXRoute.Name = "colTrXRoute";
            this.colTrXRoute.Visible = true;
            this.colTrXRoute.VisibleIndex = 4;
            this.colTrXRoute.Width = 185;
            // 
            // repositoryItemSearchLookUpEdit2
            // 
            this.repositoryItemSearchLookUpEdit2.AccessibleDescription = "TRX Route Search LookUp";
            this.repositoryItemSearchLookUpEdit2.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit2.DataSource = this.trxRoutesBindingSource;
            this.repositoryItemSearchLookUpEdit2.DisplayMember = "RouteName";
            this.repositoryItemSearchLookUpEdit2.KeyMember = "RouteName;RouteCall;QRGrx;QRGtx;RouteUniqueId";
            this.repositoryItemSearchLookUpEdit2.Name = "repositoryItemSearchLookUpEdit2";
            this.repositoryItemSearchLookUpEdit2.PopupView = this.repositoryItemSearchLookUpEdit2View;
            this.repositoryItemSearchLookUpEdit2.SelectFirstRowOnEnterKey = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemSearchLookUpEdit2.ValueMember = "RouteName";
            this.repositoryItemSearchLookUpEdit2.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemSearchLookUpEdit2_QueryPopUp);
            this.repositoryItemSearchLookUpEdit2.Popup += new System.EventHandler(this.repositoryItemSearchLookUpEdit2_Popup);
            this.repositoryItemSearchLookUpEdit2.EditValueChanged += new System.EventHandler(this.repositoryItemSearchLookUpEdit2_EditValueChanged);
            this.repositoryItemSearchLookUpEdit2.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemSearchLookUpEdit2_CustomDisplayText);
            // 
            // trxRoutesBindingSource
            // 
            this.trxRoutesBindingSource.DataMember = "TrxRoutes";
            this.trxRoutesBindingSource.DataSource = this.dataSet11;
            // 
            // repositoryItemSearchLookUpEdit2View
            // 
            this.repositoryItemSearchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colRouteName,
            this.colRouteCall,
            this.colQRGrx,
            this.colQRGtx,
            this.colLocation,
            this.colLocator,
            this.colAltitude,
            this.colRemarks,
            this.colRouteUniqueId});
            this.repositoryItemSearchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit2View.Name = "repositoryItemSearchLookUpEdit2View";
            this.repositoryItemSearchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            this.colId1.Visible = true;
            this.colId1.VisibleIndex = 0;
            this.colId1.Width = 43;
            // 
            // colRouteName
            // 
            this.colRouteName.FieldName = "RouteName";
            this.colRouteName.Name = "colRouteName";
            this.colRouteName.Visible = true;
            this.colRouteName.VisibleIndex = 1;
            this.colRouteName.Width = 120;
            // 
            // colRouteCall
            // 
            this.colRouteCall.FieldName = "RouteCall";
            this.colRouteCall.Name = "colRouteCall";
            this.colRouteCall.Visible = true;
            this.colRouteCall.VisibleIndex = 4;
            this.colRouteCall.Width = 20;
            // 
            // colQRGrx
            // 
            this.colQRGrx.Caption = "QRG RX";
            this.colQRGrx.DisplayFormat.FormatString = "#.0000";
            this.colQRGrx.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQRGrx.FieldName = "QRGrx";
            this.colQRGrx.Name = "colQRGrx";
            this.colQRGrx.Visible = true;
            this.colQRGrx.VisibleIndex = 3;
            this.colQRGrx.Width = 60;
            // 
            // colQRGtx
            // 
            this.colQRGtx.Caption = "QRG TX";
            this.colQRGtx.DisplayFormat.FormatString = "#.0000";
            this.colQRGtx.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQRGtx.FieldName = "QRGtx";
            this.colQRGtx.Name = "colQRGtx";
            this.colQRGtx.Visible = true;
            this.colQRGtx.VisibleIndex = 2;
            this.colQRGtx.Width = 60;
            // 
            // colLocation
            // 
            this.colLocation.FieldName = "Location";
            this.colLocation.Name = "colLocation";
            this.colLocation.Visible = true;
            this.colLocation.VisibleIndex = 5;
            this.colLocation.Width = 20;
            // 
            // colLocator
            // 
            this.colLocator.FieldName = "Locator";
            this.colLocator.Name = "colLocator";
            this.colLocator.Visible = true;
            this.colLocator.VisibleIndex = 6;
            this.colLocator.Width = 20;
            // 
            // colAltitude
            // 
            this.colAltitude.FieldName = "Altitude";
            this.colAltitude.Name = "colAltitude";
            this.colAltitude.Visible = true;
            this.colAltitude.VisibleIndex = 7;
            this.colAltitude.Width = 20;
            // 
            // colRemarks
            // 
            this.colRemarks.FieldName = "Remarks";
            this.colRemarks.Name = "colRemarks";
            this.colRemarks.Visible = true;
            this.colRemarks.VisibleIndex = 8;
            this.colRemarks.Width = 20;
            // 
            // colRouteUniqueId
            // 
            this.colRouteUniqueId.FieldName = "RouteUniqueId";
            this.colRouteUniqueId.Name = "colRouteUniqueId";
            this.colRouteUniqueId.Visible = true;
            this.colRouteUniqueId.VisibleIndex = 9;
            this.colRouteUniqueId.Width = 20;
            // 
            // colEntryDateTime
            // 
            this.colEntryDateTime.Caption = "Date loged";
            this.colEntryDateTime.FieldName = "EntryDateTime";
            this.colEntryDateTime.Name = "colEntryDateTime";
            this.colEntryDateTime.OptionsColumn.TabStop = false;
            this.colEntryDateTime.Visible = true;
            this.colEntryDateTime.VisibleIndex = 1;
            this.colEntryDateTime.Width = 54;
            // 
            // LoggedTime
            // 
            this.LoggedTime.Caption = "Time loged";
            this.LoggedTime.ColumnEdit = this.repositoryItemTimeEdit1;
            this.LoggedTime.FieldName = "EntryDateTime";
            this.LoggedTime.Name = "LoggedTime";
            this.LoggedTime.OptionsColumn.TabStop = false;
            this.LoggedTime.Visible = true;
            this.LoggedTime.VisibleIndex = 2;
            this.LoggedTime.Width = 54;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            this.repositoryItemTimeEdit1.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.repositoryItemTimeEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTimeEdit1_KeyPress);
            // 
            // colLogCall
            // 
            this.colLogCall.Caption = "Call";
            this.colLogCall.ColumnEdit = this.repositoryItemTextEdit1;
            this.colLogCall.FieldName = "LogCall";
            this.colLogCall.Name = "colLogCall";
            this.colLogCall.Visible = true;
            this.colLogCall.VisibleIndex = 5;
            this.colLogCall.Width = 92;
            // 
            // colReport
            // 
            this.colReport.ColumnEdit = this.repositoryItemTextEdit1;
            this.colReport.FieldName = "Report";
            this.colReport.Name = "colReport";
            this.colReport.Visible = true;
            this.colReport.VisibleIndex = 6;
            this.colReport.Width = 47;
            // 
            // colMyZip
            // 
            this.colMyZip.ColumnEdit = this.repositoryItemSearchLookUpEdit3;
            this.colMyZip.FieldName = "MyZip";
            this.colMyZip.Name = "colMyZip";
            this.colMyZip.OptionsColumn.TabStop = false;
            this.colMyZip.Visible = true;
            this.colMyZip.VisibleIndex = 7;
            this.colMyZip.Width = 36;
            // 
            // repositoryItemSearchLookUpEdit3
            // 
            this.repositoryItemSearchLookUpEdit3.AccessibleDescription = "ZIP Location Search LookUp";
            this.repositoryItemSearchLookUpEdit3.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit3.DataSource = this.zIPLocsBindingSource;
            this.repositoryItemSearchLookUpEdit3.DisplayMember = "ZIP";
            this.repositoryItemSearchLookUpEdit3.KeyMember = "ZIP;Town;Latitude;Longitude";
            this.repositoryItemSearchLookUpEdit3.MaxLength = 32;
            this.repositoryItemSearchLookUpEdit3.Name = "repositoryItemSearchLookUpEdit3";
            this.repositoryItemSearchLookUpEdit3.PopupView = this.repositoryItemSearchLookUpEdit3View;
            this.repositoryItemSearchLookUpEdit3.SelectFirstRowOnEnterKey = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemSearchLookUpEdit3.ValueMember = "ZIP";
            this.repositoryItemSearchLookUpEdit3.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemSearchLookUpEdit3_QueryPopUp);
            this.repositoryItemSearchLookUpEdit3.Popup += new System.EventHandler(this.repositoryItemSearchLookUpEdit3_Popup);
            this.repositoryItemSearchLookUpEdit3.EditValueChanged += new System.EventHandler(this.repositoryItemSearchLookUpEdit3_EditValueChanged);
            // 
            // zIPLocsBindingSource
            // 
            this.zIPLocsBindingSource.DataMember = "ZIPLocs";
            this.zIPLocsBindingSource.DataSource = this.dataSet11;
            // 
            // repositoryItemSearchLookUpEdit3View
            // 
            this.repositoryItemSearchLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit3View.Name = "repositoryItemSearchLookUpEdit3View";
            this.repositoryItemSearchLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // colMyReport
            // 
            this.colMyReport.ColumnEdit = this.repositoryItemTextEdit1;
            this.colMyReport.FieldName = "MyReport";
            this.colMyReport.Name = "colMyReport";
            this.colMyReport.Visible = true;
            this.colMyReport.VisibleIndex = 8;
            this.colMyReport.Width = 46;
            // 
            // colLogZIP
            // 
            this.colLogZIP.ColumnEdit = this.repositoryItemSearchLookUpEdit3;
            this.colLogZIP.FieldName = "LogZIP";
            this.colLogZIP.Name = "colLogZIP";
            this.colLogZIP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "LogZIP", "{0:0.##}")});
            this.colLogZIP.Visible = true;
            this.colLogZIP.VisibleIndex = 9;
            this.colLogZIP.Width = 36;
            // 
            // colPointsBand
            // 
            this.colPointsBand.FieldName = "PointsBand";
            this.colPointsBand.Name = "colPointsBand";
            this.colPointsBand.OptionsColumn.ReadOnly = true;
            this.colPointsBand.OptionsColumn.TabStop = false;
            this.colPointsBand.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PointsBand", "{0:0.##}")});
            this.colPointsBand.Visible = true;
            this.colPointsBand.VisibleIndex = 10;
            this.colPointsBand.Width = 36;
            // 
            // colPointsCall
            // 
            this.colPointsCall.FieldName = "PointsCall";
            this.colPointsCall.Name = "colPointsCall";
            this.colPointsCall.OptionsColumn.ReadOnly = true;
            this.colPointsCall.OptionsColumn.TabStop = false;
            this.colPointsCall.Visible = true;
            this.colPointsCall.VisibleIndex = 11;
            this.colPointsCall.Width = 36;
            // 
            // colPointsLog
            // 
            this.colPointsLog.FieldName = "PointsLog";
            this.colPointsLog.Name = "colPointsLog";
            this.colPointsLog.OptionsColumn.ReadOnly = true;
            this.colPointsLog.OptionsColumn.TabStop = false;
            this.colPointsLog.Visible = true;
            this.colPointsLog.VisibleIndex = 12;
            this.colPointsLog.Width = 36;
            // 
            // colQRB
            // 
            this.colQRB.FieldName = "QRB";
            this.colQRB.Name = "colQRB";
            this.colQRB.OptionsColumn.ReadOnly = true;
            this.colQRB.OptionsColumn.TabStop = false;
            this.colQRB.Visible = true;
            this.colQRB.VisibleIndex = 13;
            this.colQRB.Width = 36;
            // 
            // colLogedRouteUniqueId
            // 
            this.colLogedRouteUniqueId.FieldName = "LogedRouteUniqueId";
            this.colLogedRouteUniqueId.Name = "colLogedRouteUniqueId";
            this.colLogedRouteUniqueId.OptionsColumn.ReadOnly = true;
            this.colLogedRouteUniqueId.OptionsColumn.TabStop = false;
            this.colLogedRouteUniqueId.Visible = true;
            this.colLogedRouteUniqueId.VisibleIndex = 15;
            this.colLogedRouteUniqueId.Width = 27;
            // 
            // colBandId
            // 
            this.colBandId.FieldName = "BandId";
            this.colBandId.Name = "colBandId";
            this.colBandId.OptionsColumn.ReadOnly = true;
            this.colBandId.OptionsColumn.TabStop = false;
            this.colBandId.Visible = true;
            this.colBandId.VisibleIndex = 16;
            this.colBandId.Width = 27;
            // 
            // colTrxRouteId
            // 
            this.colTrxRouteId.FieldName = "TrxRouteId";
            this.colTrxRouteId.Name = "colTrxRouteId";
            this.colTrxRouteId.OptionsColumn.ReadOnly = true;
            this.colTrxRouteId.OptionsColumn.TabStop = false;
            this.colTrxRouteId.Visible = true;
            this.colTrxRouteId.VisibleIndex = 17;
            this.colTrxRouteId.Width = 27;
            // 
            // colZIPLocId
            // 
            this.colZIPLocId.FieldName = "ZIPLocId";
            this.colZIPLocId.Name = "colZIPLocId";
            this.colZIPLocId.OptionsColumn.ReadOnly = true;
            this.colZIPLocId.OptionsColumn.TabStop = false;
            this.colZIPLocId.Visible = true;
            this.colZIPLocId.VisibleIndex = 18;
            this.colZIPLocId.Width = 27;
            // 
            // colMyZIPLocId
            // 
            this.colMyZIPLocId.FieldName = "MyZIPLocId";
            this.colMyZIPLocId.Name = "colMyZIPLocId";
            this.colMyZIPLocId.OptionsColumn.ReadOnly = true;
            this.colMyZIPLocId.OptionsColumn.TabStop = false;
            this.colMyZIPLocId.Visible = true;
            this.colMyZIPLocId.VisibleIndex = 19;
            this.colMyZIPLocId.Width = 138;
            // 
            // logsTableAdapter1
            // 
            this.logsTableAdapter1.ClearBeforeFill = true;
            // 
            // tileBar1
            // 
            this.tileBar1.AllowSelectedItem = true;
            this.tileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar1.Groups.Add(this.tileBarGroup2);
            this.tileBar1.Groups.Add(this.tileBarGroup3);
            this.tileBar1.Location = new System.Drawing.Point(12, 12);
            this.tileBar1.MaxId = 11;
            this.tileBar1.Name = "tileBar1";
            this.tileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar1.Size = new System.Drawing.Size(1160, 116);
            this.tileBar1.TabIndex = 1;
            this.tileBar1.Text = "tileBar1";
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.tileBarItem1);
            this.tileBarGroup2.Items.Add(this.tileBarItem2);
            this.tileBarGroup2.Items.Add(this.tileBarItem3);
            this.tileBarGroup2.Name = "tileBarGroup2";
            this.tileBarGroup2.Text = "Operate Log";
            // 
            // tileBarItem1
            // 
            this.tileBarItem1.Checked = global::SEC25_01.Properties.Settings.Default.currLogInsertModeEdit;
            this.tileBarItem1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "Run Mode";
            this.tileBarItem1.Elements.Add(tileItemElement1);
            this.tileBarItem1.Id = 7;
            this.tileBarItem1.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileBarItem1.Name = "tileBarItem1";
            this.tileBarItem1.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItem1_ItemClick);
            this.tileBarItem1.RightItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItem1_RightItemClick);
            // 
            // tileBarItem2
            // 
            this.tileBarItem2.Checked = global::SEC25_01.Properties.Settings.Default.currLogFieldCpyPasteMode;
            this.tileBarItem2.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "Enter Paste";
            this.tileBarItem2.Elements.Add(tileItemElement2);
            this.tileBarItem2.Id = 9;
            this.tileBarItem2.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileBarItem2.Name = "tileBarItem2";
            this.tileBarItem2.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItem2_ItemClick);
            this.tileBarItem2.RightItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItem2_RightItemClick);
            // 
            // tileBarItem3
            // 
            this.tileBarItem3.Checked = global::SEC25_01.Properties.Settings.Default.currLogQuickNewRow;
            this.tileBarItem3.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "New Row Lazy";
            this.tileBarItem3.Elements.Add(tileItemElement3);
            this.tileBarItem3.Id = 10;
            this.tileBarItem3.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileBarItem3.Name = "tileBarItem3";
            this.tileBarItem3.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItem3_ItemClick);
            this.tileBarItem3.RightItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItem3_RightItemClick);
            // 
            // tileBarGroup3
            // 
            this.tileBarGroup3.Items.Add(this.tileBarItem10);
            this.tileBarGroup3.Items.Add(this.tileBarItem19);
            this.tileBarGroup3.Name = "tileBarGroup3";
            this.tileBarGroup3.Text = "Databases, Setup and Debug";
            // 
            // tileBarItem10
            // 
            this.tileBarItem10.DropDownControl = this.tileBarDropDownContainer1;
            this.tileBarItem10.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.ImageOptions.SvgImage = global::SEC25_01.Properties.Resources.managedatasource;
            tileItemElement4.Text = "Data Base Handling";
            this.tileBarItem10.Elements.Add(tileItemElement4);
            this.tileBarItem10.Id = 8;
            this.tileBarItem10.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem10.Name = "tileBarItem10";
            // 
            // tileBarDropDownContainer1
            // 
            this.tileBarDropDownContainer1.AccessibleDescription = "Data Base Form Access Control";
            this.tileBarDropDownContainer1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tileBarDropDownContainer1.Appearance.Options.UseBackColor = true;
            this.tileBarDropDownContainer1.Controls.Add(this.tileBar2);
            this.tileBarDropDownContainer1.Location = new System.Drawing.Point(35, 240);
            this.tileBarDropDownContainer1.Name = "tileBarDropDownContainer1";
            this.tileBarDropDownContainer1.Size = new System.Drawing.Size(863, 132);
            this.tileBarDropDownContainer1.TabIndex = 2;
            // 
            // tileBar2
            // 
            this.tileBar2.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar2.Groups.Add(this.tileBarGroup21);
            this.tileBar2.Location = new System.Drawing.Point(6, 6);
            this.tileBar2.MaxId = 4;
            this.tileBar2.Name = "tileBar2";
            this.tileBar2.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar2.Size = new System.Drawing.Size(849, 116);
            this.tileBar2.TabIndex = 0;
            this.tileBar2.Text = "tileBar2";
            // 
            // tileBarGroup21
            // 
            this.tileBarGroup21.Items.Add(this.tileBarItem21);
            this.tileBarGroup21.Items.Add(this.tileBarItem22);
            this.tileBarGroup21.Items.Add(this.tileBarItem23);
            this.tileBarGroup21.Items.Add(this.tileBarItem24);
            this.tileBarGroup21.Name = "tileBarGroup21";
            // 
            // tileBarItem21
            // 
            this.tileBarItem21.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.ImageOptions.SvgImage = global::SEC25_01.Properties.Resources.actions_database;
            tileItemElement5.Text = "Band Data Base";
            this.tileBarItem21.Elements.Add(tileItemElement5);
            this.tileBarItem21.Id = 0;
            this.tileBarItem21.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem21.Name = "tileBarItem21";
            this.tileBarItem21.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItem21_ItemClick);
            // 
            // tileBarItem22
            // 
            this.tileBarItem22.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.ImageOptions.SvgImage = global::SEC25_01.Properties.Resources.actions_database;
            tileItemElement6.Text = "TRX Route Data Base";
            this.tileBarItem22.Elements.Add(tileItemElement6);
            this.tileBarItem22.Id = 1;
            this.tileBarItem22.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem22.Name = "tileBarItem22";
            this.tileBarItem22.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItem22_ItemClick);
            // 
            // tileBarItem23
            // 
            this.tileBarItem23.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.ImageOptions.SvgImage = global::SEC25_01.Properties.Resources.actions_database;
            tileItemElement7.Text = "ZIP Location Data Base";
            this.tileBarItem23.Elements.Add(tileItemElement7);
            this.tileBarItem23.Id = 2;
            this.tileBarItem23.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem23.Name = "tileBarItem23";
            this.tileBarItem23.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItem23_ItemClick);
            // 
            // tileBarItem24
            // 
            this.tileBarItem24.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.ImageOptions.SvgImage = global::SEC25_01.Properties.Resources.actions_database;
            tileItemElement8.Text = "special Call Data Base";
            this.tileBarItem24.Elements.Add(tileItemElement8);
            this.tileBarItem24.Id = 3;
            this.tileBarItem24.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem24.Name = "tileBarItem24";
            this.tileBarItem24.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItem24_ItemClick);
            // 
            // tileBarItem19
            // 
            this.tileBarItem19.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement9.ImageOptions.SvgImage = global::SEC25_01.Properties.Resources.pagesetup;
            tileItemElement9.Text = "Setup and Debug";
            this.tileBarItem19.Elements.Add(tileItemElement9);
            this.tileBarItem19.Id = 2;
            this.tileBarItem19.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem19.Name = "tileBarItem19";
            this.tileBarItem19.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarItem19_ItemClick);
            // 
            // tileBarItem4
            // 
            this.tileBarItem4.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement10.Text = "Enter Paste";
            this.tileBarItem4.Elements.Add(tileItemElement10);
            this.tileBarItem4.Id = 3;
            this.tileBarItem4.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileBarItem4.Name = "tileBarItem4";
            toolTipItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipItem1.Text = "use mouse click to change Enter Key Behavior\r\nEnter Paste = paste value from previ" +
    "ous entry\r\nEnter Keep = does not copy any value if cell is empty";
            superToolTip1.Items.Add(toolTipItem1);
            this.tileBarItem4.SuperTip = superToolTip1;
            // 
            // tileBarItem5
            // 
            this.tileBarItem5.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement11.Text = "Enter Paste";
            this.tileBarItem5.Elements.Add(tileItemElement11);
            this.tileBarItem5.Id = 3;
            this.tileBarItem5.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileBarItem5.Name = "tileBarItem5";
            toolTipItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipItem2.Text = "use mouse click to change Enter Key Behavior\r\nEnter Paste = paste value from previ" +
    "ous entry\r\nEnter Keep = does not copy any value if cell is empty";
            superToolTip2.Items.Add(toolTipItem2);
            this.tileBarItem5.SuperTip = superToolTip2;
            // 
            // bandPointZsTableAdapter
            // 
            this.bandPointZsTableAdapter.ClearBeforeFill = true;
            // 
            // trxRoutesTableAdapter
            // 
            this.trxRoutesTableAdapter.ClearBeforeFill = true;
            // 
            // zIPLocsTableAdapter
            // 
            this.zIPLocsTableAdapter.ClearBeforeFill = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = "Dupe check Indicator";
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl1.ImageOptions.SvgImage")));
            this.labelControl1.Location = new System.Drawing.Point(14, 602);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(146, 36);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "              DUPE Log Entry !   ";
            // 
            // simpleButton1
            // 
            this.simpleButton1.AccessibleDescription = "Export to CSV Button";
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(1030, 602);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(142, 32);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "Export to CSV";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.AccessibleDescription = "Edit Mode Descriptor";
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl2.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.ImageOptions.SvgImage = global::SEC25_01.Properties.Resources.actions_edit;
            this.labelControl2.Location = new System.Drawing.Point(514, 602);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(148, 36);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "              QSO Edit Mode...      ";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1184, 642);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tileBarDropDownContainer1);
            this.Controls.Add(this.tileBar1);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Swiss Emergency Contest";
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandPointZsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trxRoutesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zIPLocsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileBarDropDownContainer1)).EndInit();
            this.tileBarDropDownContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource logsBindingSource;
        private DataSet1 dataSet11;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colBandUsed;
        private DevExpress.XtraGrid.Columns.GridColumn colTrXRoute;
        private DevExpress.XtraGrid.Columns.GridColumn colEntryDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLogCall;
        private DevExpress.XtraGrid.Columns.GridColumn colReport;
        private DevExpress.XtraGrid.Columns.GridColumn colMyZip;
        private DevExpress.XtraGrid.Columns.GridColumn colMyReport;
        private DevExpress.XtraGrid.Columns.GridColumn colLogZIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPointsBand;
        private DevExpress.XtraGrid.Columns.GridColumn colPointsCall;
        private DevExpress.XtraGrid.Columns.GridColumn colPointsLog;
        private DevExpress.XtraGrid.Columns.GridColumn colQRB;
        private DevExpress.XtraGrid.Columns.GridColumn colMyCall;

        private DevExpress.XtraGrid.Columns.GridColumn colLogedRouteUniqueId;
        private DevExpress.XtraGrid.Columns.GridColumn colBandId;
        private DevExpress.XtraGrid.Columns.GridColumn colTrxRouteId;
        private DevExpress.XtraGrid.Columns.GridColumn colZIPLocId;
        private DevExpress.XtraGrid.Columns.GridColumn colMyZIPLocId;

        private DataSet1TableAdapters.LogsTableAdapter logsTableAdapter1;
        private DevExpress.XtraGrid.Columns.GridColumn LoggedTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraBars.Navigation.TileBar tileBar1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup3;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem1;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem19;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem10;
        private DevExpress.XtraBars.Navigation.TileBarDropDownContainer tileBarDropDownContainer1;
        private DevExpress.XtraBars.Navigation.TileBar tileBar2;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup21;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem21;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem22;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem23;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem24;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem3;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem4;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem5;
        private System.Windows.Forms.BindingSource bandPointZsBindingSource;
        private DataSet1TableAdapters.BandPointZsTableAdapter bandPointZsTableAdapter;
        private System.Windows.Forms.BindingSource trxRoutesBindingSource;
        private DataSet1TableAdapters.TrxRoutesTableAdapter trxRoutesTableAdapter;
        private System.Windows.Forms.BindingSource zIPLocsBindingSource;
        private DataSet1TableAdapters.ZIPLocsTableAdapter zIPLocsTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit2View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit3;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit3View;
        private DevExpress.XtraGrid.Columns.GridColumn colRouteName;
        private DevExpress.XtraGrid.Columns.GridColumn colQRGrx;
        private DevExpress.XtraGrid.Columns.GridColumn colQRGtx;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colRouteCall;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colLocator;
        private DevExpress.XtraGrid.Columns.GridColumn colAltitude;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
        private DevExpress.XtraGrid.Columns.GridColumn colRouteUniqueId;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
