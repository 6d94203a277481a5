/*
 * Shows a production order's material list and lets the user scan an item, a quantity and a bin
 * location, with buttons for Done, Cancel, Serial/Batch and Bin Location. Every user action is
 * forwarded to an IMaterialsAdvEvents object obtained at construction, and that object drives the
 * screen back through the public methods here. The shared state is the caller's PDCMaterial list
 * bound to the repeater. Its UI string properties are filled by RefreshUIFieldsOfMaterial before
 * being drawn, so SetListDataSource must run before RefreshUIFields or any redraw that relies on
 * those strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppLogicBaseInterfaces;
using BxServiceCommon.Common;
using BxServiceCommon.Data;
using BxServiceCommon.Utilities;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using BXPPSMobilePDCData.Dtos;
using VelviVan;
using BXPPSMobilePDCServices;

namespace BXPPSMobilePDCClient.Screens
{
    /// <summary>
    /// Passive view: it holds no booking state of its own beyond the controls and the bound list,
    /// and decisions such as validation, lookup and closing are made by the events layer.
    /// </summary>
    public class MaterialsAdvScreen : ScreenBase, IMaterialsAdvScreen
    {
        private BxLabelledStaticTextBox TextOperation;
        private BxLabelledStaticTextBox TextProductionOrder;
        private BxLabelledTextBox TextItem;
        private BxButton ButtonCancel;
        private BxButton ButtonDone;
        private BxButton ButtonSerialBatch;
        private BxDataRepeater DataMaterials;
        private Panel PanelVisualizer;
        private BxDataRepeaterValueElement DataRepeaterItemCode;
        private BxDataRepeaterValueElement DataRepeaterItemName;
        private BxVScrollBar ScrollBar;
        private BxDataRepeaterValueElement DataRepeaterQuantity;
        private BxDataRepeaterValueElement DataRepeaterWarehouse;
        private BxDataRepeaterValueElement DataRepeaterState;
        private BxDataRepeaterValueElement DataRepeaterSource;
        private BxDataRepeaterValueElement DataRepeaterOrigin;
        private BxLabelledTextBox TextQuantity;
        private BxDataRepeaterHeader DataMaterialsHeader;
        private BxLabelledTextBox TextBinLocation;
        private BxDataRepeaterValueElement DataRepeaterBinLocationName;
        private BxLabelledStaticTextBox TextUoM;
        private BxButton ButtonBinLocation;

        private IContainer components = null;

        private IMaterialsAdvEvents _screenEvents;
        /// <summary>
        /// Assigned once in the constructor and read by every handler below.
        /// </summary>
        private IMaterialsAdvEvents ScreenEvents { get => _screenEvents; set => _screenEvents = value; }

        public MaterialsAdvScreen()
        {
            InitializeComponent();

            // The events object is created after InitializeComponent and receives this screen, so
            // it can call back methods such as SetListDataSource or SelectItem.
            ScreenEvents = PeltaLio.AppLogic.Me.GetMaterialsAdvEvents(this);
        }

        public override void OnScreenLoad()
        {
            // Lifecycle calls from the base class are passed straight to the events layer, with no
            // work of their own except the repeater setup in OnScreenActivate.
            ScreenEvents.OnLoad();
        }

        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();
            // The row template panel and header captions are attached on each activation after the
            // events layer has run.
            DataMaterials.Visualizer = PanelVisualizer;
            DataMaterials.ShowHeaderCaptions = true;
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Designer-created fields are null until InitializeComponent runs, and the base class
            // can raise a resize before that. The three input boxes each take half the operation
            // row minus its right padding; the bin location box starts right after the item box.
            // With a width of 1075 and padding 0, each box is 537 wide and the bin box starts at
            // left plus 537.
            if (TextOperation != null)
            {
                TextQuantity.Width = TextItem.Width = TextBinLocation.Width = TextOperation.Width / 2 - TextOperation.Padding.Right;
                TextBinLocation.Left = TextOperation.Left + TextItem.Width + TextOperation.Padding.Right;
            }

            // Columns start at one quarter, one half and three quarters of the list width, and
            // each column is widened by the next column's left padding so adjacent cells meet.
            // With a width of 1000, item name starts at 250, bin location at 500 and quantity at
            // 750.
            if (DataMaterials != null)
            {
                DataRepeaterItemName.Left = DataMaterials.Width / 4;
                DataRepeaterItemCode.Width = DataRepeaterItemName.Left + DataRepeaterItemName.Padding.Left - DataRepeaterItemCode.Left;

                DataRepeaterBinLocationName.Left = DataMaterials.Width / 2;
                DataRepeaterItemName.Width = DataRepeaterBinLocationName.Left + DataRepeaterBinLocationName.Padding.Left - DataRepeaterItemName.Left;

                DataRepeaterQuantity.Left = DataMaterials.Width * 3 / 4;
                DataRepeaterBinLocationName.Width = DataRepeaterQuantity.Left + DataRepeaterQuantity.Padding.Left - DataRepeaterBinLocationName.Left;
            }
        }

        private void TextItem_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // Raised when the item box is validated, usually on leaving it, so the current text is
            // reported even when it is empty or unchanged.
            ScreenEvents.OnTextItemScanned(TextItem.Text);
        }

        public void SelectItem(PDCMaterial material)
        {
            DataMaterials.FocusedItem = material;
        }

        private void DataMaterials_FocusedChanged(object sender, EventArgs e)
        {
            // The as cast yields null when no row is focused, so the events layer must accept a
            // null material.
            ScreenEvents.OnFocusedMaterialChanged(DataMaterials.FocusedItem as PDCMaterial);
        }

        public void ClearItemCodeField()
        {
            TextItem.Text = "";
        }

        public void FocusOnItemCodeField()
        {
            TextItem.Focus();
        }

        public void ClearQuantityField()
        {
            // A null value leaves the field empty, which TextQuantity_Validating later reports as
            // zero.
            TextQuantity.Value = null;
        }

        public void FocusOnQuantityfield()
        {
            TextQuantity.Focus();
        }

        public void UpdateMaterialOnScreen()
        {
            // Only repaints; a material's UI strings are not rebuilt here, so call
            // RefreshUIFieldsOfMaterial first if its quantities or warehouse changed.
            DataMaterials.Invalidate();
        }

        /// <summary>
        /// The material is not added to the list here; the repeater is only redrawn, so the caller
        /// must already have put it into the bound list.
        /// </summary>
        public void AddMaterialToPDCBooking(PDCMaterial newMaterial)
        {
            DataMaterials.Invalidate();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        public void CloseScreen()
        {
            Close();
        }

        private void ButtonSerialBatch_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnSerialBatchPressed();
        }

        private void ButtonDone_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDonePressed();
        }

        /// <summary>
        /// The serial/batch button is hidden as well as disabled, so it is absent rather than
        /// greyed out when not applicable.
        /// </summary>
        public void SetSerialBatchButtonEnabled(bool enabled)
        {
            ButtonSerialBatch.Enabled = enabled;
            ButtonSerialBatch.Visible = enabled;
        }

        public void SetItemCodeField(string itemCode)
        {
            TextItem.Text = itemCode;
        }

        /// <summary>
        /// The item, quantity and bin location fields and the serial/batch and bin location buttons
        /// are locked; Done and Cancel stay usable so the screen can still be left.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            TextItem.Enabled = false;
            TextQuantity.Enabled = false;
            TextBinLocation.Enabled = false;
            ButtonSerialBatch.Enabled = false;
            ButtonBinLocation.Enabled = false;
        }

        public void SetListDataSource(List<PDCMaterial> dataSource, BinLocation defaultBinLocation)
        {
            // A non-null default bin location overwrites the bin location of every material,
            // including ones that already had one. The display strings are rebuilt before the data
            // source is assigned, so the first paint shows them.
            foreach (var material in dataSource)
            {
                if (defaultBinLocation != null)
                {
                    material.BinLocation = defaultBinLocation.InternalNumber;
                    material.BinLocationName = defaultBinLocation.BinLocationCode;
                }
                RefreshUIFieldsOfMaterial(material);
            }
            // The repeater is invalidated before the new source is set; the caller's list is used
            // directly, so later edits to it show after the next refresh.
            DataMaterials.Invalidate(true);
            DataMaterials.DataSource = dataSource;
        }
        public void SetInformationTextBoxes(PDCBooking pdcBooking)
        {
            // The order line is "#" plus the document number, a space, then the product code and
            // name combined by Utility.AddDetailsToText; the operation line pairs the scanned ID
            // with "code - name". pdcBooking must not be null.
            TextProductionOrder.Value = "#" + pdcBooking.ProductionOrderDocNum.ToUIString() + " " +
                Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);
            TextOperation.Value = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " +
                pdcBooking.OperationName);
            // Without a main product the UoM box keeps whatever value it already showed.
            if (pdcBooking.MainProduct != null) TextUoM.Value = pdcBooking.MainProduct.InventoryUoM;
        }

        public void RefreshUIFields()
        {
            // DataSource is cast to PDCMaterial per element and must be set first; a null source
            // throws here.
            foreach (PDCMaterial material in DataMaterials.DataSource)
            {
                RefreshUIFieldsOfMaterial(material);
            }
            DataMaterials.Invalidate(true);
        }

        public void RefreshUIFieldsOfMaterial(PDCMaterial material)
        {
            // Only quantity, warehouse and bin location carry text; origin, source and state are
            // always blanked.
            material.UIQuantityUsage = L.QuantityOfPlannedFormat((material.Quantity).DecimalToUIString(Types.Quantity),
                (material.PlannedQuantity).DecimalToUIString(Types.Quantity, UoMAlignment.Leading, material.InventoryUoM));
            material.UIOrigin = "";
            material.UISource = "";
            material.UIState = "";
            material.UIWarehouse = L.WarehouseUIFormat(material.WarehouseCode);
            // The bin location column binds BinLocationName directly, so this copy is not what the
            // repeater draws in that column.
            material.UIBinLocation = material.BinLocationName;
        }

        public void SetBinLocation(string binLocation)
        {
            // Writing the value from code does not go through TextBinLocation_Validating, so the
            // events layer is not told about this change.
            TextBinLocation.Value = binLocation;
        }

        public BinLocation GetBinLocation()
        {
            // The lookup uses the box's Text rather than its Value, so it reflects what the user
            // typed.
            return ScreenEvents.GetBinLocationByCode(TextBinLocation.Text);
        }

        private void TextBinLocation_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnBinLocationCFLClicked();
        }

        public void OnItemReceivedFromChooser(string id, object item)
        {
            // The chooser item is cast to BinLocation without a check; a null or non-BinLocation
            // item throws here. The code only reaches the text box when the events layer accepts
            // the code, so a rejected pick leaves the field unchanged.
            if (ScreenEvents.OnBinLocationValidate((item as BinLocation).BinLocationCode))
                TextBinLocation.Value = (TextBinLocation.Text = (item as BinLocation).BinLocationCode);
        }

        public void SetUoMText(string uom)
        {
            // Sets Text, whereas SetInformationTextBoxes sets Value on the same control.
            TextUoM.Text = uom;
        }

        public void SetQuantityField(decimal quantity)
        {
            TextQuantity.Value = quantity;
        }

        private void TextQuantity_Validating(object sender, CancelEventArgs e)
        {
        // An empty quantity field is reported as zero, so the events layer cannot tell a cleared
        // field from an entered zero.
        ScreenEvents.OnQuantityScanned(TextQuantity.Value != null ? (decimal)TextQuantity.Value : 0.0M);
    }

    private void TextBinLocation_Validating(object sender, CancelEventArgs e)
    {
        var tBinLocation = GetBinLocation();
        // An empty field skips this check and falls through to OnBinLocationScanned, so clearing
        // the bin location is passed on as a scan. A non-empty code that resolves to a location
        // with an empty code shows the message and returns without notifying the events layer. The
        // lookup result is dereferenced here, so GetBinLocationByCode must not return null.
        if (!string.IsNullOrEmpty(TextBinLocation.Text) && string.IsNullOrEmpty(tBinLocation.BinLocationCode))
        {
            // e.Cancel is never set, so after the message focus still leaves the field and the
            // invalid text stays in it.
            ScreenEvents.ShowMessageInvalidBinLocationScanned(TextBinLocation.Text);
            return;
        }

        // The lookup is repeated here rather than reusing tBinLocation, so the events layer is
        // queried twice for the same text.
        ScreenEvents.OnBinLocationScanned(GetBinLocation());
    }

    private void ButtonBinLocation_Click(object sender, EventArgs e)
    {
        // The button opens no chooser itself; the events layer decides what happens, such as
        // calling OnItemReceivedFromChooser later.
        ScreenEvents.OnBinLocationButtonPressed();
    }

    public void SetBinLocationEnabled(bool enabled)
    {
        TextBinLocation.Enabled = enabled;
        // Unlike SetSerialBatchButtonEnabled, the button is only hidden here, while the text box
        // is disabled, so its CFL button stays configured but unusable.
        ButtonBinLocation.Visible = enabled;
    }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing managed resources and only if it was
            // created; child controls are released by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, wires its handlers and sets hotkeys: F1 Done, Escape Cancel, F2
        /// Serial/Batch, F3 Bin Location. The repeater gets its header and scroll bar here, but
        /// PanelVisualizer is created hidden and attached as the row template only in
        /// OnScreenActivate. The item box reports through TextBoxValidating and the quantity and
        /// bin location boxes through Validating. FocusedControlOnActivate puts the cursor in the
        /// item box each time the screen activates.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextOperation = new BxLabelledStaticTextBox();
            this.TextProductionOrder = new BxLabelledStaticTextBox();
            this.TextItem = new BxLabelledTextBox();
            this.ButtonCancel = new BxButton();
            this.ButtonDone = new BxButton();
            this.ButtonSerialBatch = new BxButton();
            this.ScrollBar = new BxVScrollBar();
            this.PanelVisualizer = new Panel();
            this.DataRepeaterBinLocationName = new BxDataRepeaterValueElement();
            this.DataRepeaterWarehouse = new BxDataRepeaterValueElement();
            this.DataRepeaterState = new BxDataRepeaterValueElement();
            this.DataRepeaterSource = new BxDataRepeaterValueElement();
            this.DataRepeaterOrigin = new BxDataRepeaterValueElement();
            this.DataRepeaterQuantity = new BxDataRepeaterValueElement();
            this.DataRepeaterItemName = new BxDataRepeaterValueElement();
            this.DataRepeaterItemCode = new BxDataRepeaterValueElement();
            this.DataMaterials = new BxDataRepeater();
            this.DataMaterialsHeader = new BxDataRepeaterHeader();
            this.TextQuantity = new BxLabelledTextBox();
            this.TextBinLocation = new BxLabelledTextBox();
            this.TextUoM = new BxLabelledStaticTextBox();
            this.ButtonBinLocation = new BxButton();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextOperation
            // 
            this.TextOperation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextOperation.Caption = "Operation";
            this.TextOperation.CustomLabel = "Operation";
            this.TextOperation.CustomValue = "";
            this.TextOperation.IsCustomControl = false;
            this.TextOperation.LabelWidth = 300;
            this.TextOperation.Location = new Point(14, 55);
            this.TextOperation.Margin = new Padding(0, 0, 16, 4);
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.Size = new Size(1075, 35);
            this.TextOperation.TabIndex = 3;
            this.TextOperation.TabStop = false;
            this.TextOperation.TextAlign = HorizontalAlignment.Left;
            this.TextOperation.UoM = null;
            this.TextOperation.Value = null;
            // 
            // TextProductionOrder
            // 
            this.TextProductionOrder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextProductionOrder.Caption = "Production Order";
            this.TextProductionOrder.CustomLabel = "Production Order";
            this.TextProductionOrder.CustomValue = "";
            this.TextProductionOrder.IsCustomControl = false;
            this.TextProductionOrder.LabelWidth = 300;
            this.TextProductionOrder.Location = new Point(14, 16);
            this.TextProductionOrder.Margin = new Padding(0, 0, 16, 4);
            this.TextProductionOrder.Name = "TextProductionOrder";
            this.TextProductionOrder.Size = new Size(852, 35);
            this.TextProductionOrder.TabIndex = 2;
            this.TextProductionOrder.TabStop = false;
            this.TextProductionOrder.TextAlign = HorizontalAlignment.Left;
            this.TextProductionOrder.UoM = null;
            this.TextProductionOrder.Value = null;
            // 
            // TextItem
            // 
            this.TextItem.AutoClickButtonOnTabPress = null;
            this.TextItem.Caption = "Item";
            this.TextItem.CustomEventHandler = null;
            this.TextItem.CustomLabel = "Item";
            this.TextItem.CustomValue = "";
            this.TextItem.IsCustomControl = false;
            this.TextItem.LabelWidth = 300;
            this.TextItem.Location = new Point(14, 94);
            this.TextItem.Margin = new Padding(0, 0, 16, 4);
            this.TextItem.MaxLength = 32767;
            this.TextItem.Name = "TextItem";
            this.TextItem.PasswordChar = '\0';
            this.TextItem.ReadOnly = false;
            this.TextItem.Size = new Size(644, 35);
            this.TextItem.TabIndex = 4;
            this.TextItem.TextAlign = HorizontalAlignment.Left;
            this.TextItem.UoM = null;
            this.TextItem.Value = null;
            this.TextItem.TextBoxValidating += new CancelEventHandler(this.TextItem_TextBoxValidating);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomLabel = "Cancel";
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new Point(230, 470);
            this.ButtonCancel.Margin = new Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(200, 50);
            this.ButtonCancel.TabIndex = 12;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonDone
            // 
            this.ButtonDone.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonDone.CustomEventHandler = null;
            this.ButtonDone.CustomLabel = "Done";
            this.ButtonDone.CustomValue = null;
            this.ButtonDone.HotKey = Keys.F1;
            this.ButtonDone.IsCustomControl = false;
            this.ButtonDone.Location = new Point(14, 470);
            this.ButtonDone.Margin = new Padding(0, 16, 16, 4);
            this.ButtonDone.Name = "ButtonDone";
            this.ButtonDone.Size = new Size(200, 50);
            this.ButtonDone.TabIndex = 11;
            this.ButtonDone.Text = "Done";
            this.ButtonDone.Click += new EventHandler(this.ButtonDone_Click);
            // 
            // ButtonSerialBatch
            // 
            this.ButtonSerialBatch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonSerialBatch.CustomEventHandler = null;
            this.ButtonSerialBatch.CustomLabel = "Serial / Batch";
            this.ButtonSerialBatch.CustomValue = null;
            this.ButtonSerialBatch.HotKey = Keys.F2;
            this.ButtonSerialBatch.IsCustomControl = false;
            this.ButtonSerialBatch.Location = new Point(446, 470);
            this.ButtonSerialBatch.Margin = new Padding(0, 16, 16, 4);
            this.ButtonSerialBatch.Name = "ButtonSerialBatch";
            this.ButtonSerialBatch.Size = new Size(200, 50);
            this.ButtonSerialBatch.TabIndex = 13;
            this.ButtonSerialBatch.Text = "Serial / Batch";
            this.ButtonSerialBatch.Click += new EventHandler(this.ButtonSerialBatch_Click);
            // 
            // ScrollBar
            // 
            this.ScrollBar.Location = new Point(1053, 217);
            this.ScrollBar.Maximum = 1;
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new Size(35, 234);
            this.ScrollBar.SmallChange = 22;
            this.ScrollBar.TabIndex = 11;
            this.ScrollBar.TabStop = false;
            this.ScrollBar.Text = "bxVScrollBar1";
            this.ScrollBar.Value = 0;
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.DataRepeaterBinLocationName);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterWarehouse);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterState);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterSource);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterOrigin);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterQuantity);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterItemName);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterItemCode);
            this.PanelVisualizer.Location = new Point(61, 223);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new Size(986, 70);
            this.PanelVisualizer.TabIndex = 10;
            this.PanelVisualizer.Visible = false;
            // 
            // DataRepeaterBinLocationName
            // 
            this.DataRepeaterBinLocationName.DataField = "BinLocationName";
            this.DataRepeaterBinLocationName.Location = new Point(533, 3);
            this.DataRepeaterBinLocationName.Name = "DataRepeaterBinLocationName";
            this.DataRepeaterBinLocationName.Size = new Size(190, 36);
            this.DataRepeaterBinLocationName.TabIndex = 21;
            this.DataRepeaterBinLocationName.Text = "Bin Location";
            this.DataRepeaterBinLocationName.UoM = null;
            // 
            // DataRepeaterWarehouse
            // 
            this.DataRepeaterWarehouse.DataField = "UIWarehouse";
            this.DataRepeaterWarehouse.Font = new Font("Tahoma", 13F);
            this.DataRepeaterWarehouse.Location = new Point(4, 45);
            this.DataRepeaterWarehouse.Name = "bxDataRepeaterValueElement7";
            this.DataRepeaterWarehouse.Size = new Size(190, 22);
            this.DataRepeaterWarehouse.TabIndex = 20;
            this.DataRepeaterWarehouse.UoM = null;
            // 
            // DataRepeaterState
            // 
            this.DataRepeaterState.DataField = "UIState";
            this.DataRepeaterState.Font = new Font("Tahoma", 13F);
            this.DataRepeaterState.Location = new Point(199, 45);
            this.DataRepeaterState.Name = "bxDataRepeaterValueElement6";
            this.DataRepeaterState.Size = new Size(191, 22);
            this.DataRepeaterState.TabIndex = 19;
            this.DataRepeaterState.UoM = null;
            // 
            // DataRepeaterSource
            // 
            this.DataRepeaterSource.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.DataRepeaterSource.DataField = "UISource";
            this.DataRepeaterSource.Font = new Font("Tahoma", 13F);
            this.DataRepeaterSource.Location = new Point(568, 45);
            this.DataRepeaterSource.Name = "bxDataRepeaterValueElement4";
            this.DataRepeaterSource.Size = new Size(155, 22);
            this.DataRepeaterSource.TabIndex = 18;
            this.DataRepeaterSource.UoM = null;
            // 
            // DataRepeaterOrigin
            // 
            this.DataRepeaterOrigin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.DataRepeaterOrigin.DataField = "UIOrigin";
            this.DataRepeaterOrigin.Font = new Font("Tahoma", 13F);
            this.DataRepeaterOrigin.Location = new Point(396, 45);
            this.DataRepeaterOrigin.Name = "bxDataRepeaterValueElement5";
            this.DataRepeaterOrigin.Size = new Size(166, 22);
            this.DataRepeaterOrigin.TabIndex = 17;
            this.DataRepeaterOrigin.UoM = null;
            // 
            // DataRepeaterQuantity
            // 
            this.DataRepeaterQuantity.DataField = "UIQuantityUsage";
            this.DataRepeaterQuantity.Location = new Point(729, 3);
            this.DataRepeaterQuantity.Name = "DataRepeaterQuantity";
            this.DataRepeaterQuantity.Size = new Size(254, 64);
            this.DataRepeaterQuantity.TabIndex = 16;
            this.DataRepeaterQuantity.Text = "Quantity";
            this.DataRepeaterQuantity.UoM = null;
            // 
            // DataRepeaterItemName
            // 
            this.DataRepeaterItemName.DataField = "ItemName";
            this.DataRepeaterItemName.Location = new Point(200, 3);
            this.DataRepeaterItemName.Name = "DataRepeaterItemName";
            this.DataRepeaterItemName.Size = new Size(327, 36);
            this.DataRepeaterItemName.TabIndex = 1;
            this.DataRepeaterItemName.Text = "Name";
            this.DataRepeaterItemName.UoM = null;
            // 
            // DataRepeaterItemCode
            // 
            this.DataRepeaterItemCode.DataField = "ItemCode";
            this.DataRepeaterItemCode.Location = new Point(3, 3);
            this.DataRepeaterItemCode.Name = "DataRepeaterItemCode";
            this.DataRepeaterItemCode.Size = new Size(191, 36);
            this.DataRepeaterItemCode.TabIndex = 0;
            this.DataRepeaterItemCode.Text = "Item";
            this.DataRepeaterItemCode.UoM = null;
            // 
            // DataMaterials
            // 
            this.DataMaterials.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DataMaterials.BackColor = Color.FromArgb(231, 231, 231);
            this.DataMaterials.CustomEventHandler = null;
            this.DataMaterials.CustomInternalDataEventHandler = null;
            this.DataMaterials.CustomLabel = null;
            this.DataMaterials.CustomValue = null;
            this.DataMaterials.DataSource = null;
            this.DataMaterials.DefaultImage = null;
            this.DataMaterials.FocusedIndex = -1;
            this.DataMaterials.FocusedItem = null;
            this.DataMaterials.ForeColor = Color.FromArgb(0, 0, 0);
            this.DataMaterials.HasCustomExternalScreen = false;
            this.DataMaterials.Header = this.DataMaterialsHeader;
            this.DataMaterials.IsCustomControl = false;
            this.DataMaterials.Location = new Point(14, 217);
            this.DataMaterials.Name = "DataMaterials";
            this.DataMaterials.ScrollBar = this.ScrollBar;
            this.DataMaterials.SelectedSortingMethod = null;
            this.DataMaterials.SelectedSortingMethodIsAscending = false;
            this.DataMaterials.ShowHeaderCaptions = false;
            this.DataMaterials.Size = new Size(1039, 234);
            this.DataMaterials.SortingMethods = null;
            this.DataMaterials.TabIndex = 9;
            this.DataMaterials.Text = "bxDataRepeater1";
            this.DataMaterials.Visualizer = null;
            this.DataMaterials.FocusedChanged += new EventHandler(this.DataMaterials_FocusedChanged);
            // 
            // DataMaterialsHeader
            // 
            this.DataMaterialsHeader.BackColor = Color.FromArgb(246, 246, 246);
            this.DataMaterialsHeader.DataRepeater = this.DataMaterials;
            this.DataMaterialsHeader.Font = new Font("Tahoma", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.DataMaterialsHeader.Location = new Point(14, 182);
            this.DataMaterialsHeader.Name = "DataMaterialsHeader";
            this.DataMaterialsHeader.Size = new Size(1039, 35);
            this.DataMaterialsHeader.TabIndex = 42;
            // 
            // TextQuantity
            // 
            this.TextQuantity.AutoClickButtonOnTabPress = null;
            this.TextQuantity.Caption = "Quantity";
            this.TextQuantity.CustomEventHandler = null;
            this.TextQuantity.CustomLabel = "Quantity";
            this.TextQuantity.CustomValue = "";
            this.TextQuantity.IsCustomControl = false;
            this.TextQuantity.LabelWidth = 300;
            this.TextQuantity.Location = new Point(14, 133);
            this.TextQuantity.Margin = new Padding(0, 0, 16, 4);
            this.TextQuantity.MaxLength = 32767;
            this.TextQuantity.Name = "TextQuantity";
            this.TextQuantity.PasswordChar = '\0';
            this.TextQuantity.ReadOnly = false;
            this.TextQuantity.Size = new Size(644, 35);
            this.TextQuantity.TabIndex = 5;
            this.TextQuantity.TextAlign = HorizontalAlignment.Right;
            this.TextQuantity.UoM = null;
            this.TextQuantity.Value = null;
            this.TextQuantity.ValueType = Types.Quantity;
            this.TextQuantity.Validating += new CancelEventHandler(this.TextQuantity_Validating);
            // 
            // TextBinLocation
            // 
            this.TextBinLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextBinLocation.AutoClickButtonOnTabPress = null;
            this.TextBinLocation.Caption = "Bin Location";
            this.TextBinLocation.CFLButtonEnabled = true;
            this.TextBinLocation.CustomEventHandler = null;
            this.TextBinLocation.CustomLabel = "Bin Location";
            this.TextBinLocation.CustomValue = "";
            this.TextBinLocation.IsCustomControl = false;
            this.TextBinLocation.LabelWidth = 300;
            this.TextBinLocation.Location = new Point(672, 94);
            this.TextBinLocation.Margin = new Padding(0, 0, 16, 4);
            this.TextBinLocation.MaxLength = 32767;
            this.TextBinLocation.Name = "TextBinLocation";
            this.TextBinLocation.PasswordChar = '\0';
            this.TextBinLocation.ReadOnly = false;
            this.TextBinLocation.Size = new Size(416, 35);
            this.TextBinLocation.TabIndex = 44;
            this.TextBinLocation.TextAlign = HorizontalAlignment.Left;
            this.TextBinLocation.UoM = null;
            this.TextBinLocation.Value = null;
            this.TextBinLocation.CFLClick += new EventHandler(this.TextBinLocation_CFLClick);
            this.TextBinLocation.Validating += new CancelEventHandler(this.TextBinLocation_Validating);
            // 
            // TextUoM
            // 
            this.TextUoM.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TextUoM.Caption = "UoM";
            this.TextUoM.CustomLabel = "UoM";
            this.TextUoM.CustomValue = "";
            this.TextUoM.IsCustomControl = false;
            this.TextUoM.LabelWidth = 100;
            this.TextUoM.Location = new Point(882, 16);
            this.TextUoM.Margin = new Padding(0, 0, 16, 4);
            this.TextUoM.Name = "TextUoM";
            this.TextUoM.Size = new Size(206, 35);
            this.TextUoM.TabIndex = 45;
            this.TextUoM.TabStop = false;
            this.TextUoM.TextAlign = HorizontalAlignment.Right;
            this.TextUoM.UoM = null;
            this.TextUoM.Value = null;
            // 
            // ButtonBinLocation
            // 
            this.ButtonBinLocation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonBinLocation.CustomEventHandler = null;
            this.ButtonBinLocation.CustomLabel = "Bin Location";
            this.ButtonBinLocation.CustomValue = null;
            this.ButtonBinLocation.HotKey = Keys.F3;
            this.ButtonBinLocation.IsCustomControl = false;
            this.ButtonBinLocation.Location = new Point(662, 470);
            this.ButtonBinLocation.Margin = new Padding(0, 16, 16, 4);
            this.ButtonBinLocation.Name = "ButtonBinLocation";
            this.ButtonBinLocation.Size = new Size(200, 50);
            this.ButtonBinLocation.TabIndex = 46;
            this.ButtonBinLocation.Text = "Bin Location";
            this.ButtonBinLocation.Click += new EventHandler(this.ButtonBinLocation_Click);
            // 
            // MaterialsAdvScreen
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Caption = "Materials";
            this.Controls.Add(this.ButtonBinLocation);
            this.Controls.Add(this.TextUoM);
            this.Controls.Add(this.TextBinLocation);
            this.Controls.Add(this.DataMaterialsHeader);
            this.Controls.Add(this.ButtonSerialBatch);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.ScrollBar);
            this.Controls.Add(this.DataMaterials);
            this.Controls.Add(this.TextQuantity);
            this.Controls.Add(this.TextItem);
            this.Controls.Add(this.TextOperation);
            this.Controls.Add(this.TextProductionOrder);
            this.FocusedControlOnActivate = this.TextItem;
            this.Name = "MaterialsAdvScreen";
            this.ScreenState = ScreenState.Normal;
            this.Size = new Size(1107, 540);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
