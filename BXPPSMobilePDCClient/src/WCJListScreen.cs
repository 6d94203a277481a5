/*
 * Lists journal entries in a data repeater and passes every user action to an events object from
 * the application logic. The constructor builds the controls and then fetches that object, so
 * every handler depends on it. SetListDataSource fills display-only fields on each item before
 * binding. The hidden PanelVisualizer holds value elements that bind those fields, and other item
 * properties, by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using VelviVan;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;


namespace BXPPSMobilePDCClient.Screens
{
    public class WCJListScreen : ScreenBase, IWCJListScreen
    {
        private BxVScrollBar ScrollBar;
        private BxDataRepeater DataItems;
        private BxButton ButtonModify;
        private BxButton ButtonBack;
        private BxButton ButtonNew;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement7;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement6;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement4;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement3;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private BxButton ButtonClose;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement8;
        private BxDataRepeaterHeader DataItemsHeader;

        protected IWCJListEvents ScreenEvents
        {
            get;
            set;
        }

        private System.ComponentModel.IContainer components = null;

        public WCJListScreen()
        {
            InitializeComponent();
            // The events object receives this screen, so InitializeComponent must run first and
            // the controls must already exist.
            this.ScreenEvents = PeltaLio.AppLogic.Me.GetWCJListEvents(this);
        }

        public override void SetupCustomEvents()
        {
            base.SetupCustomEvents();
            // Adds one more custom event name, made from UserQueryPrefix, to the list kept by the
            // base class.
            this.myCustomEvents.Add(this.UserQueryPrefix + "_QueryJournal");
        }

        #region Methods: Screen Events

        public override void OnScreenLoad()
        {
            this.ScreenEvents.OnLoad();
        }

        public override void OnScreenActivate()
        {
            this.ScreenEvents.OnActivate();
            // Each activation hands the hidden panel to the repeater as its Visualizer, after the
            // events object has handled activation.
            this.DataItems.Visualizer = this.PanelVisualizer;
        }

        public override void OnScreenUnload()
        {
            this.ScreenEvents.OnUnload();
        }

        #endregion
        #region Methods: IScreenBase Members

        public void CloseScreen()
        {
            base.Close();
        }

        #endregion
        #region Methods: Screen Members

        public void HideCloseButton()
        {
            this.ButtonClose.Hide();
        }

        public void SetListDataSource(List<WCJItem> dataSource)
        {
            // The caller's items are changed in place. An empty list binds an empty repeater, and
            // a null list throws here.
            foreach (var item in dataSource)
            {
                // Builds the name from the "NameFormatUniversal" text with the first and last
                // names as its arguments.
                item.UIEmployeeName = TranslateText("NameFormatUniversal", item.EmployeeFirstName, item.EmployeeLastName);
                item.UIWorkCenterName = Utility.AddDetailsToText(item.WorkCenterCode, item.WorkCenterName);
                // An item with IsClosed true shows L.Closed, and any other item shows L.Open.
                item.UIState = item.IsClosed ? L.Closed : L.Open;
            }
            // Binding comes after the loop, so the value elements for UIEmployeeName,
            // UIWorkCenterName and UIState read the filled values.
            this.DataItems.DataSource = dataSource;
        }

        #endregion
        #region Methods: Event Handlers

        private void DataItems_FocusedChanged(object sender, EventArgs e)
        {
            // The "as" cast passes null when nothing is focused or the focused item is not a
            // WCJItem.
            this.ScreenEvents.OnSelectedItemChanged(this.DataItems.FocusedItem as WCJItem);
        }

        private void ButtonBack_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnBackPressed();
        }

        private void ButtonNew_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnNewPressed();
        }

        private void ButtonModify_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnModifyPressed();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnClosePressed();
        }

        private void DataItems_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a row does the same as the Modify / View button, whose hotkey is
            // F2.
            this.ScreenEvents.OnModifyPressed();
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true and the container was created;
            // the field starts as null.
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ScrollBar = new BxVScrollBar();
            this.DataItems = new BxDataRepeater();
            this.DataItemsHeader = new BxDataRepeaterHeader();
            this.ButtonModify = new BxButton();
            this.ButtonBack = new BxButton();
            this.ButtonNew = new BxButton();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement8 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement7 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement6 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement4 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement5 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement3 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new BxDataRepeaterValueElement();
            this.ButtonClose = new BxButton();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ScrollBar
            // 
            this.ScrollBar.Location = new System.Drawing.Point(826, 45);
            this.ScrollBar.Maximum = 1;
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(35, 366);
            this.ScrollBar.SmallChange = 22;
            this.ScrollBar.TabIndex = 1;
            this.ScrollBar.TabStop = false;
            this.ScrollBar.Text = "bxVScrollBar1";
            this.ScrollBar.Value = 0;
            // 
            // DataItems
            // 
            this.DataItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DataItems.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.DataItems.CustomEventHandler = null;
            this.DataItems.CustomInternalDataEventHandler = null;
            this.DataItems.CustomValue = null;
            this.DataItems.DataSource = null;
            this.DataItems.DefaultImage = null;
            this.DataItems.FocusedIndex = -1;
            this.DataItems.FocusedItem = null;
            this.DataItems.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.DataItems.HasCustomExternalScreen = false;
            this.DataItems.Header = this.DataItemsHeader;
            this.DataItems.IsCustomControl = false;
            this.DataItems.Location = new System.Drawing.Point(16, 45);
            this.DataItems.Name = "DataItems";
            this.DataItems.ScrollBar = this.ScrollBar;
            this.DataItems.SelectedSortingMethod = null;
            this.DataItems.SelectedSortingMethodIsAscending = false;
            this.DataItems.Size = new System.Drawing.Size(810, 366);
            this.DataItems.SortingMethods = null;
            this.DataItems.TabIndex = 0;
            this.DataItems.Text = "bxDataRepeater1";
            this.DataItems.Visualizer = null;
            this.DataItems.FocusedChanged += new System.EventHandler(this.DataItems_FocusedChanged);
            this.DataItems.DoubleClick += new System.EventHandler(this.DataItems_DoubleClick);
            // 
            // DataItemsHeader
            // 
            this.DataItemsHeader.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.DataItemsHeader.DataRepeater = this.DataItems;
            this.DataItemsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataItemsHeader.Location = new System.Drawing.Point(16, 10);
            this.DataItemsHeader.Name = "DataItemsHeader";
            this.DataItemsHeader.Size = new System.Drawing.Size(810, 35);
            this.DataItemsHeader.TabIndex = 43;
            // 
            // ButtonModify
            // 
            this.ButtonModify.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonModify.CustomEventHandler = null;
            this.ButtonModify.CustomValue = null;
            this.ButtonModify.HotKey = System.Windows.Forms.Keys.F2;
            this.ButtonModify.IsCustomControl = false;
            this.ButtonModify.Location = new System.Drawing.Point(448, 430);
            this.ButtonModify.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonModify.Name = "ButtonModify";
            this.ButtonModify.Size = new System.Drawing.Size(200, 50);
            this.ButtonModify.TabIndex = 4;
            this.ButtonModify.Text = "Modify / View";
            this.ButtonModify.Click += new System.EventHandler(this.ButtonModify_Click);
            // 
            // ButtonBack
            // 
            this.ButtonBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonBack.CustomEventHandler = null;
            this.ButtonBack.CustomValue = null;
            this.ButtonBack.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonBack.IsCustomControl = false;
            this.ButtonBack.Location = new System.Drawing.Point(16, 430);
            this.ButtonBack.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new System.Drawing.Size(200, 50);
            this.ButtonBack.TabIndex = 2;
            this.ButtonBack.Text = "Back";
            this.ButtonBack.Click += new System.EventHandler(this.ButtonBack_Click);
            // 
            // ButtonNew
            // 
            this.ButtonNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonNew.CustomEventHandler = null;
            this.ButtonNew.CustomValue = null;
            this.ButtonNew.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonNew.IsCustomControl = false;
            this.ButtonNew.Location = new System.Drawing.Point(232, 430);
            this.ButtonNew.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonNew.Name = "ButtonNew";
            this.ButtonNew.Size = new System.Drawing.Size(200, 50);
            this.ButtonNew.TabIndex = 3;
            this.ButtonNew.Text = "New";
            this.ButtonNew.Click += new System.EventHandler(this.ButtonNew_Click);
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement8);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement7);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement6);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement4);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement3);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelVisualizer.Location = new System.Drawing.Point(47, 100);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(753, 93);
            this.PanelVisualizer.TabIndex = 17;
            this.PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement8
            // 
            this.bxDataRepeaterValueElement8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement8.DataField = "UIState";
            this.bxDataRepeaterValueElement8.Location = new System.Drawing.Point(599, 3);
            this.bxDataRepeaterValueElement8.Name = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.Size = new System.Drawing.Size(151, 33);
            this.bxDataRepeaterValueElement8.TabIndex = 22;
            this.bxDataRepeaterValueElement8.Text = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement8.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.DataField = "ReasonDescription";
            this.bxDataRepeaterValueElement1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(332, 39);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(261, 22);
            this.bxDataRepeaterValueElement1.TabIndex = 21;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            // 
            // bxDataRepeaterValueElement7
            // 
            this.bxDataRepeaterValueElement7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement7.DataField = "EntryTypeDescription";
            this.bxDataRepeaterValueElement7.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement7.Location = new System.Drawing.Point(599, 39);
            this.bxDataRepeaterValueElement7.Name = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.Size = new System.Drawing.Size(151, 22);
            this.bxDataRepeaterValueElement7.TabIndex = 20;
            this.bxDataRepeaterValueElement7.Text = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement7.UoM = null;
            // 
            // bxDataRepeaterValueElement6
            // 
            this.bxDataRepeaterValueElement6.DataField = "Date";
            this.bxDataRepeaterValueElement6.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement6.Location = new System.Drawing.Point(3, 39);
            this.bxDataRepeaterValueElement6.Name = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.Size = new System.Drawing.Size(208, 22);
            this.bxDataRepeaterValueElement6.TabIndex = 19;
            this.bxDataRepeaterValueElement6.Text = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.UoM = null;
            this.bxDataRepeaterValueElement6.ValueType = BXMobileClientFramework.Utilities.Types.Date;
            // 
            // bxDataRepeaterValueElement4
            // 
            this.bxDataRepeaterValueElement4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement4.DataField = "Comment";
            this.bxDataRepeaterValueElement4.Ellipsize = BXMobileClientFramework.Utilities.Ellipsize.End;
            this.bxDataRepeaterValueElement4.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement4.Location = new System.Drawing.Point(3, 65);
            this.bxDataRepeaterValueElement4.Name = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.Size = new System.Drawing.Size(747, 22);
            this.bxDataRepeaterValueElement4.TabIndex = 18;
            this.bxDataRepeaterValueElement4.Text = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.UoM = null;
            // 
            // bxDataRepeaterValueElement5
            // 
            this.bxDataRepeaterValueElement5.DataField = "Time";
            this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(217, 39);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(109, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 17;
            this.bxDataRepeaterValueElement5.Text = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.UoM = null;
            this.bxDataRepeaterValueElement5.ValueType = BXMobileClientFramework.Utilities.Types.Time;
            // 
            // bxDataRepeaterValueElement3
            // 
            this.bxDataRepeaterValueElement3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement3.DataField = "UIWorkCenterName";
            this.bxDataRepeaterValueElement3.Location = new System.Drawing.Point(332, 3);
            this.bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.Size = new System.Drawing.Size(261, 33);
            this.bxDataRepeaterValueElement3.TabIndex = 16;
            this.bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.UoM = null;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.DataField = "UIEmployeeName";
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(323, 33);
            this.bxDataRepeaterValueElement2.TabIndex = 1;
            this.bxDataRepeaterValueElement2.Text = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonClose.CustomEventHandler = null;
            this.ButtonClose.CustomValue = null;
            this.ButtonClose.HotKey = System.Windows.Forms.Keys.F3;
            this.ButtonClose.IsCustomControl = false;
            this.ButtonClose.Location = new System.Drawing.Point(664, 430);
            this.ButtonClose.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(200, 50);
            this.ButtonClose.TabIndex = 5;
            this.ButtonClose.Text = "Close";
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // WCJListScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Workcenter Journal List";
            this.Controls.Add(this.DataItemsHeader);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonModify);
            this.Controls.Add(this.ButtonBack);
            this.Controls.Add(this.ButtonNew);
            this.Controls.Add(this.ScrollBar);
            this.Controls.Add(this.DataItems);
            this.FocusedControlOnActivate = this.DataItems;
            this.Name = "WCJListScreen";
            this.Size = new System.Drawing.Size(889, 500);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
