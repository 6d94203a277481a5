/*
 * Materials screen for one PDC booking: it shows the booking header, an item/quantity/bin-location
 * entry row and a scrolling list of materials. It handles no business logic itself. Each user
 * action is forwarded to the events object fetched in the constructor, which calls back through
 * the public methods to fill, clear, focus or disable fields. The list is a BxDataRepeater bound
 * to a List<PDCMaterial>. Each row is drawn from the hidden PanelVisualizer template, whose
 * elements bind by DataField to the material's properties, and RefreshUIFieldsOfMaterial fills the
 * UI* properties those elements show.
 */
using AppLogicBaseInterfaces;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BXPPSMobilePDCClient.Screens
{
    public class MaterialsScreen : ScreenBase, IMaterialsScreen, IChooserParent
    {
        private BxLabelledStaticTextBox TextOperation;
        private BxLabelledStaticTextBox TextProductionOrder;
        private BxLabelledTextBox TextItem;
        private BxButton ButtonCancel;
        private BxButton ButtonDone;
        private BxButton ButtonSerialBatch;
        private BxDataRepeater DataMaterials;
        private Panel PanelVisualizer;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private BxVScrollBar ScrollBar;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement3;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement7;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement6;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement4;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BxButton ButtonAdd;
        private BxButton ButtonUpdate;
        private BxLabelledTextBox TextQuantity;
        private BxDataRepeaterHeader DataMaterialsHeader;
        private BxLabelledTextBox TextBinLocation;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement8;
        private BxLabelledStaticTextBox TextUoM;

        /// <summary>
        /// Assigned once in the constructor; every handler below uses it without a null check.
        /// </summary>
        private PeltaLio.EventInterfaces.IMaterialsEvents ScreenEvents { get; set; }

        private IContainer components = null;

        public MaterialsScreen()
        {
            // InitializeComponent runs first so all controls exist before this screen is handed to
            // GetMaterialsEvents.
            InitializeComponent(); ScreenEvents = AppLogic.Me.GetMaterialsEvents(this);
        }

        /// <summary>
        /// Is called when the screen is loaded for the first time.
        /// </summary>
        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
        }

        /// <summary>
        /// Is called when the screen is activated.
        /// </summary>
        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();

            // InitializeComponent leaves Visualizer null, so the row template is attached here,
            // after the events object's OnActivate.
            DataMaterials.Visualizer = PanelVisualizer;
        }

        /// <summary>
        /// Is called when the screen is unloaded.
        /// </summary>
        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        /// <summary>
        /// Is called when the screen is inactive for a specific idle timeout defined in the Screen Map XML.
        /// </summary>
        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        private void TextItem_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // Runs on every validation of the item box, so the text is passed on even when empty
            // or unchanged; e is never cancelled, so focus is free to leave.
            ScreenEvents.OnTextItemScanned(TextItem.Text);
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // An empty quantity is sent as 0. The bin location is resolved from the typed Text,
            // not from Value. The list is repainted afterwards so changes to the bound materials
            // show.
            ScreenEvents.OnAddSelectedItem(TextQuantity.Value != null ? (decimal)TextQuantity.Value : 0,
                ScreenEvents.GetBinLocationByCode(TextBinLocation.Text));

            DataMaterials.Invalidate();
        }

        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            // Same inputs as Add, with the same rule of an empty quantity becoming 0.
            ScreenEvents.OnUpdateSelectedItem(TextQuantity.Value != null ? (decimal)TextQuantity.Value : 0, 
                ScreenEvents.GetBinLocationByCode(TextBinLocation.Text));

            DataMaterials.Invalidate();
        }

        public void SelectItem(PDCMaterial material)
        {
            DataMaterials.FocusedItem = material;
        }

        private void DataMaterials_FocusedChanged(object sender, EventArgs e)
        {
            // The cast gives null when nothing is focused, so the events object must accept null.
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
            TextQuantity.Value = null;
        }

        public void FocusOnQuantityfield()
        {
            TextQuantity.Focus();
        }

        public void UpdateMaterialOnScreen()
        {
            DataMaterials.Invalidate();
        }

        /// <summary>
        /// Only repaints the list, so it shows whatever the bound data source now contains.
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

        public void SetSerialBatchButtonEnabled(bool enabled)
        {
            ButtonSerialBatch.Enabled = enabled;
            // The button is hidden as well as disabled, so it only appears when it applies.
            ButtonSerialBatch.Visible = enabled;
        }

        public void SetItemCodeField(string itemCode)
        {
            TextItem.Text = itemCode;
        }

        /// <summary>
        /// Done, Cancel and Serial / Batch stay enabled, so the user can still leave the screen in
        /// view mode.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            TextItem.Enabled = false;
            TextQuantity.Enabled = false;
            TextBinLocation.Enabled = false;
            ButtonAdd.Enabled = false;
            ButtonUpdate.Enabled = false;
        }

        public void SetListDataSource(List<PDCMaterial> dataSource)
        {
            DataMaterials.DataSource = dataSource;
        }

        public void SetInformationTextBoxes(PDCBooking pdcBooking)
        {
            // For example, doc number 123 yields "#123 " followed by the product code/name text
            // built by AddDetailsToText.
            TextProductionOrder.Value = "#" + pdcBooking.ProductionOrderDocNum.ToUIString() + " " + Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);
            TextOperation.Value = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " + pdcBooking.OperationName);

            // Without a main product the UoM box keeps its previous value.
            if (pdcBooking.MainProduct != null)
                TextUoM.Value = pdcBooking.MainProduct.InventoryUoM;
        }

        public void RefreshUIFields()
        {
            // The data source must already be set: foreach over a null source throws, and any
            // element that is not a PDCMaterial fails the cast.
            foreach (PDCMaterial material in DataMaterials.DataSource)
            {
                RefreshUIFieldsOfMaterial(material);
            }
            // Passing true also invalidates child controls, so every row redraws with the
            // refreshed strings.
            DataMaterials.Invalidate(true);
        }

        public void RefreshUIFieldsOfMaterial(PDCMaterial material)
        {
            // Builds the "used of planned" text: the used quantity is formatted plainly, while the
            // planned quantity carries the inventory UoM aligned left.
            material.UIQuantityUsage = VelviVan.L.QuantityOfPlannedFormat(
                Utility.DecimalToUIString(material.Quantity, Types.Quantity),
                Utility.DecimalToUIString(material.PlannedQuantity, type: Types.Quantity, uoMAlignment: UoMAlignment.Left, uoM: material.InventoryUoM)
                );
            // Origin, Source and State are blanked, so their row elements render empty.
            material.UIOrigin = "";
            material.UISource = "";
            material.UIState = "";
            material.UIWarehouse = VelviVan.L.WarehouseUIFormat(material.WarehouseCode);
            material.UIBinLocation = material.BinLocationName;
        }

        public void SetBinLocation(string binLocation)
        {
            TextBinLocation.Value = binLocation;
        }

        public BinLocation GetBinLocation()
        {
            return ScreenEvents.GetBinLocationByCode(TextBinLocation.Text);
        }

        private void TextBinLocation_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnBinLocationCFLClicked();
        }

        #region IChooserParent Members

        public void OnItemReceivedFromChooser(string id, object item)
        {
            // The item must be a BinLocation; for any other object the cast gives null and the
            // property access throws. Value and Text are set only when the events object accepts
            // the code.
            if (ScreenEvents.OnBinLocationValidate((item as BinLocation).BinLocationCode))
                TextBinLocation.Value = TextBinLocation.Text = (item as BinLocation).BinLocationCode;
        }

        #endregion

        public void SetUoMText(string uom)
        {
            // Sets Text, whereas SetInformationTextBoxes sets Value on the same control.
            TextUoM.Text = uom;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only non-null if something was added to the container, hence the
            // check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. DataMaterials is linked to its header and
        /// scroll bar, and TextQuantity names ButtonAdd as its AutoClickButtonOnTabPress. The
        /// hotkeys are F1 Done, Escape Cancel, F2 Serial / Batch, F9 Add and F10 Update, and
        /// TextItem receives focus on activation.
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
            this.bxDataRepeaterValueElement8 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement7 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement6 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement4 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement5 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement3 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BxDataRepeaterValueElement();
            this.DataMaterials = new BxDataRepeater();
            this.DataMaterialsHeader = new BxDataRepeaterHeader();
            this.ButtonAdd = new BxButton();
            this.ButtonUpdate = new BxButton();
            this.TextQuantity = new BxLabelledTextBox();
            this.TextBinLocation = new BxLabelledTextBox();
            this.TextUoM = new BxLabelledStaticTextBox();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextOperation
            // 
            this.TextOperation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextOperation.Caption = "Operation";
            this.TextOperation.CustomLabel = "Operation";
            this.TextOperation.CustomValue = null;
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
            this.TextProductionOrder.CustomValue = null;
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
            this.TextItem.CustomValue = null;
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
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement8);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement7);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement6);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement4);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement3);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Location = new Point(61, 223);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new Size(958, 68);
            this.PanelVisualizer.TabIndex = 10;
            this.PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement8
            // 
            this.bxDataRepeaterValueElement8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bxDataRepeaterValueElement8.DataField = "BinLocationName";
            this.bxDataRepeaterValueElement8.Location = new Point(533, 3);
            this.bxDataRepeaterValueElement8.Name = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.Size = new Size(190, 33);
            this.bxDataRepeaterValueElement8.TabIndex = 21;
            this.bxDataRepeaterValueElement8.Text = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.UoM = null;
            // 
            // bxDataRepeaterValueElement7
            // 
            this.bxDataRepeaterValueElement7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bxDataRepeaterValueElement7.DataField = "UIWarehouse";
            this.bxDataRepeaterValueElement7.Font = new Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement7.Location = new Point(729, 40);
            this.bxDataRepeaterValueElement7.Name = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.Size = new Size(226, 22);
            this.bxDataRepeaterValueElement7.TabIndex = 20;
            this.bxDataRepeaterValueElement7.Text = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.TextAlign = HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement7.UoM = null;
            // 
            // bxDataRepeaterValueElement6
            // 
            this.bxDataRepeaterValueElement6.DataField = "UIState";
            this.bxDataRepeaterValueElement6.Font = new Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement6.Location = new Point(3, 40);
            this.bxDataRepeaterValueElement6.Name = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.Size = new Size(191, 22);
            this.bxDataRepeaterValueElement6.TabIndex = 19;
            this.bxDataRepeaterValueElement6.Text = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.UoM = null;
            // 
            // bxDataRepeaterValueElement4
            // 
            this.bxDataRepeaterValueElement4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bxDataRepeaterValueElement4.DataField = "UISource";
            this.bxDataRepeaterValueElement4.Font = new Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement4.Location = new Point(372, 40);
            this.bxDataRepeaterValueElement4.Name = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.Size = new Size(155, 22);
            this.bxDataRepeaterValueElement4.TabIndex = 18;
            this.bxDataRepeaterValueElement4.Text = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.UoM = null;
            // 
            // bxDataRepeaterValueElement5
            // 
            this.bxDataRepeaterValueElement5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bxDataRepeaterValueElement5.DataField = "UIOrigin";
            this.bxDataRepeaterValueElement5.Font = new Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new Point(203, 40);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new Size(166, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 17;
            this.bxDataRepeaterValueElement5.Text = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.UoM = null;
            // 
            // bxDataRepeaterValueElement3
            // 
            this.bxDataRepeaterValueElement3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bxDataRepeaterValueElement3.DataField = "UIQuantityUsage";
            this.bxDataRepeaterValueElement3.Location = new Point(729, 3);
            this.bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.Size = new Size(226, 33);
            this.bxDataRepeaterValueElement3.TabIndex = 16;
            this.bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.TextAlign = HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement3.UoM = null;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bxDataRepeaterValueElement2.DataField = "ItemName";
            this.bxDataRepeaterValueElement2.Location = new Point(200, 3);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new Size(327, 33);
            this.bxDataRepeaterValueElement2.TabIndex = 1;
            this.bxDataRepeaterValueElement2.Text = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.DataField = "ItemCode";
            this.bxDataRepeaterValueElement1.Location = new Point(3, 3);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new Size(191, 33);
            this.bxDataRepeaterValueElement1.TabIndex = 0;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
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
            // ButtonAdd
            // 
            this.ButtonAdd.CustomEventHandler = null;
            this.ButtonAdd.CustomLabel = "Add";
            this.ButtonAdd.CustomValue = null;
            this.ButtonAdd.HotKey = Keys.F9;
            this.ButtonAdd.IsCustomControl = false;
            this.ButtonAdd.Location = new Point(674, 133);
            this.ButtonAdd.Margin = new Padding(0, 16, 16, 4);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new Size(200, 35);
            this.ButtonAdd.TabIndex = 6;
            this.ButtonAdd.Text = "Add";
            this.ButtonAdd.Click += new EventHandler(this.ButtonAdd_Click);
            // 
            // ButtonUpdate
            // 
            this.ButtonUpdate.CustomEventHandler = null;
            this.ButtonUpdate.CustomLabel = "Update";
            this.ButtonUpdate.CustomValue = null;
            this.ButtonUpdate.HotKey = Keys.F10;
            this.ButtonUpdate.IsCustomControl = false;
            this.ButtonUpdate.Location = new Point(888, 133);
            this.ButtonUpdate.Margin = new Padding(0, 16, 16, 4);
            this.ButtonUpdate.Name = "ButtonUpdate";
            this.ButtonUpdate.Size = new Size(200, 35);
            this.ButtonUpdate.TabIndex = 7;
            this.ButtonUpdate.Text = "Update";
            this.ButtonUpdate.Click += new EventHandler(this.ButtonUpdate_Click);
            // 
            // TextQuantity
            // 
            this.TextQuantity.AutoClickButtonOnTabPress = this.ButtonAdd;
            this.TextQuantity.Caption = "Quantity";
            this.TextQuantity.CustomEventHandler = null;
            this.TextQuantity.CustomLabel = "Quantity";
            this.TextQuantity.CustomValue = null;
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
            // 
            // TextBinLocation
            // 
            this.TextBinLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextBinLocation.AutoClickButtonOnTabPress = null;
            this.TextBinLocation.Caption = "Bin Location";
            this.TextBinLocation.CFLButtonEnabled = true;
            this.TextBinLocation.CustomEventHandler = null;
            this.TextBinLocation.CustomLabel = "Bin Location";
            this.TextBinLocation.CustomValue = null;
            this.TextBinLocation.IsCustomControl = false;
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
            // 
            // TextUoM
            // 
            this.TextUoM.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TextUoM.Caption = "UoM";
            this.TextUoM.CustomLabel = "UoM";
            this.TextUoM.CustomValue = null;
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
            // MaterialsScreen
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Caption = "Materials";
            this.Controls.Add(this.TextUoM);
            this.Controls.Add(this.TextBinLocation);
            this.Controls.Add(this.DataMaterialsHeader);
            this.Controls.Add(this.ButtonSerialBatch);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.ScrollBar);
            this.Controls.Add(this.ButtonUpdate);
            this.Controls.Add(this.DataMaterials);
            this.Controls.Add(this.ButtonAdd);
            this.Controls.Add(this.TextQuantity);
            this.Controls.Add(this.TextItem);
            this.Controls.Add(this.TextOperation);
            this.Controls.Add(this.TextProductionOrder);
            this.FocusedControlOnActivate = this.TextItem;
            this.Name = "MaterialsScreen";
            this.ScreenState = ScreenState.Normal;
            this.Size = new Size(1107, 540);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
