/*
 * A selection screen that lists items of one SimpleChooserKind and reports the user's choice to an
 * events object obtained from AppLogic.Me. Lifecycle calls, double-click, OK, Cancel, Search and
 * New are all forwarded to that events object, which keeps the chooser logic out of this form. The
 * events object drives the screen back through SetDefaults, SetFilteredList, SetMultiSelectMode
 * and SetSelectedItem. SetDefaults picks the row layout and default image for the kind, records
 * Kind and loads the list. Kind stays at its enum default until SetDefaults runs, so Id depends on
 * that call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppLogicBaseInterfaces;
using AppLogicBaseCustomization.Controls;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using PeltaLio;
using PeltaLio.EventInterfaces;
using BxServiceCommon.Data;
using BXMobileClientFramework.Controls.Interface;
using PeltaLio.Screens;
using BXMobileClientFramework.Utilities;
using BXMobileClientFramework.Utilities.Interface;

namespace BXPPSMobilePDCClient.Screens
{
    public class SimpleChooserScreen : ScreenBase, ISimpleChooserScreen
    {
        private BxDataRepeater DataItems;
        private BxVScrollBar ScrollBar;
        private BxButton ButtonOK;
        private BxButton ButtonCancel;
        private Panel PanelSimpleCodeName;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement4;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BxDataRepeaterHeader DataItemsHeader;
        private BxLabelledTextBox TextSearch;
        private BxButton ButtonSearch;
        private BxButton ButtonNew;

        /// <summary>
        /// Set once in the constructor; every lifecycle call and button handler forwards through
        /// it.
        /// </summary>
        protected ISimpleChooserEvents ScreenEvents { get; set; }
        /// <summary>
        /// Recorded by SetDefaults only after the kind passes its switch, and used to build Id.
        /// </summary>
        protected SimpleChooserKind Kind { get; set; }

        private IContainer components = null;

        public SimpleChooserScreen()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the controls already exist when the events object
            // receives this screen.
            ScreenEvents = AppLogic.Me.GetSimpleChooserEvents(this);
        }

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
        }

        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        /// <summary>
        /// Example: after SetDefaults with SimpleChooserKind.Warehouse, Id is "WarehouseScreen".
        /// </summary>
        public override string Id { get { return Kind.ToString() + "Screen"; } }

        /// <summary>
        /// ButtonOK's Click is wired to this handler too, so OK and double-click report the same
        /// selection.
        /// </summary>
        private void DataItems_DoubleClick(object sender, EventArgs e)
        {
            // In multi-select mode the whole selection is sent as an object array; otherwise only
            // the focused row is sent, which may be null.
            object selectedItem = DataItems.MultiSelect ? (object[])DataItems.SelectedItems : DataItems.FocusedItem;

            ScreenEvents.OnDataSelected(selectedItem);
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        /// <summary>
        /// Every kind shares the PanelSimpleCodeName layout, which shows a picture, UICode and
        /// UIName per row; only the default image differs.
        /// </summary>
        public void SetDefaults(IList dataSource, object focusedItem, SimpleChooserKind kind)
        {
            // Hidden first on every call, so a screen reused for another kind never keeps New
            // visible; only Serialnumber turns it back on.
            ButtonNew.Enabled = ButtonNew.Visible = false;
            switch (kind)
            {
                case SimpleChooserKind.WorkCenter:
                    DataItems.Visualizer = PanelSimpleCodeName;
                    DataItems.DefaultImage = global::BXPPSMobilePDCClient.Properties.Resources.PickerWorkCenter;
                    break;
                case SimpleChooserKind.Employee:
                    DataItems.Visualizer = PanelSimpleCodeName;
                    DataItems.DefaultImage = global::BXPPSMobilePDCClient.Properties.Resources.PickerEmployee;
                    break;
                case SimpleChooserKind.Operation:
                    DataItems.Visualizer = PanelSimpleCodeName;
                    DataItems.DefaultImage = global::BXPPSMobilePDCClient.Properties.Resources.PickerOperation;
                    break;
                case SimpleChooserKind.BusinessPartner:
                    DataItems.Visualizer = PanelSimpleCodeName;
                    DataItems.DefaultImage = global::BXPPSMobilePDCClient.Properties.Resources.PickerBusinessPartner;
                    break;
                case SimpleChooserKind.Delivery:
                    DataItems.Visualizer = PanelSimpleCodeName;
                    DataItems.DefaultImage = global::BXPPSMobilePDCClient.Properties.Resources.PickerDelivery;
                    break;
                case SimpleChooserKind.Reason:
                    DataItems.Visualizer = PanelSimpleCodeName;
                    DataItems.DefaultImage = global::BXPPSMobilePDCClient.Properties.Resources.PickerReason;
                    break;
                case SimpleChooserKind.Warehouse:
                    DataItems.Visualizer = PanelSimpleCodeName;
                    DataItems.DefaultImage = global::BXPPSMobilePDCClient.Properties.Resources.PickerWarehouse;
                    break;
                case SimpleChooserKind.Serialnumber:
                    ButtonNew.Enabled = ButtonNew.Visible = true;
                    DataItems.Visualizer = PanelSimpleCodeName;
                    DataItems.DefaultImage = global::BXPPSMobilePDCClient.Properties.Resources.PickerSerialnumber;
                    break;
                default:
                    // Throws before Kind and the data source change, although New has already been
                    // hidden at this point.
                    throw new Exception("Invalid Kind value: " + kind.ToString());
            }

            Kind = kind;

            DataItems.DataSource = dataSource;
            // A null focusedItem falls back to the first row, or to null for an empty list;
            // dataSource must then be non-null for Count to be read.
            DataItems.FocusedItem = (focusedItem == null) ? ((dataSource.Count > 0) ? dataSource[0] : null) : focusedItem;

        }

        public void SetupEvent(IChooserParent parentScreen, IList dataSource, object focusedItem, SimpleChooserKind kind,
            string id, bool multiSelect, object itemsToSelect)
        {
            ScreenEvents.OnSetup(parentScreen, dataSource, focusedItem, kind, id, multiSelect, itemsToSelect);
        }

        /// <summary>
        /// Reloads through SetDefaults, so the layout, image and New button are reapplied along
        /// with the filtered rows.
        /// </summary>
        public void SetFilteredList(IList dataSource, object focusedItem, SimpleChooserKind kind)
        {
            SetDefaults(dataSource, focusedItem, kind);
        }

        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            // Sends the current search text only when Search is pressed, not on each keystroke.
            ScreenEvents.OnSearchTextChanged(TextSearch.Text);
        }

        private void ButtonNew_Click(object sender, EventArgs e) {
            ScreenEvents.OnNewPressed();
        }

        /// <summary>
        /// Changes what DataItems_DoubleClick sends: an object array when enabled, the focused item
        /// when disabled.
        /// </summary>
        public void SetMultiSelectMode(Boolean enabled)
        {
            DataItems.MultiSelect = enabled;
        }

        public void SetSelectedItem(Object item)
        {
            DataItems.SetSelected(item);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DataItems = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataItemsHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.ScrollBar = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.ButtonOK = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.PanelSimpleCodeName = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement4 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.TextSearch = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.ButtonSearch = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonNew = new BXMobileClientFramework.Controls.BxButton();
            this.PanelSimpleCodeName.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataItems
            // 
            this.DataItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DataItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataItems.CustomEventHandler = null;
            this.DataItems.CustomInternalDataEventHandler = null;
            this.DataItems.CustomLabel = null;
            this.DataItems.CustomValue = null;
            this.DataItems.DataSource = null;
            this.DataItems.DefaultImage = null;
            this.DataItems.FocusedIndex = -1;
            this.DataItems.FocusedItem = null;
            this.DataItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataItems.HasCustomExternalScreen = false;
            this.DataItems.Header = this.DataItemsHeader;
            this.DataItems.IsCustomControl = false;
            this.DataItems.Location = new System.Drawing.Point(16, 87);
            this.DataItems.Name = "DataItems";
            this.DataItems.ScrollBar = this.ScrollBar;
            this.DataItems.SelectedSortingMethod = null;
            this.DataItems.SelectedSortingMethodIsAscending = false;
            this.DataItems.ShowHeaderCaptions = false;
            this.DataItems.Size = new System.Drawing.Size(726, 324);
            this.DataItems.SortingMethods = null;
            this.DataItems.TabIndex = 0;
            this.DataItems.Text = "bxDataRepeater1";
            this.DataItems.Visualizer = null;
            this.DataItems.DoubleClick += new System.EventHandler(this.DataItems_DoubleClick);
            // 
            // DataItemsHeader
            // 
            this.DataItemsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataItemsHeader.DataRepeater = this.DataItems;
            this.DataItemsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataItemsHeader.Location = new System.Drawing.Point(16, 52);
            this.DataItemsHeader.Name = "DataItemsHeader";
            this.DataItemsHeader.Size = new System.Drawing.Size(726, 35);
            this.DataItemsHeader.TabIndex = 42;
            // 
            // ScrollBar
            // 
            this.ScrollBar.Location = new System.Drawing.Point(742, 87);
            this.ScrollBar.Maximum = 1;
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(35, 324);
            this.ScrollBar.SmallChange = 22;
            this.ScrollBar.TabIndex = 1;
            this.ScrollBar.TabStop = false;
            this.ScrollBar.Text = "bxVScrollBar1";
            this.ScrollBar.Value = 0;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonOK.CustomEventHandler = null;
            this.ButtonOK.CustomLabel = "";
            this.ButtonOK.CustomValue = null;
            this.ButtonOK.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonOK.IsCustomControl = false;
            this.ButtonOK.Location = new System.Drawing.Point(16, 430);
            this.ButtonOK.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(200, 50);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Click += new System.EventHandler(this.DataItems_DoubleClick);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomLabel = "Cancel";
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(232, 430);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // PanelSimpleCodeName
            // 
            this.PanelSimpleCodeName.Controls.Add(this.bxDataRepeaterValueElement4);
            this.PanelSimpleCodeName.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelSimpleCodeName.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelSimpleCodeName.Location = new System.Drawing.Point(139, 215);
            this.PanelSimpleCodeName.Name = "PanelSimpleCodeName";
            this.PanelSimpleCodeName.Size = new System.Drawing.Size(523, 71);
            this.PanelSimpleCodeName.TabIndex = 5;
            this.PanelSimpleCodeName.Visible = false;
            // 
            // bxDataRepeaterValueElement4
            // 
            this.bxDataRepeaterValueElement4.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement4.Name = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.Size = new System.Drawing.Size(64, 64);
            this.bxDataRepeaterValueElement4.TabIndex = 10;
            this.bxDataRepeaterValueElement4.Text = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.UoM = null;
            this.bxDataRepeaterValueElement4.ValueType = BXMobileClientFramework.Utilities.Types.PICTURE;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement2.DataField = "UICode";
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(73, 3);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(447, 35);
            this.bxDataRepeaterValueElement2.TabIndex = 2;
            this.bxDataRepeaterValueElement2.Text = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.DataField = "UIName";
            this.bxDataRepeaterValueElement1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(73, 44);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(447, 23);
            this.bxDataRepeaterValueElement1.TabIndex = 1;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            // 
            // TextSearch
            // 
            this.TextSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSearch.AutoClickButtonOnTabPress = null;
            this.TextSearch.Caption = "Search";
            this.TextSearch.CustomEventHandler = null;
            this.TextSearch.CustomLabel = "Search";
            this.TextSearch.CustomValue = null;
            this.TextSearch.IsCustomControl = false;
            this.TextSearch.LabelWidth = 250;
            this.TextSearch.Location = new System.Drawing.Point(16, 10);
            this.TextSearch.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextSearch.MaxLength = 32767;
            this.TextSearch.Name = "TextSearch";
            this.TextSearch.PasswordChar = '\0';
            this.TextSearch.ReadOnly = false;
            this.TextSearch.Size = new System.Drawing.Size(545, 35);
            this.TextSearch.TabIndex = 43;
            this.TextSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextSearch.UoM = null;
            this.TextSearch.Value = null;
            // 
            // ButtonSearch
            // 
            this.ButtonSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonSearch.CustomEventHandler = null;
            this.ButtonSearch.CustomLabel = "Search";
            this.ButtonSearch.CustomValue = null;
            this.ButtonSearch.HotKey = System.Windows.Forms.Keys.F7;
            this.ButtonSearch.IsCustomControl = false;
            this.ButtonSearch.Location = new System.Drawing.Point(577, 10);
            this.ButtonSearch.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonSearch.Name = "ButtonSearch";
            this.ButtonSearch.Size = new System.Drawing.Size(200, 35);
            this.ButtonSearch.TabIndex = 44;
            this.ButtonSearch.Text = "Search";
            this.ButtonSearch.Click += new System.EventHandler(this.ButtonSearch_Click);
            // 
            // ButtonNew
            // 
            this.ButtonNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonNew.CustomEventHandler = null;
            this.ButtonNew.CustomLabel = "New";
            this.ButtonNew.CustomValue = null;
            this.ButtonNew.HotKey = System.Windows.Forms.Keys.F2;
            this.ButtonNew.IsCustomControl = false;
            this.ButtonNew.Location = new System.Drawing.Point(577, 430);
            this.ButtonNew.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonNew.Name = "ButtonNew";
            this.ButtonNew.Size = new System.Drawing.Size(200, 50);
            this.ButtonNew.TabIndex = 45;
            this.ButtonNew.Text = "New";
            this.ButtonNew.Click += new System.EventHandler(this.ButtonNew_Click);
            // 
            // SimpleChooserScreen
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ButtonNew);
            this.Controls.Add(this.ButtonSearch);
            this.Controls.Add(this.TextSearch);
            this.Controls.Add(this.DataItemsHeader);
            this.Controls.Add(this.PanelSimpleCodeName);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ScrollBar);
            this.Controls.Add(this.DataItems);
            this.FocusedControlOnActivate = this.DataItems;
            this.Name = "SimpleChooserScreen";
            this.ScreenMode = AppLogicBaseInterfaces.ScreenMode.Workflow;
            this.PanelSimpleCodeName.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
