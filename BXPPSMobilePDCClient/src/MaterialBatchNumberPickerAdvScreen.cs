/*
 * A popup screen for choosing material batches, each with a quantity and an optional bin location,
 * for a production booking. The constructor fetches an events object from AppLogic.Me and passes
 * it this screen. Every user action (validating the batch, quantity or bin location field, moving
 * focus in the batch list, the Done, Cancel, Split and Delete buttons, and a pick from the bin
 * location chooser) is forwarded to that object, which holds the logic. It then calls back the
 * public methods here to fill the header fields, replace or edit the batch list, move focus and
 * enable or disable controls. OnResize lays the fields out in two columns and the list in sixths
 * whenever the screen's size changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using BXPPSMobilePDCData;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;


namespace BXPPSMobilePDCClient.Screens
{
    /// <summary>
    /// Works as a passive view: its own code only copies values between controls and the events
    /// object, and it also serves as the chooser parent that receives the bin location picked in a
    /// chooser.
    /// </summary>
    public class MaterialBatchNumberPickerAdvScreen : ScreenBase, IMaterialBatchNumberPickerAdvScreen, IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
    {
        /// <summary>
        /// Receives every user action; it is created with this screen as its argument so it can
        /// call the public methods below.
        /// </summary>
        private IMaterialBatchNumberPickerAdvEvents ScreenEvents { get; set; }

        /// <summary>
        /// Starts as an empty list and is replaced by the list passed to SetListDataSource, which
        /// is the same reference the repeater uses as its data source.
        /// </summary>
        private List<SerialBatchItem> BatchItems { get; set; }

        public MaterialBatchNumberPickerAdvScreen()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so all controls exist before the events object holds
            // a reference to this screen.
            ScreenEvents = AppLogic.Me.GetMaterialBatchNumberPickerAdvEvents(this);

            BatchItems = new List<SerialBatchItem>();
        }

        //---------------------------------------------------------------------------------------------------
        /// <summary>
        /// Invoked from client forms when the screen is loaded. Override this method to provide custom
        /// processing when the screen is loaded.
        /// </summary>
        //---------------------------------------------------------------------------------------------------
        public override void OnScreenLoad()
        {
            // The events object's OnLoad runs before the row template is attached to the repeater
            // and before header captions are switched on.
            ScreenEvents.OnLoad();
            // The hidden designer panel acts as the row template; each value element in it names
            // the item member it shows through its DataField.
            DataBatches.Visualizer = PanelVisualizer;
            DataBatches.ShowHeaderCaptions = true;
        }

        //---------------------------------------------------------------------------------------------------
        /// <summary>
        /// Invoked when the screen is unloaded. You can override this method to provide special processing
        /// when the screen is unloaded.
        /// </summary>
        //---------------------------------------------------------------------------------------------------
        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        //---------------------------------------------------------------------------------------------------
        /// <summary>
        /// Invoked when the screen is activated, that is when the screen is set as the active screen.
        /// </summary>
        //---------------------------------------------------------------------------------------------------
        public override void OnScreenActivate()
        {
        }

        //---------------------------------------------------------------------------------------------------
        /// <summary>
        /// Called when the idle timer has timed-out.
        /// </summary>
        //---------------------------------------------------------------------------------------------------
        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Resize can fire before InitializeComponent has assigned the control fields, so
            // layout is skipped while they are still null.
            if (TextOperation != null)
            {
                // Each input field gets half the operation field's width minus its right padding;
                // for example, a width of 1158 with a padding of 16 gives 563.
                TextQuantity.Width
                    = TextTotalQuantity.Width
                    = TextBinLocation.Width
                    = TextBatch.Width
                    = TextBatchQuantity.Width = TextOperation.Width / 2 - TextOperation.Padding.Right;

                // The right column starts just past the left one: with the numbers above and a
                // left of 16, that is 16 + 563 + 16 = 595.
                TextTotalQuantity.Left
                    = TextBinLocation.Left = TextOperation.Left + TextBatch.Width + TextOperation.Padding.Right; 

                // Shrinks the total field by how much shorter its label is than the batch label;
                // with label widths 300 and 80, 563 becomes 343.
                TextTotalQuantity.Width -= TextBatch.LabelWidth - TextTotalQuantity.LabelWidth;
            }

            if (DataBatches != null)
            {
                // Columns sit at sixths of the list width, using integer division: a width of 1117
                // puts them at 186, 372, 558, 744 and 930. The batch number column keeps its
                // designer left edge.
                DataRepeaterBinLocationName.Left = DataBatches.Width / 6;
                DataRepeaterSelectedQuantityField.Left = DataBatches.Width * 2 / 6;
                DataRepeaterAvailableQuantityField.Left = DataBatches.Width / 2;
                DataRepeaterWholeQuantityField.Left = DataBatches.Width * 4 / 6;
                DataRepeaterTotalQuantityField.Left = DataBatches.Width * 5 / 6;

                // Every resized column is one sixth wide, 186 for a width of 1117.
                DataRepeaterBinLocationName.Width
                    = DataRepeaterBatchNumber.Width
                    = DataRepeaterSelectedQuantityField.Width
                    = DataRepeaterAvailableQuantityField.Width
                    = DataRepeaterWholeQuantityField.Width
                    = DataRepeaterTotalQuantityField.Width = DataBatches.Width / 6;
            }
        }

        public void ClearBatchNumberField()
        {
            TextBatch.Text = "";
        }

        public void FocusOnBatchNumberField()
        {
            TextBatch.Focus();
        }

        public void FocusOnBatchQuantityField()
        {
            TextBatchQuantity.Focus();
        }

        public void SetBatchQuantityField(decimal quantity)
        {
            TextBatchQuantity.Value = quantity;
        }

        #region Control Events

        private void TextBatch_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Sends the batch text together with the current quantity and bin location text; an
            // empty quantity is sent as 0.
            ScreenEvents.OnBatchNumberScanned(TextBatch.Text, TextBatchQuantity.Value == null ? 0 : (decimal)TextBatchQuantity.Value, TextBinLocation.Text);
        }

        private void DataBatches_FocusedChanged(object sender, EventArgs e)
        {
            // The focused item is passed through an as-cast, so the events object gets null when
            // nothing is focused or the item is not a SerialBatchItem.
            ScreenEvents.OnSelectBatchNumber(DataBatches.FocusedItem as SerialBatchItem);
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        private void ButtonDone_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnProcessSelectedNumbers();
        }

        #endregion

        /// <summary>
        /// All three quantity fields get the same unit. The list is invalidated so its rows are
        /// repainted with the changed quantities.
        /// </summary>
        public void UpdateQuantityFields(decimal selectedQuantity, decimal totalQuantity, string uom)
        {
            TextQuantity.Value = selectedQuantity;
            TextTotalQuantity.Value = totalQuantity;
            TextQuantity.UoM = uom;
            TextTotalQuantity.UoM = uom;
            TextBatchQuantity.UoM = uom;
            DataBatches.Invalidate();
        }

        public void SelectSerialBatchItem(SerialBatchItem item)
        {
            DataBatches.FocusedItem = item;
            DataBatches.Invalidate();
        }

        public void CloseScreen()
        {
            Close();
        }

        /// <summary>
        /// Done and Cancel stay enabled, so the screen can still be left in view mode.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            TextBatch.Enabled = false;
            TextBatchQuantity.Enabled = false;
            TextBinLocation.Enabled = false;
            ButtonSplit.Enabled = false;
            ButtonDelete.Enabled = false;
        }

        /// <summary>
        /// The repeater and BatchItems hold the same list reference. Later single-item changes go
        /// through AddBatchNumberItem and RemoveBatchNumberItem.
        /// </summary>
        public void SetListDataSource(List<SerialBatchItem> dataSource)
        {
            DataBatches.DataSource = dataSource;
            BatchItems = dataSource;
            DataBatches.Invalidate();
        }

        /// <summary>
        /// The production order text is built as "#", the document number, a space, then the
        /// product code with its name added through AddDetailsToText. The operation text combines
        /// the scanned operation ID with "code - name".
        /// </summary>
        public void SetInformationTextBoxes(PDCMaterial material, PDCBooking pdcBooking)
        {
            TextItem.Text = material.ItemCode.AddDetailsToText(material.ItemName);
            TextProductionOrder.Value = "#" + pdcBooking.ProductionOrderDocNum.ToUIString() + " " + pdcBooking.ProductCode.AddDetailsToText(pdcBooking.ProductName);
            TextOperation.Value = pdcBooking.ScannedOperationID.AddDetailsToText(pdcBooking.OperationCode + " - " + pdcBooking.OperationName);
            TextUoM.Value = material.InventoryUoM;
        }

        /// <summary>
        /// Writes the UoM field's Text, while SetInformationTextBoxes writes its Value.
        /// </summary>
        public void SetUoMText(string mainProductUoM)
        {
            TextUoM.Text = mainProductUoM;
        }

        #region Control Events

        private void TextBatchQuantity_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty quantity field is reported as 0.
            ScreenEvents.OnUpdateQuantity(TextBatchQuantity.Value == null ? 0 : (decimal)TextBatchQuantity.Value);
        }

        private void ButtonSplit_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnSplitPressed();
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDeletePressed();
        }

        private void TextBinLocation_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnBinLocationCFLClicked();
        }

        /// <summary>
        /// The chooser id is not read; the item is used as a BinLocation. The field is set only
        /// when the events object accepts the code, and then Value and Text both get it.
        /// </summary>
        public void OnItemReceivedFromChooser(string id, object item)
        {
            if (ScreenEvents.OnBinLocationValidate((item as BinLocation).BinLocationCode))
                TextBinLocation.Value = TextBinLocation.Text = (item as BinLocation).BinLocationCode;
        }

        #endregion

        /// <summary>
        /// Looks up whatever text is in the bin location field through the events object.
        /// </summary>
        public BinLocation GetBinLocation()
        {
            return ScreenEvents.GetBinLocationByCode(TextBinLocation.Text);
        }

        private void TextBinLocation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Passes the bin location text with the current quantity, using 0 when the quantity
            // field is empty.
            ScreenEvents.OnFieldValueChanged(TextBinLocation.Text, TextBatchQuantity.Value == null ? 0 : (decimal)TextBatchQuantity.Value);
        }

        public void SetBinLocation(string binLocCode)
        {
            TextBinLocation.Text = binLocCode;
        }

        public void SetQuantity( decimal qty)
        {
            TextBatchQuantity.Value = qty;
        }

        public void AddBatchNumberItem(SerialBatchItem item)
        {
            DataBatches.InsertItem(item);
        }

        public void RemoveBatchNumberItem(SerialBatchItem item)
        {
            DataBatches.RemoveItem(item);
        }

        /// <summary>
        /// Split is hidden whenever bin location entry is disabled.
        /// </summary>
        public void SetBinLocationEnabled(bool enabled)
        {
            TextBinLocation.Enabled = enabled;
            ButtonSplit.Visible = enabled;
        }

        #region Disposal and Initialization

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bxDataRepeaterValueElement2 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement5 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.TextTotalQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.ScrollBar = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.DataRepeaterBatchNumber = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.DataRepeaterBinLocationName = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.DataRepeaterTotalQuantityField = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.DataRepeaterWholeQuantityField = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.DataRepeaterAvailableQuantityField = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.DataRepeaterSelectedQuantityField = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonDone = new BXMobileClientFramework.Controls.BxButton();
            this.DataBatches = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataBatchesHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.TextBatch = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.TextItem = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextBatchQuantity = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.ButtonSplit = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonDelete = new BXMobileClientFramework.Controls.BxButton();
            this.TextUoM = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextOperation = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextProductionOrder = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextBinLocation = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement2.DataField = "Parent";
            this.bxDataRepeaterValueElement2.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(214, 39);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(671, 22);
            this.bxDataRepeaterValueElement2.TabIndex = 6;
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement5
            // 
            this.bxDataRepeaterValueElement5.DataField = "Warehouse";
            this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(4, 39);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(204, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 5;
            this.bxDataRepeaterValueElement5.UoM = null;
            // 
            // TextTotalQuantity
            // 
            this.TextTotalQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextTotalQuantity.Caption = "Of";
            this.TextTotalQuantity.CustomLabel = "Of";
            this.TextTotalQuantity.CustomValue = null;
            this.TextTotalQuantity.IsCustomControl = false;
            this.TextTotalQuantity.LabelWidth = 80;
            this.TextTotalQuantity.Location = new System.Drawing.Point(532, 375);
            this.TextTotalQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextTotalQuantity.Name = "TextTotalQuantity";
            this.TextTotalQuantity.Size = new System.Drawing.Size(280, 35);
            this.TextTotalQuantity.TabIndex = 21;
            this.TextTotalQuantity.TabStop = false;
            this.TextTotalQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextTotalQuantity.UoM = null;
            this.TextTotalQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextTotalQuantity.Value = null;
            this.TextTotalQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Double;
            // 
            // TextQuantity
            // 
            this.TextQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextQuantity.Caption = "Quantity";
            this.TextQuantity.CustomLabel = "Quantity";
            this.TextQuantity.CustomValue = null;
            this.TextQuantity.IsCustomControl = false;
            this.TextQuantity.LabelWidth = 300;
            this.TextQuantity.Location = new System.Drawing.Point(16, 375);
            this.TextQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextQuantity.Name = "TextQuantity";
            this.TextQuantity.Size = new System.Drawing.Size(500, 35);
            this.TextQuantity.TabIndex = 20;
            this.TextQuantity.TabStop = false;
            this.TextQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextQuantity.UoM = null;
            this.TextQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextQuantity.Value = null;
            this.TextQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Double;
            // 
            // ScrollBar
            // 
            this.ScrollBar.Location = new System.Drawing.Point(1133, 250);
            this.ScrollBar.Maximum = 1;
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(35, 122);
            this.ScrollBar.SmallChange = 22;
            this.ScrollBar.TabIndex = 19;
            this.ScrollBar.TabStop = false;
            this.ScrollBar.Text = "ScrollBar";
            this.ScrollBar.Value = 0;
            // 
            // DataRepeaterBatchNumber
            // 
            this.DataRepeaterBatchNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataRepeaterBatchNumber.DataField = "Number";
            this.DataRepeaterBatchNumber.Location = new System.Drawing.Point(3, 3);
            this.DataRepeaterBatchNumber.Name = "DataRepeaterBatchNumber";
            this.DataRepeaterBatchNumber.Size = new System.Drawing.Size(222, 33);
            this.DataRepeaterBatchNumber.TabIndex = 0;
            this.DataRepeaterBatchNumber.Text = "Batch";
            this.DataRepeaterBatchNumber.UoM = null;
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.DataRepeaterBinLocationName);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterTotalQuantityField);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterWholeQuantityField);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterAvailableQuantityField);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterSelectedQuantityField);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterBatchNumber);
            this.PanelVisualizer.Location = new System.Drawing.Point(19, 274);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(1108, 66);
            this.PanelVisualizer.TabIndex = 18;
            this.PanelVisualizer.Visible = false;
            // 
            // DataRepeaterBinLocationName
            // 
            this.DataRepeaterBinLocationName.DataField = "BinLocation";
            this.DataRepeaterBinLocationName.ForeColor = System.Drawing.Color.Black;
            this.DataRepeaterBinLocationName.Location = new System.Drawing.Point(231, 3);
            this.DataRepeaterBinLocationName.Name = "DataRepeaterBinLocationName";
            this.DataRepeaterBinLocationName.Size = new System.Drawing.Size(251, 33);
            this.DataRepeaterBinLocationName.TabIndex = 23;
            this.DataRepeaterBinLocationName.Text = "Bin Location";
            this.DataRepeaterBinLocationName.UoM = null;
            // 
            // DataRepeaterTotalQuantityField
            // 
            this.DataRepeaterTotalQuantityField.DataField = "UI_TotalQuantity";
            this.DataRepeaterTotalQuantityField.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataRepeaterTotalQuantityField.ForeColor = System.Drawing.Color.Red;
            this.DataRepeaterTotalQuantityField.Location = new System.Drawing.Point(955, 3);
            this.DataRepeaterTotalQuantityField.Name = "DataRepeaterTotalQuantityField";
            this.DataRepeaterTotalQuantityField.Size = new System.Drawing.Size(150, 33);
            this.DataRepeaterTotalQuantityField.TabIndex = 10;
            this.DataRepeaterTotalQuantityField.Text = "Total Qty";
            this.DataRepeaterTotalQuantityField.UoM = null;
            this.DataRepeaterTotalQuantityField.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.DataRepeaterTotalQuantityField.ValueType = BXMobileClientFramework.Utilities.Types.Double;
            // 
            // DataRepeaterWholeQuantityField
            // 
            this.DataRepeaterWholeQuantityField.DataField = "UI_WholeQuantity";
            this.DataRepeaterWholeQuantityField.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataRepeaterWholeQuantityField.ForeColor = System.Drawing.Color.Gray;
            this.DataRepeaterWholeQuantityField.Location = new System.Drawing.Point(799, 3);
            this.DataRepeaterWholeQuantityField.Name = "DataRepeaterWholeQuantityField";
            this.DataRepeaterWholeQuantityField.Size = new System.Drawing.Size(150, 33);
            this.DataRepeaterWholeQuantityField.TabIndex = 9;
            this.DataRepeaterWholeQuantityField.Text = "Avail WH Qty";
            this.DataRepeaterWholeQuantityField.UoM = null;
            this.DataRepeaterWholeQuantityField.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.DataRepeaterWholeQuantityField.ValueType = BXMobileClientFramework.Utilities.Types.Double;
            // 
            // DataRepeaterAvailableQuantityField
            // 
            this.DataRepeaterAvailableQuantityField.DataField = "UI_AvailableQuantity";
            this.DataRepeaterAvailableQuantityField.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataRepeaterAvailableQuantityField.ForeColor = System.Drawing.Color.Gray;
            this.DataRepeaterAvailableQuantityField.Location = new System.Drawing.Point(643, 3);
            this.DataRepeaterAvailableQuantityField.Name = "DataRepeaterAvailableQuantityField";
            this.DataRepeaterAvailableQuantityField.Size = new System.Drawing.Size(150, 33);
            this.DataRepeaterAvailableQuantityField.TabIndex = 8;
            this.DataRepeaterAvailableQuantityField.Text = "Avail BL Qty";
            this.DataRepeaterAvailableQuantityField.UoM = null;
            this.DataRepeaterAvailableQuantityField.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.DataRepeaterAvailableQuantityField.ValueType = BXMobileClientFramework.Utilities.Types.Double;
            // 
            // DataRepeaterSelectedQuantityField
            // 
            this.DataRepeaterSelectedQuantityField.DataField = "SelectedQuantity";
            this.DataRepeaterSelectedQuantityField.Location = new System.Drawing.Point(487, 3);
            this.DataRepeaterSelectedQuantityField.Name = "DataRepeaterSelectedQuantityField";
            this.DataRepeaterSelectedQuantityField.Size = new System.Drawing.Size(150, 33);
            this.DataRepeaterSelectedQuantityField.TabIndex = 7;
            this.DataRepeaterSelectedQuantityField.Text = "Quantity";
            this.DataRepeaterSelectedQuantityField.UoM = null;
            this.DataRepeaterSelectedQuantityField.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.DataRepeaterSelectedQuantityField.ValueType = BXMobileClientFramework.Utilities.Types.Double;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomLabel = "Cancel";
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(232, 430);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 8;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonDone
            // 
            this.ButtonDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonDone.CustomEventHandler = null;
            this.ButtonDone.CustomLabel = "Done";
            this.ButtonDone.CustomValue = null;
            this.ButtonDone.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonDone.IsCustomControl = false;
            this.ButtonDone.Location = new System.Drawing.Point(16, 430);
            this.ButtonDone.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDone.Name = "ButtonDone";
            this.ButtonDone.Size = new System.Drawing.Size(200, 50);
            this.ButtonDone.TabIndex = 7;
            this.ButtonDone.Text = "Done";
            this.ButtonDone.Click += new System.EventHandler(this.ButtonDone_Click);
            // 
            // DataBatches
            // 
            this.DataBatches.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DataBatches.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataBatches.CustomEventHandler = null;
            this.DataBatches.CustomInternalDataEventHandler = null;
            this.DataBatches.CustomLabel = null;
            this.DataBatches.CustomValue = null;
            this.DataBatches.DataSource = null;
            this.DataBatches.DefaultImage = null;
            this.DataBatches.FocusedIndex = -1;
            this.DataBatches.FocusedItem = null;
            this.DataBatches.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataBatches.HasCustomExternalScreen = false;
            this.DataBatches.Header = this.DataBatchesHeader;
            this.DataBatches.IsCustomControl = false;
            this.DataBatches.Location = new System.Drawing.Point(16, 250);
            this.DataBatches.Name = "DataBatches";
            this.DataBatches.ScrollBar = this.ScrollBar;
            this.DataBatches.SelectedSortingMethod = null;
            this.DataBatches.SelectedSortingMethodIsAscending = false;
            this.DataBatches.ShowHeaderCaptions = false;
            this.DataBatches.Size = new System.Drawing.Size(1117, 122);
            this.DataBatches.SortingMethods = null;
            this.DataBatches.TabIndex = 5;
            this.DataBatches.Text = "bxDataRepeater1";
            this.DataBatches.Visualizer = null;
            this.DataBatches.FocusedChanged += new System.EventHandler(this.DataBatches_FocusedChanged);
            // 
            // DataBatchesHeader
            // 
            this.DataBatchesHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataBatchesHeader.DataRepeater = this.DataBatches;
            this.DataBatchesHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataBatchesHeader.Location = new System.Drawing.Point(16, 215);
            this.DataBatchesHeader.Name = "DataBatchesHeader";
            this.DataBatchesHeader.Size = new System.Drawing.Size(1117, 35);
            this.DataBatchesHeader.TabIndex = 41;
            // 
            // TextBatch
            // 
            this.TextBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBatch.AutoClickButtonOnTabPress = null;
            this.TextBatch.Caption = "Batch Number";
            this.TextBatch.CustomEventHandler = null;
            this.TextBatch.CustomLabel = "Batch Number";
            this.TextBatch.CustomValue = null;
            this.TextBatch.IsCustomControl = false;
            this.TextBatch.LabelWidth = 300;
            this.TextBatch.Location = new System.Drawing.Point(16, 133);
            this.TextBatch.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBatch.MaxLength = 32767;
            this.TextBatch.Name = "TextBatch";
            this.TextBatch.PasswordChar = '\0';
            this.TextBatch.ReadOnly = false;
            this.TextBatch.Size = new System.Drawing.Size(632, 35);
            this.TextBatch.TabIndex = 1;
            this.TextBatch.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBatch.UoM = null;
            this.TextBatch.Value = null;
            this.TextBatch.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextBatch_TextBoxValidating);
            // 
            // TextItem
            // 
            this.TextItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextItem.Caption = "Item";
            this.TextItem.CustomLabel = "Item";
            this.TextItem.CustomValue = null;
            this.TextItem.IsCustomControl = false;
            this.TextItem.LabelWidth = 300;
            this.TextItem.Location = new System.Drawing.Point(16, 94);
            this.TextItem.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextItem.Name = "TextItem";
            this.TextItem.Size = new System.Drawing.Size(1158, 35);
            this.TextItem.TabIndex = 0;
            this.TextItem.TabStop = false;
            this.TextItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextItem.UoM = null;
            this.TextItem.Value = null;
            // 
            // TextBatchQuantity
            // 
            this.TextBatchQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBatchQuantity.AutoClickButtonOnTabPress = null;
            this.TextBatchQuantity.Caption = "Quantity";
            this.TextBatchQuantity.CustomEventHandler = null;
            this.TextBatchQuantity.CustomLabel = "Quantity";
            this.TextBatchQuantity.CustomValue = null;
            this.TextBatchQuantity.IsCustomControl = false;
            this.TextBatchQuantity.LabelWidth = 300;
            this.TextBatchQuantity.Location = new System.Drawing.Point(16, 172);
            this.TextBatchQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBatchQuantity.MaxLength = 32767;
            this.TextBatchQuantity.Name = "TextBatchQuantity";
            this.TextBatchQuantity.PasswordChar = '\0';
            this.TextBatchQuantity.ReadOnly = false;
            this.TextBatchQuantity.Size = new System.Drawing.Size(632, 35);
            this.TextBatchQuantity.TabIndex = 2;
            this.TextBatchQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBatchQuantity.UoM = null;
            this.TextBatchQuantity.Value = null;
            this.TextBatchQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Double;
            this.TextBatchQuantity.Validating += new System.ComponentModel.CancelEventHandler(this.TextBatchQuantity_Validating);
            // 
            // ButtonSplit
            // 
            this.ButtonSplit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSplit.CustomEventHandler = null;
            this.ButtonSplit.CustomLabel = "Split";
            this.ButtonSplit.CustomValue = null;
            this.ButtonSplit.HotKey = System.Windows.Forms.Keys.F7;
            this.ButtonSplit.IsCustomControl = false;
            this.ButtonSplit.Location = new System.Drawing.Point(758, 430);
            this.ButtonSplit.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonSplit.Name = "ButtonSplit";
            this.ButtonSplit.Size = new System.Drawing.Size(200, 50);
            this.ButtonSplit.TabIndex = 42;
            this.ButtonSplit.Text = "Split";
            this.ButtonSplit.Click += new System.EventHandler(this.ButtonSplit_Click);
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonDelete.CustomEventHandler = null;
            this.ButtonDelete.CustomLabel = "Delete";
            this.ButtonDelete.CustomValue = null;
            this.ButtonDelete.HotKey = System.Windows.Forms.Keys.F8;
            this.ButtonDelete.IsCustomControl = false;
            this.ButtonDelete.Location = new System.Drawing.Point(974, 430);
            this.ButtonDelete.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(200, 50);
            this.ButtonDelete.TabIndex = 43;
            this.ButtonDelete.Text = "Delete";
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // TextUoM
            // 
            this.TextUoM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextUoM.Caption = "UoM";
            this.TextUoM.CustomLabel = "UoM";
            this.TextUoM.CustomValue = null;
            this.TextUoM.IsCustomControl = false;
            this.TextUoM.LabelWidth = 100;
            this.TextUoM.Location = new System.Drawing.Point(968, 16);
            this.TextUoM.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextUoM.Name = "TextUoM";
            this.TextUoM.Size = new System.Drawing.Size(206, 35);
            this.TextUoM.TabIndex = 51;
            this.TextUoM.TabStop = false;
            this.TextUoM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextUoM.UoM = null;
            this.TextUoM.Value = null;
            // 
            // TextOperation
            // 
            this.TextOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextOperation.Caption = "Operation";
            this.TextOperation.CustomLabel = "Operation";
            this.TextOperation.CustomValue = null;
            this.TextOperation.IsCustomControl = false;
            this.TextOperation.LabelWidth = 300;
            this.TextOperation.Location = new System.Drawing.Point(16, 55);
            this.TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.Size = new System.Drawing.Size(1158, 35);
            this.TextOperation.TabIndex = 50;
            this.TextOperation.TabStop = false;
            this.TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextOperation.UoM = null;
            this.TextOperation.Value = null;
            // 
            // TextProductionOrder
            // 
            this.TextProductionOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextProductionOrder.Caption = "Production Order";
            this.TextProductionOrder.CustomLabel = "Production Order";
            this.TextProductionOrder.CustomValue = null;
            this.TextProductionOrder.IsCustomControl = false;
            this.TextProductionOrder.LabelWidth = 300;
            this.TextProductionOrder.Location = new System.Drawing.Point(16, 16);
            this.TextProductionOrder.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextProductionOrder.Name = "TextProductionOrder";
            this.TextProductionOrder.Size = new System.Drawing.Size(936, 35);
            this.TextProductionOrder.TabIndex = 49;
            this.TextProductionOrder.TabStop = false;
            this.TextProductionOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextProductionOrder.UoM = null;
            this.TextProductionOrder.Value = null;
            // 
            // TextBinLocation
            // 
            this.TextBinLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBinLocation.AutoClickButtonOnTabPress = null;
            this.TextBinLocation.Caption = "Bin Location";
            this.TextBinLocation.CFLButtonEnabled = true;
            this.TextBinLocation.CustomEventHandler = null;
            this.TextBinLocation.CustomLabel = "Bin Location";
            this.TextBinLocation.CustomValue = null;
            this.TextBinLocation.IsCustomControl = false;
            this.TextBinLocation.LabelWidth = 300;
            this.TextBinLocation.Location = new System.Drawing.Point(664, 133);
            this.TextBinLocation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBinLocation.MaxLength = 32767;
            this.TextBinLocation.Name = "TextBinLocation";
            this.TextBinLocation.PasswordChar = '\0';
            this.TextBinLocation.ReadOnly = false;
            this.TextBinLocation.Size = new System.Drawing.Size(510, 35);
            this.TextBinLocation.TabIndex = 52;
            this.TextBinLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBinLocation.UoM = null;
            this.TextBinLocation.Value = null;
            this.TextBinLocation.CFLClick += new System.EventHandler(this.TextBinLocation_CFLClick);
            this.TextBinLocation.Validating += new System.ComponentModel.CancelEventHandler(this.TextBinLocation_Validating);
            // 
            // MaterialBatchNumberPickerAdvScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Material Batch Number Picker";
            this.Controls.Add(this.TextBinLocation);
            this.Controls.Add(this.TextUoM);
            this.Controls.Add(this.TextOperation);
            this.Controls.Add(this.TextProductionOrder);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ButtonSplit);
            this.Controls.Add(this.DataBatchesHeader);
            this.Controls.Add(this.TextBatchQuantity);
            this.Controls.Add(this.TextTotalQuantity);
            this.Controls.Add(this.TextQuantity);
            this.Controls.Add(this.ScrollBar);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.DataBatches);
            this.Controls.Add(this.TextBatch);
            this.Controls.Add(this.TextItem);
            this.FocusedControlOnActivate = this.TextBatch;
            this.Name = "MaterialBatchNumberPickerAdvScreen";
            this.ScreenState = AppLogicBaseInterfaces.ScreenState.Popup;
            this.Size = new System.Drawing.Size(1189, 500);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These two row elements are bound to Parent and Warehouse. OnResize never moves or
        /// resizes them, unlike the other elements in the row template.
        /// </summary>
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextTotalQuantity;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextQuantity;
        private BXMobileClientFramework.Controls.BxVScrollBar ScrollBar;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterBatchNumber;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private BXMobileClientFramework.Controls.BxButton ButtonDone;
        private BXMobileClientFramework.Controls.BxDataRepeater DataBatches;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextBatch;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextItem;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterAvailableQuantityField;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterSelectedQuantityField;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextBatchQuantity;
        private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataBatchesHeader;
        private BXMobileClientFramework.Controls.BxButton ButtonSplit;
        private BXMobileClientFramework.Controls.BxButton ButtonDelete;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextUoM;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextOperation;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextProductionOrder;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextBinLocation;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterTotalQuantityField;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterWholeQuantityField;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterBinLocationName;

        #endregion

        #region Explicit Interface implementation

        /// <summary>
        /// Lets callers that hold only the interface close the screen through the form's own Close.
        /// </summary>
        void IBXPPSMobilePDCScreenBase.Close()
        {
            Close();
        }

        /// <summary>
        /// Returns the runtime type of this screen through the interface.
        /// </summary>
        Type IBXPPSMobilePDCScreenBase.GetType()
        {
            return base.GetType();
        }

        /// <summary>
        /// This property and the three after it pass the interface members straight through to the
        /// base screen's members of the same name.
        /// </summary>
        AppLogicBaseInterfaces.ScreenMode AppLogicBaseInterfaces.IMScreenServices.ScreenMode
        {
            get
            {
                return this.ScreenMode;
            }
            set
            {
                this.ScreenMode = value;
            }
        }

        AppLogicBaseInterfaces.ScreenState AppLogicBaseInterfaces.IMScreenServices.ScreenState
        {
            get
            {
                return this.ScreenState;
            }
            set
            {
                this.ScreenState = value;
            }
        }

        int AppLogicBaseInterfaces.IMScreenServices.IdleTimeoutInSeconds
        {
            get
            {
                return this.IdleTimeoutInSeconds;
            }
            set
            {
                this.IdleTimeoutInSeconds = value;
            }
        }

        int AppLogicBaseInterfaces.IMScreenServices.ScreenTimeoutInSeconds
        {
            get
            {
                return this.ScreenTimeoutInSeconds;
            }
            set
            {
                this.ScreenTimeoutInSeconds = value;
            }
        }

        #endregion
    }
}
