/*
 * Shows the batch numbers booked for a production order's product and lets the user edit them.
 * Every user action and field change goes to an app-logic event object obtained in the
 * constructor. The app logic drives the screen back through the IProductBatchNumbersAdvScreen
 * methods to fill fields, set focus, and add, remove or select list rows. ShowOrHidePmxFields
 * chooses between two modes: one shows bin location and user fields, the other SSCC, a second
 * batch number and best before. Both the input boxes and the list columns follow that choice. Each
 * editable field reports through a Validating handler that sends the full set of current values.
 */
using System.ComponentModel;
using System.Windows.Forms;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using PeltaLio;
using PeltaLio.EventInterfaces;
using BXPPSMobilePDCData;
using BXPPSMobilePDCScreens = PeltaLio.Screens;
using System.Collections.Generic;
using BXMobileClientFramework.Utilities;
using System;

namespace BXPPSMobilePDCClient.Screens
{
    /// <summary>
    /// The app logic drives this screen only through the interface it implements, and chooser
    /// results come back through OnItemReceivedFromChooser.
    /// </summary>
    public class ProductBatchNumbersAdvScreen : ScreenBase, BXPPSMobilePDCScreens.IProductBatchNumbersAdvScreen
    {
        private BxLabelledStaticTextBox TextOperation;
        private BxLabelledStaticTextBox TextProductionOrder;
        private BxLabelledStaticTextBox TextCompletedTotalQuantity;
        private BxLabelledStaticTextBox TextCompletedQuantity;
        /// <summary>
        /// InitializeComponent attaches this bar to DataBatches as its scroll bar.
        /// </summary>
        private BxVScrollBar ScrollBar;
        private BxLabelledStaticTextBox TextRejectedTotalQuantity;
        private BxLabelledStaticTextBox TextRejectedQuantity;
        private Panel PanelVisualizer;
        /// <summary>
        /// Value elements inside PanelVisualizer define the list columns: DataField names the
        /// PDCSerialBatch property shown and Text gives the header caption.
        /// </summary>
        private BxDataRepeaterValueElement DataRepeaterQuantity;
        /// <summary>
        /// Batch number column at left 3; OnResize never moves it, so it stays first in both modes.
        /// </summary>
        private BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BxButton ButtonDelete;
        private BxButton ButtonDone;
        private BxDataRepeater DataBatches;
        private BxLabelledTextBox TextBatch;
        private BxLabelledTextBox TextBatchQuantity;
        private BxButton ButtonCancel;
        /// <summary>
        /// Sits on a second line at top 38 showing UI_RejectedString, and OnResize leaves it where
        /// it is.
        /// </summary>
        private BxDataRepeaterValueElement DataRepeaterRejected;
        private BxDataRepeaterHeader DataBatchesHeader;
        private BxLabelledTextBox TextUser2;
        private BxLabelledTextBox TextUser1;
        private BxLabelledTextBox TextBinLocation;
        private BxLabelledStaticTextBox TextItem;
        private BxButton ButtonRejected;
        private BxButton ButtonSplit;
        private BxLabelledStaticTextBox TextUoM;
        private BxDataRepeaterValueElement DataRepeaterUserField2;
        private BxDataRepeaterValueElement DataRepeaterUserField1;
        private BxDataRepeaterValueElement DataRepeaterBinLocation;
        private BxDataRepeaterValueElement DataRepeaterTotalQuantity;
        private BxLabelledTextBox TextSSCC;
        private BxLabelledTextBox TextBatch2;
        private BxLabelledTextBox TextBestBefore;
        private BxDataRepeaterValueElement DataRepeaterSSCC;
        private BxDataRepeaterValueElement DataRepeaterBestBefore;
        private BxDataRepeaterValueElement DataRepeaterSerialBatchNumber2;
        private BxButton ButtonBatchAttributes;

        /// <summary>
        /// Set once in the constructor and never replaced; every handler, and the GetBinLocation
        /// and GetSSCC lookups, go through it.
        /// </summary>
        private IProductBatchNumbersAdvEvents ScreenEvents { get; set; }

        private IContainer components = null;

        /// <summary>
        /// Controls must exist before the app logic is handed this screen, because it may call back
        /// into the interface methods at once.
        /// </summary>
        public ProductBatchNumbersAdvScreen()
        {
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetProductBatchNumbersAdvEvents(this);
        }

        #region Events
        /// <summary>
        /// OnLoad runs first so the app logic can call ShowOrHidePmxFields before the split button
        /// copies the bin location's visibility below; moving this call after that copy would show
        /// Split on the wrong screen type.
        /// </summary>
        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();

            // The hidden panel is a row template; its value elements give each list column's data
            // field and caption.
            DataBatches.Visualizer = PanelVisualizer;
            DataBatches.ShowHeaderCaptions = true;
            // Bin location is visible only when the PMX fields are hidden, so Split appears only
            // in that mode.
            ButtonSplit.Visible = TextBinLocation.Visible;       //Display split button only for SMX screen.
            // Nothing in this class enables SSCC again, so it is filled only through SetSSCC, and
            // GetSSCC then resolves that text.
            TextSSCC.Enabled = false;
        }
        /// <summary>
        /// Left empty; the control that gets focus on activation is set as FocusedControlOnActivate
        /// in InitializeComponent.
        /// </summary>
        public override void OnScreenActivate()
        {
        }
        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }
        public override void OnTimeOut()
        {
            // Time-out handling is left entirely to the app logic.
            ScreenEvents.OnTimeOut();
        }
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // Resize can be raised before InitializeComponent has created the controls; layout is
            // skipped while they are still null.
            if (TextOperation != null)
            {
                #region Resize Textboxes horizontally

                // Each input box takes half the operation row. With a width of 1040 and a right
                // padding of 16, every box becomes 1040 / 2 - 16 = 504.
                TextBatchQuantity.Width = TextBatch.Width =
                    TextItem.Width = TextUser2.Width = TextUser1.Width = TextBinLocation.Width = TextSSCC.Width = TextBatch2.Width = TextBestBefore.Width =
                    TextCompletedQuantity.Width = TextRejectedQuantity.Width = TextCompletedTotalQuantity.Width = TextOperation.Width / 2 - TextOperation.Padding.Right;

                // The right-hand column starts just past the left-hand box plus the same padding,
                // so both columns share one gap.
                TextUser2.Left = TextUser1.Left = TextBinLocation.Left = TextSSCC.Left = TextBatch2.Left = TextBestBefore.Left = TextCompletedTotalQuantity.Left = TextOperation.Left +
                    TextItem.Width + TextOperation.Padding.Right;

                // The rejected total sits directly under the completed total in the right-hand
                // column.
                TextRejectedTotalQuantity.Left = TextCompletedTotalQuantity.Left;

                // The totals use a shorter label than the left boxes, so they are narrowed by the
                // label difference: 504 - (300 - 80) = 284.
                TextRejectedTotalQuantity.Width = TextCompletedTotalQuantity.Width = TextCompletedTotalQuantity.Width - (TextBatch.LabelWidth - TextRejectedTotalQuantity.LabelWidth);
                #endregion
            }

            // Both modes share the Quantity and Total Quantity columns; the other columns are
            // swapped between bin location and user fields or SSCC, second batch and best before.
            if (DataBatches != null)
            {
                // The column set depends on the bin location box's visibility, so
                // ShowOrHidePmxFields must run before a resize for the right columns to be placed.
                if (TextBinLocation.Visible)
                {
                    // Columns that do not belong to the current mode are moved far off to the left
                    // rather than hidden.
                    DataRepeaterSSCC.Left = -1000;
                    DataRepeaterSerialBatchNumber2.Left = -1000;
                    DataRepeaterBestBefore.Left = -1000;
                    // Columns sit at sixths of the list width, multiplied before dividing so
                    // integer division loses less. With a width of 1004 they start at 167, 334,
                    // 502, 669 and 836.
                    DataRepeaterBinLocation.Left = DataBatches.Width * 1 / 6;
                    DataRepeaterQuantity.Left = DataBatches.Width * 2 / 6;
                    DataRepeaterTotalQuantity.Left = DataBatches.Width * 3 / 6;
                    DataRepeaterUserField1.Left = DataBatches.Width * 4 / 6;
                    DataRepeaterUserField2.Left = DataBatches.Width * 5 / 6;
                }
                else
                {
                    // In PMX mode SSCC takes the bin location slot and second batch and best
                    // before take the user-field slots, so Quantity and Total Quantity stay in the
                    // same place.
                    DataRepeaterBinLocation.Left = -1000;
                    DataRepeaterUserField1.Left = -1000;
                    DataRepeaterUserField2.Left = -1000;
                    DataRepeaterSSCC.Left = DataBatches.Width * 1 / 6;
                    DataRepeaterQuantity.Left = DataBatches.Width * 2 / 6;
                    DataRepeaterTotalQuantity.Left = DataBatches.Width * 3 / 6;
                    DataRepeaterSerialBatchNumber2.Left = DataBatches.Width * 4 / 6;
                    DataRepeaterBestBefore.Left = DataBatches.Width * 5 / 6;
                }
            }
        }
        #endregion

        #region Handlers
        private void TextBatch_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // An empty quantity is sent as 0 and an empty best-before date as DateTime.MinValue,
            // so the app logic always gets non-null values.
            ScreenEvents.OnBatchNumberScanned(TextBatch.Text, (TextBatchQuantity.Value == null ? 0M : (decimal)TextBatchQuantity.Value),
                TextBinLocation.Text, TextUser1.Text, TextUser2.Text, TextSSCC.Text, TextBatch2.Text, (TextBestBefore.Value != null ? (DateTime)TextBestBefore.Value : DateTime.MinValue));
        }

        private void DataBatches_FocusedChanged(object sender, System.EventArgs e)
        {
            // The focused item is cast with "as", so a focus change to something that is not a
            // PDCSerialBatch is reported as null.
            ScreenEvents.OnSetSelectedItem(DataBatches.FocusedItem as BXPPSMobilePDCData.PDCSerialBatch);
        }


        /// <summary>
        /// Bound to F1; the screen does not close itself here, and closing is left to the app logic
        /// through CloseScreen.
        /// </summary>
        private void ButtonDone_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnDonePressed();
        }

        /// <summary>
        /// Bound to Escape; like Done, it only forwards the press.
        /// </summary>
        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        /// <summary>
        /// Bound to F8 and disabled in view mode; the app logic decides which row goes, having
        /// learned the focused row through OnSetSelectedItem.
        /// </summary>
        private void ButtonDelete_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnDeletePressed();
        }
        #endregion

        #region IProductBatchNumbersAdvScreen
        public void ClearBatchNumberField()
        {
            // Clears Text, while ClearBatchQuantityField clears Value; the scan handler reads this
            // box by its Text.
            TextBatch.Text = "";
        }

        public void FocusOnBatchNumberField()
        {
            TextBatch.Focus();
        }

        public void SelectSerialBatchItem(BXPPSMobilePDCData.PDCSerialBatch item)
        {
            DataBatches.FocusedItem = item;
        }

        /// <summary>
        /// This is the only place the screen calls Close, so it closes only when the app logic
        /// asks.
        /// </summary>
        public void CloseScreen()
        {
            Close();
        }

        public void AddBatchNumberItem(BXPPSMobilePDCData.PDCSerialBatch item)
        {
            DataBatches.InsertItem(item);
        }

        /// <summary>
        /// Returns how many rows are left after removal, so the caller can react when the list
        /// becomes empty.
        /// </summary>
        public int RemoveBatchNumberItem(BXPPSMobilePDCData.PDCSerialBatch item)
        {
            DataBatches.RemoveItem(item);
            // Count is read after removal, so removing the last row returns 0; DataSource must
            // already be set through SetListDataSource because Count is read from it directly.
            return DataBatches.DataSource.Count;
        }

        /// <summary>
        /// The whole list is repainted rather than just the row for the given item.
        /// </summary>
        public void RefreshBatchNumberItem(BXPPSMobilePDCData.PDCSerialBatch item)
        {
            DataBatches.Invalidate();
        }

        public void ClearBatchQuantityField()
        {
            // With Value null, the next scan or field change sends 0 as the quantity.
            TextBatchQuantity.Value = null;
        }

        public void FocusOnBatchQuantityField()
        {
            TextBatchQuantity.Focus();
        }

        public void UpdateQuantityFields(decimal completedQuantity, decimal totalCompletedQuantity, decimal rejectedQuantity, decimal totalRejectedQuantity, string uom)
        {
            // InitializeComponent types these four boxes as Decimal, and all of them share the one
            // uom string passed in.
            TextCompletedQuantity.Value = completedQuantity;
            TextCompletedTotalQuantity.Value = totalCompletedQuantity;
            TextRejectedQuantity.Value = rejectedQuantity;
            TextRejectedTotalQuantity.Value = totalRejectedQuantity;

            TextCompletedQuantity.UoM = TextCompletedTotalQuantity.UoM = TextRejectedQuantity.UoM = TextRejectedTotalQuantity.UoM = uom;
        }

        /// <summary>
        /// Used when the booking is only viewed; only these inputs and Delete are switched off.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            TextBatch.Enabled = false;
            TextBatchQuantity.Enabled = false;
            TextItem.Enabled = false;
            TextBinLocation.Enabled = false;
            TextUser1.Enabled = false;
            TextUser2.Enabled = false;
            ButtonDelete.Enabled = false;
        }

        public void SetListDataSource(List<BXPPSMobilePDCData.PDCSerialBatch> dataSource)
        {
            DataBatches.DataSource = dataSource;
        }

        /// <summary>
        /// The production order line reads "#" + document number, then the product code with its
        /// name.
        /// </summary>
        public void SetInformationTextBoxes(PDCBooking pdcBooking)
        {
            // For document number 1234 the line starts "#1234 ", followed by what AddDetailsToText
            // builds from the product code and name.
            TextProductionOrder.Value = "#" + Utility.ToUIString(pdcBooking.ProductionOrderDocNum)
                    + " " + Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);

            // The scanned operation ID is combined with "code - name" as its details.
            TextOperation.Value = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " +
                pdcBooking.OperationName);

            // When the booking has no main product, the UoM box keeps whatever it showed before.
            if (pdcBooking.MainProduct != null)
                TextUoM.Value = pdcBooking.MainProduct.InventoryUoM;
        }

        public void SetUoMText(string uom)
        {
            // Sets Text, while SetInformationTextBoxes sets Value on the same box.
            TextUoM.Text = uom;
        }

        public void SetItemText(BXPPSMobilePDCData.PDCProduct product)
        {
            // product is read directly, so it must not be null.
            TextItem.Text = Utility.AddDetailsToText(product.ProductCode, product.ProductName);
        }

        #region IChooserParent
        /// <summary>
        /// Bin location is the only chooser result handled here; the item is cast to BinLocation.
        /// Value and Text are both set so the box shows the code and keeps it as its value, but
        /// only after the app logic accepts it.
        /// </summary>
        public void OnItemReceivedFromChooser(string id, object item)
        {
            // Bin Location Empty/ null is valid case.
            if (ScreenEvents.OnBinLocationValidate((item as BinLocation).BinLocationCode))
                TextBinLocation.Value = TextBinLocation.Text = (item as BinLocation).BinLocationCode;
        }
        #endregion

        private void TextBinLocation_CFLClick(object sender, EventArgs e)
        {
            // Opening the chooser is left to the app logic, and its pick returns through
            // OnItemReceivedFromChooser.
            ScreenEvents.OnBinLocationCFLClicked();
        }

        public BinLocation GetBinLocation() 
        {
            // The lookup uses the visible text, so it reflects typed input as well as chooser
            // picks.
            return ScreenEvents.GetBinLocationByCode(TextBinLocation.Text);
        }

        private void TextBinLocation_Validating(object sender, CancelEventArgs e)
        {
           // A bin location edit sends every field value again, not just the bin location.
           FieldValueChanged();
        }

        public void SetBinLocation(string binLocation)
        {
            // Unlike the chooser path, this leaves Value as it is and does not call
            // OnBinLocationValidate.
            TextBinLocation.Text = binLocation;
        }

        private void TextBatchQuantity_Validating(object sender, CancelEventArgs e)
        {
            // The quantity therefore reaches the app logic both here and with each batch scan.
            FieldValueChanged();
        }

        private void TextUser1_Validating(object sender, CancelEventArgs e)
        {
            FieldValueChanged();
        }

        private void TextUser2_Validating(object sender, CancelEventArgs e)
        {
            FieldValueChanged();
        }

        /// <summary>
        /// Shared by all editable fields so that every change sends the full set of current values,
        /// with the same defaults for empty quantity and date as a batch scan.
        /// </summary>
        private void FieldValueChanged()
        {
            // Unlike OnBatchNumberScanned, TextBatch.Text is not sent; only the per-batch details
            // are.
            ScreenEvents.OnFieldValueChanged(TextBinLocation.Text, (TextBatchQuantity.Value == null ? 0M : (decimal)TextBatchQuantity.Value),
                TextUser1.Text, TextUser2.Text, TextSSCC.Text, TextBatch2.Text, (TextBestBefore.Value != null ? (DateTime)TextBestBefore.Value : DateTime.MinValue));
        }

        public void SetUser1Text(string text)
        {
            TextUser1.Text = text;
        }

        public void SetUser2Text(string text)
        {
            TextUser2.Text = text;
        }

        private void ButtonSplit_Click(object sender, EventArgs e)
        {
            // Bound to F7; the split itself happens in the app logic.
            ScreenEvents.OnSplitPressed();
        }

        public void SetQuantity(decimal qty)
        {
            // Stores a decimal in Value, which the handlers read back by casting to decimal.
            TextBatchQuantity.Value = qty;
        }

        private void ButtonRejected_Click(object sender, EventArgs e)
        {
            // Bound to F3; the screen only forwards the press.
            ScreenEvents.OnRejectedPressed();
        }

        public SerialShippingContainer GetSSCC()
        {
            // Resolves the SSCC text through the app logic, in the same way GetBinLocation
            // resolves the bin location.
            return ScreenEvents.GetSSCCByCode(TextSSCC.Text);
        }

        public void SetSSCC(string sscc)
        {
            TextSSCC.Text = sscc;
        }

        public void SetBatch2Text(string text)
        {
            TextBatch2.Text = text;
        }

        public void SetBestBeforeText(DateTime bestBefore)
        {
            // The box is typed as Date, and the handlers read it back by casting Value to
            // DateTime.
            TextBestBefore.Value = bestBefore;
        }

        /// <summary>
        /// PMX mode shows SSCC, second batch and best before; the other mode shows bin location and
        /// user fields in the same screen positions. The column layout in OnResize follows this
        /// choice through TextBinLocation.Visible.
        /// </summary>
        public void ShowOrHidePmxFields(bool show)
        {
            // The two sets share the right-hand positions from InitializeComponent: SSCC sits over
            // bin location, second batch over User 1 and best before over User 2, so exactly one
            // set is shown at a time.
            TextSSCC.Visible = TextBestBefore.Visible = TextBatch2.Visible = show;
            TextBinLocation.Visible = TextUser1.Visible = TextUser2.Visible = !show;
        }

        private void TextBatch2_Validating(object sender, CancelEventArgs e)
        {
            FieldValueChanged();
        }

        private void TextBestBefore_Validating(object sender, CancelEventArgs e)
        {
            FieldValueChanged();
        }

        /// <summary>
        /// Operation may be null, in which case no defaults are filled in; product must not be
        /// null. Fields the product does not carry are disabled, and this method never enables them
        /// again.
        /// </summary>
        public void SetPMXDefaults(Operation operation, PDCProduct product)
        {
            // The batch number is prefilled from the operation whatever the product carries.
            if (operation != null)
                TextBatch.Text = operation.ProdOrderBatchNumber;

            if (product.HasBatchNumber2)
            {
                if (operation != null)
                    TextBatch2.Text = operation.ProdOrderBatchNumber2;
            }
            else
                TextBatch2.Enabled = false;

            if (product.HasBestBeforeDate)
            {
                if (operation != null)
                    TextBestBefore.Value = operation.ProdOrderBestBeforeDate;
            }
            else
                TextBestBefore.Enabled = false;
        }

        private void ButtonBatchAttributes_Click(object sender, EventArgs e)
        {
            // Bound to F9; SetBatchAttributesEnabled shows or hides the button.
            ScreenEvents.OnBatchAttributesPressed();
        }

        /// <summary>
        /// Despite the parameter name, this shows or hides the button rather than enabling it.
        /// </summary>
        public void SetBatchAttributesEnabled(bool isBatchAttributeEnabled)
        {
            ButtonBatchAttributes.Visible = isBatchAttributeEnabled;
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the component container before the base class releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls for a 1075 by 551 screen and wires each handler above. The header
        /// and scroll bar are linked to DataBatches here, while the row template panel is attached
        /// as Visualizer only in OnScreenLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextOperation = new BxLabelledStaticTextBox();
            this.TextProductionOrder = new BxLabelledStaticTextBox();
            this.TextCompletedTotalQuantity = new BxLabelledStaticTextBox();
            this.TextCompletedQuantity = new BxLabelledStaticTextBox();
            this.ScrollBar = new BxVScrollBar();
            this.TextRejectedTotalQuantity = new BxLabelledStaticTextBox();
            this.TextRejectedQuantity = new BxLabelledStaticTextBox();
            this.PanelVisualizer = new Panel();
            this.DataRepeaterBestBefore = new BxDataRepeaterValueElement();
            this.DataRepeaterSerialBatchNumber2 = new BxDataRepeaterValueElement();
            this.DataRepeaterSSCC = new BxDataRepeaterValueElement();
            this.DataRepeaterTotalQuantity = new BxDataRepeaterValueElement();
            this.DataRepeaterUserField2 = new BxDataRepeaterValueElement();
            this.DataRepeaterUserField1 = new BxDataRepeaterValueElement();
            this.DataRepeaterBinLocation = new BxDataRepeaterValueElement();
            this.DataRepeaterRejected = new BxDataRepeaterValueElement();
            this.DataRepeaterQuantity = new BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BxDataRepeaterValueElement();
            this.ButtonDelete = new BxButton();
            this.ButtonDone = new BxButton();
            this.DataBatches = new BxDataRepeater();
            this.DataBatchesHeader = new BxDataRepeaterHeader();
            this.TextBatch = new BxLabelledTextBox();
            this.TextBatchQuantity = new BxLabelledTextBox();
            this.ButtonCancel = new BxButton();
            this.TextUser2 = new BxLabelledTextBox();
            this.TextUser1 = new BxLabelledTextBox();
            this.TextBinLocation = new BxLabelledTextBox();
            this.TextItem = new BxLabelledStaticTextBox();
            this.ButtonRejected = new BxButton();
            this.ButtonSplit = new BxButton();
            this.TextUoM = new BxLabelledStaticTextBox();
            this.TextSSCC = new BxLabelledTextBox();
            this.TextBatch2 = new BxLabelledTextBox();
            this.TextBestBefore = new BxLabelledTextBox();
            this.ButtonBatchAttributes = new BxButton();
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
            this.TextOperation.Location = new System.Drawing.Point(16, 55);
            this.TextOperation.Margin = new Padding(0, 0, 16, 4);
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.Size = new System.Drawing.Size(1040, 35);
            this.TextOperation.TabIndex = 1;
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
            this.TextProductionOrder.Location = new System.Drawing.Point(16, 16);
            this.TextProductionOrder.Margin = new Padding(0, 0, 16, 4);
            this.TextProductionOrder.Name = "TextProductionOrder";
            this.TextProductionOrder.Size = new System.Drawing.Size(817, 35);
            this.TextProductionOrder.TabIndex = 0;
            this.TextProductionOrder.TabStop = false;
            this.TextProductionOrder.TextAlign = HorizontalAlignment.Left;
            this.TextProductionOrder.UoM = null;
            this.TextProductionOrder.Value = null;
            // 
            // TextCompletedTotalQuantity
            // 
            this.TextCompletedTotalQuantity.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TextCompletedTotalQuantity.Caption = "Of";
            this.TextCompletedTotalQuantity.CustomLabel = "Of";
            this.TextCompletedTotalQuantity.CustomValue = "";
            this.TextCompletedTotalQuantity.IsCustomControl = false;
            this.TextCompletedTotalQuantity.LabelWidth = 80;
            this.TextCompletedTotalQuantity.Location = new System.Drawing.Point(532, 387);
            this.TextCompletedTotalQuantity.Margin = new Padding(0, 0, 16, 4);
            this.TextCompletedTotalQuantity.Name = "TextCompletedTotalQuantity";
            this.TextCompletedTotalQuantity.Size = new System.Drawing.Size(280, 35);
            this.TextCompletedTotalQuantity.TabIndex = 8;
            this.TextCompletedTotalQuantity.TabStop = false;
            this.TextCompletedTotalQuantity.TextAlign = HorizontalAlignment.Right;
            this.TextCompletedTotalQuantity.UoM = null;
            this.TextCompletedTotalQuantity.UoMAlignment = UoMAlignment.Right;
            this.TextCompletedTotalQuantity.Value = null;
            this.TextCompletedTotalQuantity.ValueType = Types.Decimal;
            // 
            // TextCompletedQuantity
            // 
            this.TextCompletedQuantity.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TextCompletedQuantity.Caption = "Quantity";
            this.TextCompletedQuantity.CustomLabel = "Quantity";
            this.TextCompletedQuantity.CustomValue = "";
            this.TextCompletedQuantity.IsCustomControl = false;
            this.TextCompletedQuantity.LabelWidth = 300;
            this.TextCompletedQuantity.Location = new System.Drawing.Point(16, 387);
            this.TextCompletedQuantity.Margin = new Padding(0, 0, 16, 4);
            this.TextCompletedQuantity.Name = "TextCompletedQuantity";
            this.TextCompletedQuantity.Size = new System.Drawing.Size(500, 35);
            this.TextCompletedQuantity.TabIndex = 7;
            this.TextCompletedQuantity.TabStop = false;
            this.TextCompletedQuantity.TextAlign = HorizontalAlignment.Right;
            this.TextCompletedQuantity.UoM = null;
            this.TextCompletedQuantity.UoMAlignment = UoMAlignment.Right;
            this.TextCompletedQuantity.Value = null;
            this.TextCompletedQuantity.ValueType = Types.Decimal;
            // 
            // ScrollBar
            // 
            this.ScrollBar.Location = new System.Drawing.Point(1020, 248);
            this.ScrollBar.Maximum = 1;
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(35, 136);
            this.ScrollBar.SmallChange = 22;
            this.ScrollBar.TabIndex = 34;
            this.ScrollBar.TabStop = false;
            this.ScrollBar.Text = "ScrollBar";
            this.ScrollBar.Value = 0;
            // 
            // TextRejectedTotalQuantity
            // 
            this.TextRejectedTotalQuantity.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TextRejectedTotalQuantity.Caption = "Of";
            this.TextRejectedTotalQuantity.CustomLabel = "Of";
            this.TextRejectedTotalQuantity.CustomValue = "";
            this.TextRejectedTotalQuantity.IsCustomControl = false;
            this.TextRejectedTotalQuantity.LabelWidth = 80;
            this.TextRejectedTotalQuantity.Location = new System.Drawing.Point(532, 426);
            this.TextRejectedTotalQuantity.Margin = new Padding(0, 0, 16, 4);
            this.TextRejectedTotalQuantity.Name = "TextRejectedTotalQuantity";
            this.TextRejectedTotalQuantity.Size = new System.Drawing.Size(280, 35);
            this.TextRejectedTotalQuantity.TabIndex = 10;
            this.TextRejectedTotalQuantity.TabStop = false;
            this.TextRejectedTotalQuantity.TextAlign = HorizontalAlignment.Right;
            this.TextRejectedTotalQuantity.UoM = null;
            this.TextRejectedTotalQuantity.UoMAlignment = UoMAlignment.Right;
            this.TextRejectedTotalQuantity.Value = null;
            this.TextRejectedTotalQuantity.ValueType = Types.Decimal;
            // 
            // TextRejectedQuantity
            // 
            this.TextRejectedQuantity.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TextRejectedQuantity.Caption = "Rejected Quantity";
            this.TextRejectedQuantity.CustomLabel = "Rejected Quantity";
            this.TextRejectedQuantity.CustomValue = "";
            this.TextRejectedQuantity.IsCustomControl = false;
            this.TextRejectedQuantity.LabelWidth = 300;
            this.TextRejectedQuantity.Location = new System.Drawing.Point(16, 426);
            this.TextRejectedQuantity.Margin = new Padding(0, 0, 16, 4);
            this.TextRejectedQuantity.Name = "TextRejectedQuantity";
            this.TextRejectedQuantity.Size = new System.Drawing.Size(500, 35);
            this.TextRejectedQuantity.TabIndex = 9;
            this.TextRejectedQuantity.TabStop = false;
            this.TextRejectedQuantity.TextAlign = HorizontalAlignment.Right;
            this.TextRejectedQuantity.UoM = null;
            this.TextRejectedQuantity.UoMAlignment = UoMAlignment.Right;
            this.TextRejectedQuantity.Value = null;
            this.TextRejectedQuantity.ValueType = Types.Decimal;
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.DataRepeaterBestBefore);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterSerialBatchNumber2);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterSSCC);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterTotalQuantity);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterUserField2);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterUserField1);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterBinLocation);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterRejected);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterQuantity);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Location = new System.Drawing.Point(19, 254);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(995, 64);
            this.PanelVisualizer.TabIndex = 31;
            this.PanelVisualizer.Visible = false;
            // 
            // DataRepeaterBestBefore
            // 
            this.DataRepeaterBestBefore.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DataRepeaterBestBefore.DataField = "BestBeforeDate";
            this.DataRepeaterBestBefore.Location = new System.Drawing.Point(854, 3);
            this.DataRepeaterBestBefore.Name = "DataRepeaterBestBefore";
            this.DataRepeaterBestBefore.Size = new System.Drawing.Size(138, 33);
            this.DataRepeaterBestBefore.TabIndex = 17;
            this.DataRepeaterBestBefore.Text = "Best Before";
            this.DataRepeaterBestBefore.UoM = null;
            // 
            // DataRepeaterSerialBatchNumber2
            // 
            this.DataRepeaterSerialBatchNumber2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DataRepeaterSerialBatchNumber2.DataField = "SerialBatchNumber2";
            this.DataRepeaterSerialBatchNumber2.Location = new System.Drawing.Point(710, 3);
            this.DataRepeaterSerialBatchNumber2.Name = "DataRepeaterSerialBatchNumber2";
            this.DataRepeaterSerialBatchNumber2.Size = new System.Drawing.Size(138, 33);
            this.DataRepeaterSerialBatchNumber2.TabIndex = 16;
            this.DataRepeaterSerialBatchNumber2.Text = "Batch Number 2";
            this.DataRepeaterSerialBatchNumber2.UoM = null;
            // 
            // DataRepeaterSSCC
            // 
            this.DataRepeaterSSCC.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DataRepeaterSSCC.DataField = "SSCC";
            this.DataRepeaterSSCC.Location = new System.Drawing.Point(282, 3);
            this.DataRepeaterSSCC.Name = "DataRepeaterSSCC";
            this.DataRepeaterSSCC.Size = new System.Drawing.Size(158, 33);
            this.DataRepeaterSSCC.TabIndex = 15;
            this.DataRepeaterSSCC.Text = "SSCC";
            this.DataRepeaterSSCC.UoM = null;
            // 
            // DataRepeaterTotalQuantity
            // 
            this.DataRepeaterTotalQuantity.DataField = "UI_TotalBatchQuantity";
            this.DataRepeaterTotalQuantity.Location = new System.Drawing.Point(578, 3);
            this.DataRepeaterTotalQuantity.Name = "DataRepeaterTotalQuantity";
            this.DataRepeaterTotalQuantity.Size = new System.Drawing.Size(126, 33);
            this.DataRepeaterTotalQuantity.TabIndex = 14;
            this.DataRepeaterTotalQuantity.Text = "Total Quantity";
            this.DataRepeaterTotalQuantity.TextAlign = HorizontalAlignment.Right;
            this.DataRepeaterTotalQuantity.UoM = null;
            this.DataRepeaterTotalQuantity.ValueType = Types.Decimal;
            // 
            // DataRepeaterUserField2
            // 
            this.DataRepeaterUserField2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DataRepeaterUserField2.DataField = "UserField2Value";
            this.DataRepeaterUserField2.Location = new System.Drawing.Point(854, 3);
            this.DataRepeaterUserField2.Name = "DataRepeaterUserField2";
            this.DataRepeaterUserField2.Size = new System.Drawing.Size(138, 33);
            this.DataRepeaterUserField2.TabIndex = 13;
            this.DataRepeaterUserField2.Text = "User Field 2";
            this.DataRepeaterUserField2.UoM = null;
            // 
            // DataRepeaterUserField1
            // 
            this.DataRepeaterUserField1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DataRepeaterUserField1.DataField = "UserField1Value";
            this.DataRepeaterUserField1.Location = new System.Drawing.Point(710, 3);
            this.DataRepeaterUserField1.Name = "DataRepeaterUserField1";
            this.DataRepeaterUserField1.Size = new System.Drawing.Size(138, 33);
            this.DataRepeaterUserField1.TabIndex = 12;
            this.DataRepeaterUserField1.Text = "User Field 1";
            this.DataRepeaterUserField1.UoM = null;
            // 
            // DataRepeaterBinLocation
            // 
            this.DataRepeaterBinLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DataRepeaterBinLocation.DataField = "BinLocationName";
            this.DataRepeaterBinLocation.Location = new System.Drawing.Point(282, 3);
            this.DataRepeaterBinLocation.Name = "DataRepeaterBinLocation";
            this.DataRepeaterBinLocation.Size = new System.Drawing.Size(158, 33);
            this.DataRepeaterBinLocation.TabIndex = 11;
            this.DataRepeaterBinLocation.Text = "Bin Location";
            this.DataRepeaterBinLocation.UoM = null;
            // 
            // DataRepeaterRejected
            // 
            this.DataRepeaterRejected.DataField = "UI_RejectedString";
            this.DataRepeaterRejected.Font = new System.Drawing.Font("Tahoma", 13F);
            this.DataRepeaterRejected.Location = new System.Drawing.Point(8, 38);
            this.DataRepeaterRejected.Name = "DataRepeaterRejected";
            this.DataRepeaterRejected.Size = new System.Drawing.Size(248, 22);
            this.DataRepeaterRejected.TabIndex = 8;
            this.DataRepeaterRejected.UoM = null;
            // 
            // DataRepeaterQuantity
            // 
            this.DataRepeaterQuantity.DataField = "Quantity";
            this.DataRepeaterQuantity.Location = new System.Drawing.Point(446, 3);
            this.DataRepeaterQuantity.Name = "DataRepeaterQuantity";
            this.DataRepeaterQuantity.Size = new System.Drawing.Size(126, 33);
            this.DataRepeaterQuantity.TabIndex = 7;
            this.DataRepeaterQuantity.Text = "Quantity";
            this.DataRepeaterQuantity.TextAlign = HorizontalAlignment.Right;
            this.DataRepeaterQuantity.UoM = null;
            this.DataRepeaterQuantity.ValueType = Types.Decimal;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bxDataRepeaterValueElement1.DataField = "SerialBatchNumber";
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(273, 33);
            this.bxDataRepeaterValueElement1.TabIndex = 0;
            this.bxDataRepeaterValueElement1.Text = "Batch Number";
            this.bxDataRepeaterValueElement1.UoM = null;
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonDelete.CustomEventHandler = null;
            this.ButtonDelete.CustomLabel = "Delete";
            this.ButtonDelete.CustomValue = null;
            this.ButtonDelete.HotKey = Keys.F8;
            this.ButtonDelete.IsCustomControl = false;
            this.ButtonDelete.Location = new System.Drawing.Point(856, 481);
            this.ButtonDelete.Margin = new Padding(0, 16, 16, 4);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(200, 50);
            this.ButtonDelete.TabIndex = 13;
            this.ButtonDelete.Text = "Delete";
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // ButtonDone
            // 
            this.ButtonDone.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonDone.CustomEventHandler = null;
            this.ButtonDone.CustomLabel = "Done";
            this.ButtonDone.CustomValue = null;
            this.ButtonDone.HotKey = Keys.F1;
            this.ButtonDone.IsCustomControl = false;
            this.ButtonDone.Location = new System.Drawing.Point(16, 481);
            this.ButtonDone.Margin = new Padding(0, 16, 16, 4);
            this.ButtonDone.Name = "ButtonDone";
            this.ButtonDone.Size = new System.Drawing.Size(200, 50);
            this.ButtonDone.TabIndex = 11;
            this.ButtonDone.Text = "Done";
            this.ButtonDone.Click += new System.EventHandler(this.ButtonDone_Click);
            // 
            // DataBatches
            // 
            this.DataBatches.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DataBatches.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.DataBatches.CustomEventHandler = null;
            this.DataBatches.CustomInternalDataEventHandler = null;
            this.DataBatches.CustomLabel = null;
            this.DataBatches.CustomValue = null;
            this.DataBatches.DataSource = null;
            this.DataBatches.DefaultImage = null;
            this.DataBatches.FocusedIndex = -1;
            this.DataBatches.FocusedItem = null;
            this.DataBatches.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.DataBatches.HasCustomExternalScreen = false;
            this.DataBatches.Header = this.DataBatchesHeader;
            this.DataBatches.IsCustomControl = false;
            this.DataBatches.Location = new System.Drawing.Point(16, 248);
            this.DataBatches.Name = "DataBatches";
            this.DataBatches.ScrollBar = this.ScrollBar;
            this.DataBatches.SelectedSortingMethod = null;
            this.DataBatches.SelectedSortingMethodIsAscending = false;
            this.DataBatches.ShowHeaderCaptions = false;
            this.DataBatches.Size = new System.Drawing.Size(1004, 136);
            this.DataBatches.SortingMethods = null;
            this.DataBatches.TabIndex = 6;
            this.DataBatches.Text = "bxDataRepeater1";
            this.DataBatches.Visualizer = null;
            this.DataBatches.FocusedChanged += new System.EventHandler(this.DataBatches_FocusedChanged);
            // 
            // DataBatchesHeader
            // 
            this.DataBatchesHeader.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.DataBatchesHeader.DataRepeater = this.DataBatches;
            this.DataBatchesHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataBatchesHeader.Location = new System.Drawing.Point(16, 213);
            this.DataBatchesHeader.Name = "DataBatchesHeader";
            this.DataBatchesHeader.Size = new System.Drawing.Size(1004, 35);
            this.DataBatchesHeader.TabIndex = 42;
            // 
            // TextBatch
            // 
            this.TextBatch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextBatch.AutoClickButtonOnTabPress = null;
            this.TextBatch.Caption = "Batch Number";
            this.TextBatch.CustomEventHandler = null;
            this.TextBatch.CustomLabel = "Batch Number";
            this.TextBatch.CustomValue = "";
            this.TextBatch.IsCustomControl = false;
            this.TextBatch.LabelWidth = 300;
            this.TextBatch.Location = new System.Drawing.Point(16, 133);
            this.TextBatch.Margin = new Padding(0, 0, 16, 4);
            this.TextBatch.MaxLength = 32767;
            this.TextBatch.Name = "TextBatch";
            this.TextBatch.PasswordChar = '\0';
            this.TextBatch.ReadOnly = false;
            this.TextBatch.Size = new System.Drawing.Size(575, 35);
            this.TextBatch.TabIndex = 3;
            this.TextBatch.TextAlign = HorizontalAlignment.Left;
            this.TextBatch.UoM = null;
            this.TextBatch.Value = null;
            this.TextBatch.TextBoxValidating += new CancelEventHandler(this.TextBatch_TextBoxValidating);
            // 
            // TextBatchQuantity
            // 
            this.TextBatchQuantity.AutoClickButtonOnTabPress = null;
            this.TextBatchQuantity.Caption = "Quantity";
            this.TextBatchQuantity.CustomEventHandler = null;
            this.TextBatchQuantity.CustomLabel = "Quantity";
            this.TextBatchQuantity.CustomValue = "";
            this.TextBatchQuantity.IsCustomControl = false;
            this.TextBatchQuantity.LabelWidth = 300;
            this.TextBatchQuantity.Location = new System.Drawing.Point(16, 172);
            this.TextBatchQuantity.Margin = new Padding(0, 0, 16, 4);
            this.TextBatchQuantity.MaxLength = 32767;
            this.TextBatchQuantity.Name = "TextBatchQuantity";
            this.TextBatchQuantity.PasswordChar = '\0';
            this.TextBatchQuantity.ReadOnly = false;
            this.TextBatchQuantity.Size = new System.Drawing.Size(575, 35);
            this.TextBatchQuantity.TabIndex = 4;
            this.TextBatchQuantity.TextAlign = HorizontalAlignment.Right;
            this.TextBatchQuantity.UoM = null;
            this.TextBatchQuantity.UoMAlignment = UoMAlignment.Right;
            this.TextBatchQuantity.Value = null;
            this.TextBatchQuantity.ValueType = Types.Decimal;
            this.TextBatchQuantity.Validating += new CancelEventHandler(this.TextBatchQuantity_Validating);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomLabel = "Cancel";
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(232, 481);
            this.ButtonCancel.Margin = new Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 12;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // TextUser2
            // 
            this.TextUser2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TextUser2.AutoClickButtonOnTabPress = null;
            this.TextUser2.Caption = "User 2";
            this.TextUser2.CustomEventHandler = null;
            this.TextUser2.CustomLabel = "User 2";
            this.TextUser2.CustomValue = "";
            this.TextUser2.IsCustomControl = false;
            this.TextUser2.LabelWidth = 300;
            this.TextUser2.Location = new System.Drawing.Point(639, 172);
            this.TextUser2.Margin = new Padding(0, 0, 16, 4);
            this.TextUser2.MaxLength = 32767;
            this.TextUser2.Name = "TextUser2";
            this.TextUser2.PasswordChar = '\0';
            this.TextUser2.ReadOnly = false;
            this.TextUser2.Size = new System.Drawing.Size(416, 35);
            this.TextUser2.TabIndex = 54;
            this.TextUser2.TextAlign = HorizontalAlignment.Left;
            this.TextUser2.UoM = null;
            this.TextUser2.Value = null;
            this.TextUser2.Validating += new CancelEventHandler(this.TextUser2_Validating);
            // 
            // TextUser1
            // 
            this.TextUser1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TextUser1.AutoClickButtonOnTabPress = null;
            this.TextUser1.Caption = "User 1";
            this.TextUser1.CustomEventHandler = null;
            this.TextUser1.CustomLabel = "User 1";
            this.TextUser1.CustomValue = "";
            this.TextUser1.IsCustomControl = false;
            this.TextUser1.LabelWidth = 300;
            this.TextUser1.Location = new System.Drawing.Point(639, 133);
            this.TextUser1.Margin = new Padding(0, 0, 16, 4);
            this.TextUser1.MaxLength = 32767;
            this.TextUser1.Name = "TextUser1";
            this.TextUser1.PasswordChar = '\0';
            this.TextUser1.ReadOnly = false;
            this.TextUser1.Size = new System.Drawing.Size(416, 35);
            this.TextUser1.TabIndex = 53;
            this.TextUser1.TextAlign = HorizontalAlignment.Left;
            this.TextUser1.UoM = null;
            this.TextUser1.Value = null;
            this.TextUser1.Validating += new CancelEventHandler(this.TextUser1_Validating);
            // 
            // TextBinLocation
            // 
            this.TextBinLocation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TextBinLocation.AutoClickButtonOnTabPress = null;
            this.TextBinLocation.Caption = "Bin Location";
            this.TextBinLocation.CFLButtonEnabled = true;
            this.TextBinLocation.CustomEventHandler = null;
            this.TextBinLocation.CustomLabel = "Bin Location";
            this.TextBinLocation.CustomValue = "";
            this.TextBinLocation.IsCustomControl = false;
            this.TextBinLocation.LabelWidth = 300;
            this.TextBinLocation.Location = new System.Drawing.Point(639, 94);
            this.TextBinLocation.Margin = new Padding(0, 0, 16, 4);
            this.TextBinLocation.MaxLength = 32767;
            this.TextBinLocation.Name = "TextBinLocation";
            this.TextBinLocation.PasswordChar = '\0';
            this.TextBinLocation.ReadOnly = false;
            this.TextBinLocation.Size = new System.Drawing.Size(416, 35);
            this.TextBinLocation.TabIndex = 52;
            this.TextBinLocation.TextAlign = HorizontalAlignment.Left;
            this.TextBinLocation.UoM = null;
            this.TextBinLocation.Value = null;
            this.TextBinLocation.CFLClick += new System.EventHandler(this.TextBinLocation_CFLClick);
            this.TextBinLocation.Validating += new CancelEventHandler(this.TextBinLocation_Validating);
            // 
            // TextItem
            // 
            this.TextItem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextItem.Caption = "Item";
            this.TextItem.CustomLabel = "Item";
            this.TextItem.CustomValue = "";
            this.TextItem.IsCustomControl = false;
            this.TextItem.LabelWidth = 300;
            this.TextItem.Location = new System.Drawing.Point(16, 94);
            this.TextItem.Margin = new Padding(0, 0, 16, 4);
            this.TextItem.Name = "TextItem";
            this.TextItem.Size = new System.Drawing.Size(575, 35);
            this.TextItem.TabIndex = 51;
            this.TextItem.TabStop = false;
            this.TextItem.TextAlign = HorizontalAlignment.Left;
            this.TextItem.UoM = null;
            this.TextItem.Value = null;
            // 
            // ButtonRejected
            // 
            this.ButtonRejected.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonRejected.CustomEventHandler = null;
            this.ButtonRejected.CustomLabel = "Rejected";
            this.ButtonRejected.CustomValue = null;
            this.ButtonRejected.HotKey = Keys.F3;
            this.ButtonRejected.IsCustomControl = false;
            this.ButtonRejected.Location = new System.Drawing.Point(448, 481);
            this.ButtonRejected.Margin = new Padding(0, 16, 16, 4);
            this.ButtonRejected.Name = "ButtonRejected";
            this.ButtonRejected.Size = new System.Drawing.Size(200, 50);
            this.ButtonRejected.TabIndex = 55;
            this.ButtonRejected.Text = "Rejected";
            this.ButtonRejected.Click += new System.EventHandler(this.ButtonRejected_Click);
            // 
            // ButtonSplit
            // 
            this.ButtonSplit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonSplit.CustomEventHandler = null;
            this.ButtonSplit.CustomLabel = "Split";
            this.ButtonSplit.CustomValue = null;
            this.ButtonSplit.HotKey = Keys.F7;
            this.ButtonSplit.IsCustomControl = false;
            this.ButtonSplit.Location = new System.Drawing.Point(640, 481);
            this.ButtonSplit.Margin = new Padding(0, 16, 16, 4);
            this.ButtonSplit.Name = "ButtonSplit";
            this.ButtonSplit.Size = new System.Drawing.Size(200, 50);
            this.ButtonSplit.TabIndex = 56;
            this.ButtonSplit.Text = "Split";
            this.ButtonSplit.Click += new System.EventHandler(this.ButtonSplit_Click);
            // 
            // TextUoM
            // 
            this.TextUoM.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TextUoM.Caption = "UoM";
            this.TextUoM.CustomLabel = "UoM";
            this.TextUoM.CustomValue = "";
            this.TextUoM.IsCustomControl = false;
            this.TextUoM.LabelWidth = 100;
            this.TextUoM.Location = new System.Drawing.Point(849, 16);
            this.TextUoM.Margin = new Padding(0, 0, 16, 4);
            this.TextUoM.Name = "TextUoM";
            this.TextUoM.Size = new System.Drawing.Size(206, 35);
            this.TextUoM.TabIndex = 57;
            this.TextUoM.TabStop = false;
            this.TextUoM.TextAlign = HorizontalAlignment.Right;
            this.TextUoM.UoM = null;
            this.TextUoM.Value = null;
            // 
            // TextSSCC
            // 
            this.TextSSCC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TextSSCC.AutoClickButtonOnTabPress = null;
            this.TextSSCC.Caption = "SSCC";
            this.TextSSCC.CFLButtonEnabled = true;
            this.TextSSCC.CustomEventHandler = null;
            this.TextSSCC.CustomLabel = "SSCC";
            this.TextSSCC.CustomValue = "";
            this.TextSSCC.IsCustomControl = false;
            this.TextSSCC.LabelWidth = 300;
            this.TextSSCC.Location = new System.Drawing.Point(639, 94);
            this.TextSSCC.Margin = new Padding(0, 0, 16, 4);
            this.TextSSCC.MaxLength = 32767;
            this.TextSSCC.Name = "TextSSCC";
            this.TextSSCC.PasswordChar = '\0';
            this.TextSSCC.ReadOnly = false;
            this.TextSSCC.Size = new System.Drawing.Size(416, 35);
            this.TextSSCC.TabIndex = 58;
            this.TextSSCC.TextAlign = HorizontalAlignment.Left;
            this.TextSSCC.UoM = null;
            this.TextSSCC.Value = null;
            // 
            // TextBatch2
            // 
            this.TextBatch2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TextBatch2.AutoClickButtonOnTabPress = null;
            this.TextBatch2.Caption = "Batch Number 2";
            this.TextBatch2.CustomEventHandler = null;
            this.TextBatch2.CustomLabel = "Batch Number 2";
            this.TextBatch2.CustomValue = "";
            this.TextBatch2.IsCustomControl = false;
            this.TextBatch2.LabelWidth = 300;
            this.TextBatch2.Location = new System.Drawing.Point(639, 133);
            this.TextBatch2.Margin = new Padding(0, 0, 16, 4);
            this.TextBatch2.MaxLength = 32767;
            this.TextBatch2.Name = "TextBatch2";
            this.TextBatch2.PasswordChar = '\0';
            this.TextBatch2.ReadOnly = false;
            this.TextBatch2.Size = new System.Drawing.Size(416, 35);
            this.TextBatch2.TabIndex = 59;
            this.TextBatch2.TextAlign = HorizontalAlignment.Left;
            this.TextBatch2.UoM = null;
            this.TextBatch2.Value = null;
            this.TextBatch2.Validating += new CancelEventHandler(this.TextBatch2_Validating);
            // 
            // TextBestBefore
            // 
            this.TextBestBefore.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TextBestBefore.AutoClickButtonOnTabPress = null;
            this.TextBestBefore.Caption = "Best Before";
            this.TextBestBefore.CustomEventHandler = null;
            this.TextBestBefore.CustomLabel = "Best Before";
            this.TextBestBefore.CustomValue = "";
            this.TextBestBefore.IsCustomControl = false;
            this.TextBestBefore.LabelWidth = 300;
            this.TextBestBefore.Location = new System.Drawing.Point(639, 172);
            this.TextBestBefore.Margin = new Padding(0, 0, 16, 4);
            this.TextBestBefore.MaxLength = 32767;
            this.TextBestBefore.Name = "TextBestBefore";
            this.TextBestBefore.PasswordChar = '\0';
            this.TextBestBefore.ReadOnly = false;
            this.TextBestBefore.Size = new System.Drawing.Size(416, 35);
            this.TextBestBefore.TabIndex = 60;
            this.TextBestBefore.TextAlign = HorizontalAlignment.Right;
            this.TextBestBefore.UoM = null;
            this.TextBestBefore.Value = null;
            this.TextBestBefore.ValueType = Types.Date;
            this.TextBestBefore.Validating += new CancelEventHandler(this.TextBestBefore_Validating);
            // 
            // ButtonBatchAttributes
            // 
            this.ButtonBatchAttributes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonBatchAttributes.CustomEventHandler = null;
            this.ButtonBatchAttributes.CustomLabel = "Attributes";
            this.ButtonBatchAttributes.CustomValue = null;
            this.ButtonBatchAttributes.HotKey = Keys.F9;
            this.ButtonBatchAttributes.IsCustomControl = false;
            this.ButtonBatchAttributes.Location = new System.Drawing.Point(664, 481);
            this.ButtonBatchAttributes.Margin = new Padding(0, 16, 16, 4);
            this.ButtonBatchAttributes.Name = "ButtonBatchAttributes";
            this.ButtonBatchAttributes.Size = new System.Drawing.Size(200, 50);
            this.ButtonBatchAttributes.TabIndex = 61;
            this.ButtonBatchAttributes.Text = "Attributes";
            this.ButtonBatchAttributes.Click += new System.EventHandler(this.ButtonBatchAttributes_Click);
            // 
            // ProductBatchNumbersAdvScreen
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Caption = "Product Batch Numbers";
            this.Controls.Add(this.ButtonBatchAttributes);
            this.Controls.Add(this.TextBestBefore);
            this.Controls.Add(this.TextBatch2);
            this.Controls.Add(this.TextSSCC);
            this.Controls.Add(this.TextUoM);
            this.Controls.Add(this.ButtonSplit);
            this.Controls.Add(this.ButtonRejected);
            this.Controls.Add(this.TextUser2);
            this.Controls.Add(this.TextUser1);
            this.Controls.Add(this.TextBinLocation);
            this.Controls.Add(this.TextItem);
            this.Controls.Add(this.DataBatchesHeader);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.TextBatchQuantity);
            this.Controls.Add(this.TextOperation);
            this.Controls.Add(this.TextProductionOrder);
            this.Controls.Add(this.TextCompletedTotalQuantity);
            this.Controls.Add(this.TextCompletedQuantity);
            this.Controls.Add(this.ScrollBar);
            this.Controls.Add(this.TextRejectedTotalQuantity);
            this.Controls.Add(this.TextRejectedQuantity);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.DataBatches);
            this.Controls.Add(this.TextBatch);
            this.FocusedControlOnActivate = this.TextBatch;
            this.Name = "ProductBatchNumbersAdvScreen";
            this.ScreenState = AppLogicBaseInterfaces.ScreenState.Normal;
            this.Size = new System.Drawing.Size(1075, 551);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
