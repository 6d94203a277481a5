/*
 * Implements a production-data screen for recording serial numbers of a product against a booking.
 * User actions go to one events object: serial scans, field validation, button presses, list focus
 * changes and bin choices from a chooser. That object is fetched in the constructor, and the logic
 * behind it drives the screen back through the public methods, which fill the header fields, add
 * or remove list rows, update quantities and close the screen. The list DataSerials draws
 * PDCSerialBatch rows using the hidden PanelVisualizer as its row template. OnResize keeps the two
 * field columns and the list columns proportional to the screen width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using BXMobileClientFramework.Controls;
using BXMobileClientFramework.Controls.Events;
using BXMobileClientFramework.Data;
using BXMobileClientFramework.Menu;
using BXMobileClientFramework.Utilities;

namespace BXPPSMobilePDCClient.Screens
{   
	/// <summary>
	/// Acts both as the view the logic calls and as the screen-services object whose mode, state
	/// and timeouts it reads and writes through explicit interface members.
	/// </summary>
	public class ProductSerialNumbersAdvScreen : BXMobileClientFramework.UI.ScreenBase, PeltaLio.Screens.IProductSerialNumbersAdvScreen, PeltaLio.Screens.IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, PeltaLio.Screens.IChooserParent
	{ 
		#region Windows Forms Designer generated code 
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextRejectedTotalQuantity;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextRejectedQuantity;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BXMobileClientFramework.Controls.BxButton ButtonDone;
        private BXMobileClientFramework.Controls.BxDataRepeater DataSerials;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextSerial;
        private BXMobileClientFramework.Controls.BxVScrollBar ScrollBar;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextCompletedTotalQuantity;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextCompletedQuantity;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextOperation;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextProductionOrder;
        private BXMobileClientFramework.Controls.BxButton ButtonDelete;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterRejected;
        private BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private BXMobileClientFramework.Controls.BxButton ButtonRejected;
        private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataSerialsHeader;
		private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextUoM;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextBinLocation;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextItem;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextUser1;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextUser2;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterUserField2;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterUserField1;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterBinLocation;

            /// <summary>
            /// Set once in the constructor; every event handler and several public methods call
            /// through it, so it must be non-null before any user input arrives.
            /// </summary>
            private PeltaLio.EventInterfaces.IProductSerialNumbersAdvEvents ScreenEvents
        {
            get;
            set;
        }
		private System.ComponentModel.IContainer components = null;

		public ProductSerialNumbersAdvScreen() : base()
		{
			this.InitializeComponent();
            // Runs after InitializeComponent so the controls already exist when the logic receives
            // this screen and might call back into it.
            ScreenEvents = PeltaLio.AppLogic.Me.GetIProductSerialNumbersAdvEvents(this);
        }

		public override void OnScreenLoad()
		{
            // The logic's load step runs before the row template and header captions are attached
            // to the list.
            ScreenEvents.OnLoad();

            // The panel is never shown itself; its value elements tell the repeater which
            // PDCSerialBatch property to draw in each column and where.
            DataSerials.Visualizer = PanelVisualizer;
            DataSerials.ShowHeaderCaptions = true;
		}

        public override void OnScreenActivate()
        {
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
        /// The control fields stay null until InitializeComponent assigns them, so a resize raised
        /// before then skips the layout work.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);

            if (TextOperation != null)
            {
                // Each left-column field and the bin and user fields take half of the full-width
                // operation field, minus its right padding. For example, a width of 886 with
                // padding 0 gives 443.
                TextSerial.Width
                        = TextItem.Width
                        = TextUser2.Width
                        = TextUser1.Width
                        = TextBinLocation.Width
                        = ((TextOperation.Width) / 2) - (TextOperation.Padding.Right);
            }

            if (DataSerials != null)
            {
                // Places the value columns at one to four fifths of the list width, with the
                // serial column staying at the left. At width 851 that is 170, 340, 510 and 680.
                // Multiplying before dividing keeps each position from drifting.
                DataRepeaterBinLocation.Left = DataSerials.Width / 5;
                DataRepeaterUserField1.Left = (DataSerials.Width * 2) / 5;
                DataRepeaterUserField2.Left = (DataSerials.Width * 3) / 5;
                DataRepeaterRejected.Left = (DataSerials.Width * 4) / 5;
            }

            if (TextOperation != null)
            {
                // Starts the right column just after a left-column field. For example, Left 16
                // plus width 443 plus padding 0 puts it at 459.
                TextUser2.Left
                        = TextUser1.Left
                        = TextBinLocation.Left
                        = TextOperation.Left + TextItem.Width + TextOperation.Padding.Right;
            }   
        }

        private void TextSerial_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The current bin and user field texts go along with the scanned serial, so the logic
            // receives the whole entry at once.
            ScreenEvents.OnSerialNumberScanned(TextSerial.Text, TextBinLocation.Text, TextUser1.Text, TextUser2.Text);
        }

        private void ButtonDone_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnDonePressed();
        }

        private void ButtonDelete_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnDeletePressed();
        }

        private void DataSerials_FocusedChanged(object sender, System.EventArgs e)
        {
            // The as cast yields null when nothing is focused or the focused item is not a
            // PDCSerialBatch, so the logic must accept null.
            ScreenEvents.OnSelectedSerialNumberChanged(DataSerials.FocusedItem as BXPPSMobilePDCData.PDCSerialBatch);
        }

        #region IProductSerialNumbersAdvScreen Members

        public void ClearSerialNumberField()
        {
            TextSerial.Text = "";
        }

        public void FocusOnSerialNumberField()
        {
            TextSerial.Focus();
        }

        /// <summary>
        /// The parameter order differs from the field order, so callers pass the per-entry quantity
        /// first and its total second for completed, then the same for rejected. All four fields
        /// share the single unit passed in.
        /// </summary>
        public void UpdateQuantityFields(int completedQuantity, int totalCompletedQuantity, int rejectedQuantity, int totalRejectedQuantity, string uom)
        {
            TextCompletedTotalQuantity.Value = totalCompletedQuantity;
            TextCompletedQuantity.Value = completedQuantity;
            TextRejectedQuantity.Value = rejectedQuantity;
            TextRejectedTotalQuantity.Value = totalRejectedQuantity;

            TextCompletedTotalQuantity.UoM = uom; 
            TextCompletedQuantity.UoM = uom;     
            TextRejectedQuantity.UoM = uom; 
            TextRejectedTotalQuantity.UoM = uom;
        }

        public void SelectSerialBatchItem(BXPPSMobilePDCData.PDCSerialBatch item)
        {
            DataSerials.FocusedItem = item;
        }

        public void CloseScreen()
        {
            base.Close();
        }

        public void AddSerialNumberItem(BXPPSMobilePDCData.PDCSerialBatch item)
        {
            DataSerials.InsertItem(item);
        }

        public void RemoveSerialNumberItem(BXPPSMobilePDCData.PDCSerialBatch item)
        {
            DataSerials.RemoveItem(item);
        }

        /// <summary>
        /// Repaints the whole repeater so that changed values on existing rows appear; the list
        /// contents are not touched.
        /// </summary>
        public void RefreshSerialNumberItem(BXPPSMobilePDCData.PDCSerialBatch SelectedSerialItem)
        {
            DataSerials.Invalidate();
        }

        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        private void ButtonRejected_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnRejectPressed();
        }

        /// <summary>
        /// Locks every editable field plus Delete and Rejected. Done and Cancel stay enabled, so
        /// the user can still leave the screen.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            TextSerial.Enabled = false;
            TextItem.Enabled = false;
            TextBinLocation.Enabled = false;
            TextUser1.Enabled = false;
            TextUser2.Enabled = false;

            ButtonDelete.Enabled = false;
            ButtonRejected.Enabled = false;
        }

        public void SetListDataSource(List<BXPPSMobilePDCData.PDCSerialBatch> dataSource)
        {
            // The repeater shows this list directly; rows added later go through
            // AddSerialNumberItem and InsertItem.
            DataSerials.DataSource = dataSource;
        }

        public void SetInformationTextBoxes(BXPPSMobilePDCData.PDCBooking pdcBooking)
        {
            // Produces "#" plus the order number, a space, and the product code with its name, as
            // formatted by Utility.
            TextProductionOrder.Value = "#" + Utility.ToUIString(pdcBooking.ProductionOrderDocNum)
                + " " + Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);

            TextOperation.Value = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " + pdcBooking.OperationName);

            // Without a main product the unit field keeps whatever it showed before.
            if (pdcBooking.MainProduct != null)
                TextUoM.Value = pdcBooking.MainProduct.InventoryUoM;
        }

        public void SetUoMText(string uom)
        {
            TextUoM.Text = uom;
        }

        public void SetItemText(BXPPSMobilePDCData.PDCProduct product)
        {
            TextItem.Text = Utility.AddDetailsToText(product.ProductCode, product.ProductName);
        }

        public void OnItemReceivedFromChooser(string id, object item)
        {
            // The chosen bin is written to the field only if the logic accepts its code. Both
            // Value and Text are set so that either property reads the new code.
            if (ScreenEvents.OnBinLocationValidate((item as BXPPSMobilePDCData.BinLocation).BinLocationCode))
                TextBinLocation.Value = TextBinLocation.Text = (item as BXPPSMobilePDCData.BinLocation).BinLocationCode;
        }

        private void TextBinLocation_CFLClick(object sender, System.EventArgs e)
        {
           ScreenEvents.OnBinLocationCFLClicked();
        }

        public BXPPSMobilePDCData.BinLocation GetBinLocation()
        {
            // Resolves whatever is typed in the bin field at the moment of the call, which may
            // differ from the last accepted choice.
            return ScreenEvents.GetBinLocationByCode(TextBinLocation.Text);
        }

        private void TextBinLocation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This handler and the two user-field handlers below send the same three texts, so the
            // logic always sees the full set whichever field was left.
            ScreenEvents.OnFieldValueChanged(TextBinLocation.Text, TextUser1.Text, TextUser2.Text);
        }

        public void SetBinLocation(string binLocation)
        {
            TextBinLocation.Text = binLocation;
        }

        public void SetUser1Text(string text)
        {
            TextUser1.Text = text;
        }

        public void SetUser2Text(string text)
        {
            TextUser2.Text = text;
        }

        private void TextUser1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ScreenEvents.OnFieldValueChanged(TextBinLocation.Text, TextUser1.Text, TextUser2.Text);
        }

        private void TextUser2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ScreenEvents.OnFieldValueChanged(TextBinLocation.Text, TextUser1.Text, TextUser2.Text);
        }

        #endregion

        /// <summary>
        /// Releases the designer container when disposing, then lets ScreenBase dispose the child
        /// controls and itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region MinFramework Designer generated code 
		/// <summary>
		/// Builds every control, links the repeater with its header, scroll bar and focus handler,
		/// and binds each row column by DataField name. It also assigns hot keys: F1 for Done,
		/// Escape for Cancel, F3 for Rejected and F8 for Delete. TextSerial gets focus whenever the
		/// screen activates. Positions here are the starting layout that OnResize later overrides.
		/// </summary>
		private void InitializeComponent()
		{
            this.TextRejectedTotalQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextRejectedQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.DataRepeaterUserField2 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.DataRepeaterUserField1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.DataRepeaterBinLocation = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.DataRepeaterRejected = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.ButtonDone = new BXMobileClientFramework.Controls.BxButton();
            this.DataSerials = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataSerialsHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.ScrollBar = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.TextSerial = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.TextCompletedTotalQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextCompletedQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextOperation = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextProductionOrder = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.ButtonDelete = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonRejected = new BXMobileClientFramework.Controls.BxButton();
            this.TextUoM = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextBinLocation = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.TextItem = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextUser1 = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.TextUser2 = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextRejectedTotalQuantity
            // 
            this.TextRejectedTotalQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextRejectedTotalQuantity.Caption = "Of";
            this.TextRejectedTotalQuantity.CustomLabel = "Of";
            this.TextRejectedTotalQuantity.CustomValue = null;
            this.TextRejectedTotalQuantity.IsCustomControl = false;
            this.TextRejectedTotalQuantity.LabelWidth = 80;
            this.TextRejectedTotalQuantity.Location = new System.Drawing.Point(532, 375);
            this.TextRejectedTotalQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextRejectedTotalQuantity.Name = "TextRejectedTotalQuantity";
            this.TextRejectedTotalQuantity.Size = new System.Drawing.Size(280, 35);
            this.TextRejectedTotalQuantity.TabIndex = 20;
            this.TextRejectedTotalQuantity.TabStop = false;
            this.TextRejectedTotalQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextRejectedTotalQuantity.UoM = null;
            this.TextRejectedTotalQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextRejectedTotalQuantity.Value = null;
            this.TextRejectedTotalQuantity.ValueType = BXMobileClientFramework.Utilities.Types.DecimalNumber;
            // 
            // TextRejectedQuantity
            // 
            this.TextRejectedQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextRejectedQuantity.Caption = "Rejected Quantity";
            this.TextRejectedQuantity.CustomLabel = "Rejected Quantity";
            this.TextRejectedQuantity.CustomValue = null;
            this.TextRejectedQuantity.IsCustomControl = false;
            this.TextRejectedQuantity.LabelWidth = 300;
            this.TextRejectedQuantity.Location = new System.Drawing.Point(16, 375);
            this.TextRejectedQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextRejectedQuantity.Name = "TextRejectedQuantity";
            this.TextRejectedQuantity.Size = new System.Drawing.Size(500, 35);
            this.TextRejectedQuantity.TabIndex = 19;
            this.TextRejectedQuantity.TabStop = false;
            this.TextRejectedQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextRejectedQuantity.UoM = null;
            this.TextRejectedQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextRejectedQuantity.Value = null;
            this.TextRejectedQuantity.ValueType = BXMobileClientFramework.Utilities.Types.DecimalNumber;
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.DataRepeaterUserField2);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterUserField1);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterBinLocation);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterRejected);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Location = new System.Drawing.Point(33, 262);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(828, 41);
            this.PanelVisualizer.TabIndex = 18;
            this.PanelVisualizer.Visible = false;
            // 
            // DataRepeaterUserField2
            // 
            this.DataRepeaterUserField2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataRepeaterUserField2.DataField = "UserField2Value";
            this.DataRepeaterUserField2.Location = new System.Drawing.Point(481, 3);
            this.DataRepeaterUserField2.Name = "DataRepeaterUserField2";
            this.DataRepeaterUserField2.Size = new System.Drawing.Size(133, 33);
            this.DataRepeaterUserField2.TabIndex = 10;
            this.DataRepeaterUserField2.Text = "User Field 2";
            this.DataRepeaterUserField2.UoM = null;
            // 
            // DataRepeaterUserField1
            // 
            this.DataRepeaterUserField1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataRepeaterUserField1.DataField = "UserField1Value";
            this.DataRepeaterUserField1.Location = new System.Drawing.Point(342, 3);
            this.DataRepeaterUserField1.Name = "DataRepeaterUserField1";
            this.DataRepeaterUserField1.Size = new System.Drawing.Size(133, 33);
            this.DataRepeaterUserField1.TabIndex = 9;
            this.DataRepeaterUserField1.Text = "User Field 1";
            this.DataRepeaterUserField1.UoM = null;
            // 
            // DataRepeaterBinLocation
            // 
            this.DataRepeaterBinLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataRepeaterBinLocation.DataField = "BinLocationName";
            this.DataRepeaterBinLocation.Location = new System.Drawing.Point(189, 3);
            this.DataRepeaterBinLocation.Name = "DataRepeaterBinLocation";
            this.DataRepeaterBinLocation.Size = new System.Drawing.Size(147, 33);
            this.DataRepeaterBinLocation.TabIndex = 8;
            this.DataRepeaterBinLocation.Text = "Bin Location";
            this.DataRepeaterBinLocation.UoM = null;
            // 
            // DataRepeaterRejected
            // 
            this.DataRepeaterRejected.DataField = "UI_RejectedString";
            this.DataRepeaterRejected.Location = new System.Drawing.Point(620, 3);
            this.DataRepeaterRejected.Name = "DataRepeaterRejected";
            this.DataRepeaterRejected.Size = new System.Drawing.Size(205, 33);
            this.DataRepeaterRejected.TabIndex = 7;
            this.DataRepeaterRejected.Text = "Rejected";
            this.DataRepeaterRejected.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.DataField = "SerialBatchNumber";
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(180, 33);
            this.bxDataRepeaterValueElement1.TabIndex = 0;
            this.bxDataRepeaterValueElement1.Text = "Serial Number";
            this.bxDataRepeaterValueElement1.UoM = null;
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
            this.ButtonDone.TabIndex = 15;
            this.ButtonDone.Text = "Done";
            this.ButtonDone.Click += new System.EventHandler(this.ButtonDone_Click);
            // 
            // DataSerials
            // 
            this.DataSerials.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.DataSerials.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataSerials.CustomEventHandler = null;
            this.DataSerials.CustomInternalDataEventHandler = null;
            this.DataSerials.CustomLabel = null;
            this.DataSerials.CustomValue = null;
            this.DataSerials.DataSource = null;
            this.DataSerials.DefaultImage = null;
            this.DataSerials.FocusedIndex = -1;
            this.DataSerials.FocusedItem = null;
            this.DataSerials.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataSerials.HasCustomExternalScreen = false;
            this.DataSerials.Header = this.DataSerialsHeader;
            this.DataSerials.IsCustomControl = false;
            this.DataSerials.Location = new System.Drawing.Point(16, 246);
            this.DataSerials.Name = "DataSerials";
            this.DataSerials.ScrollBar = this.ScrollBar;
            this.DataSerials.SelectedSortingMethod = null;
            this.DataSerials.SelectedSortingMethodIsAscending = false;
            this.DataSerials.ShowHeaderCaptions = false;
            this.DataSerials.Size = new System.Drawing.Size(851, 87);
            this.DataSerials.SortingMethods = null;
            this.DataSerials.TabIndex = 14;
            this.DataSerials.Text = "bxDataRepeater1";
            this.DataSerials.Visualizer = null;
            this.DataSerials.FocusedChanged += new System.EventHandler(this.DataSerials_FocusedChanged);
            // 
            // DataSerialsHeader
            // 
            this.DataSerialsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataSerialsHeader.DataRepeater = this.DataSerials;
            this.DataSerialsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataSerialsHeader.Location = new System.Drawing.Point(16, 211);
            this.DataSerialsHeader.Name = "DataSerialsHeader";
            this.DataSerialsHeader.Size = new System.Drawing.Size(851, 35);
            this.DataSerialsHeader.TabIndex = 42;
            // 
            // ScrollBar
            // 
            this.ScrollBar.Location = new System.Drawing.Point(867, 246);
            this.ScrollBar.Maximum = 1;
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(35, 87);
            this.ScrollBar.SmallChange = 22;
            this.ScrollBar.TabIndex = 21;
            this.ScrollBar.TabStop = false;
            this.ScrollBar.Text = "ScrollBar";
            this.ScrollBar.Value = 0;
            // 
            // TextSerial
            // 
            this.TextSerial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSerial.AutoClickButtonOnTabPress = null;
            this.TextSerial.Caption = "Serial Number";
            this.TextSerial.CustomEventHandler = null;
            this.TextSerial.CustomLabel = "Serial Number";
            this.TextSerial.CustomValue = null;
            this.TextSerial.IsCustomControl = false;
            this.TextSerial.LabelWidth = 300;
            this.TextSerial.Location = new System.Drawing.Point(16, 133);
            this.TextSerial.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextSerial.MaxLength = 32767;
            this.TextSerial.Name = "TextSerial";
            this.TextSerial.PasswordChar = '\0';
            this.TextSerial.ReadOnly = false;
            this.TextSerial.Size = new System.Drawing.Size(454, 35);
            this.TextSerial.TabIndex = 13;
            this.TextSerial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextSerial.UoM = null;
            this.TextSerial.Value = null;
            this.TextSerial.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextSerial_TextBoxValidating);
            // 
            // TextCompletedTotalQuantity
            // 
            this.TextCompletedTotalQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextCompletedTotalQuantity.Caption = "Of";
            this.TextCompletedTotalQuantity.CustomLabel = "Of";
            this.TextCompletedTotalQuantity.CustomValue = null;
            this.TextCompletedTotalQuantity.IsCustomControl = false;
            this.TextCompletedTotalQuantity.LabelWidth = 80;
            this.TextCompletedTotalQuantity.Location = new System.Drawing.Point(532, 337);
            this.TextCompletedTotalQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextCompletedTotalQuantity.Name = "TextCompletedTotalQuantity";
            this.TextCompletedTotalQuantity.Size = new System.Drawing.Size(280, 35);
            this.TextCompletedTotalQuantity.TabIndex = 23;
            this.TextCompletedTotalQuantity.TabStop = false;
            this.TextCompletedTotalQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCompletedTotalQuantity.UoM = null;
            this.TextCompletedTotalQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextCompletedTotalQuantity.Value = null;
            this.TextCompletedTotalQuantity.ValueType = BXMobileClientFramework.Utilities.Types.DecimalNumber;
            // 
            // TextCompletedQuantity
            // 
            this.TextCompletedQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextCompletedQuantity.Caption = "Quantity";
            this.TextCompletedQuantity.CustomLabel = "Quantity";
            this.TextCompletedQuantity.CustomValue = null;
            this.TextCompletedQuantity.IsCustomControl = false;
            this.TextCompletedQuantity.LabelWidth = 300;
            this.TextCompletedQuantity.Location = new System.Drawing.Point(16, 336);
            this.TextCompletedQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextCompletedQuantity.Name = "TextCompletedQuantity";
            this.TextCompletedQuantity.Size = new System.Drawing.Size(500, 35);
            this.TextCompletedQuantity.TabIndex = 22;
            this.TextCompletedQuantity.TabStop = false;
            this.TextCompletedQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCompletedQuantity.UoM = null;
            this.TextCompletedQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextCompletedQuantity.Value = null;
            this.TextCompletedQuantity.ValueType = BXMobileClientFramework.Utilities.Types.DecimalNumber;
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
            this.TextOperation.Size = new System.Drawing.Size(886, 35);
            this.TextOperation.TabIndex = 25;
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
            this.TextProductionOrder.Size = new System.Drawing.Size(664, 35);
            this.TextProductionOrder.TabIndex = 24;
            this.TextProductionOrder.TabStop = false;
            this.TextProductionOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextProductionOrder.UoM = null;
            this.TextProductionOrder.Value = null;
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonDelete.CustomEventHandler = null;
            this.ButtonDelete.CustomLabel = "Delete";
            this.ButtonDelete.CustomValue = null;
            this.ButtonDelete.HotKey = System.Windows.Forms.Keys.F8;
            this.ButtonDelete.IsCustomControl = false;
            this.ButtonDelete.Location = new System.Drawing.Point(702, 430);
            this.ButtonDelete.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(200, 50);
            this.ButtonDelete.TabIndex = 17;
            this.ButtonDelete.Text = "Delete";
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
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
            this.ButtonCancel.TabIndex = 16;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonRejected
            // 
            this.ButtonRejected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonRejected.CustomEventHandler = null;
            this.ButtonRejected.CustomLabel = "Rejected";
            this.ButtonRejected.CustomValue = null;
            this.ButtonRejected.HotKey = System.Windows.Forms.Keys.F3;
            this.ButtonRejected.IsCustomControl = false;
            this.ButtonRejected.Location = new System.Drawing.Point(448, 430);
            this.ButtonRejected.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonRejected.Name = "ButtonRejected";
            this.ButtonRejected.Size = new System.Drawing.Size(200, 50);
            this.ButtonRejected.TabIndex = 26;
            this.ButtonRejected.Text = "Rejected";
            this.ButtonRejected.Click += new System.EventHandler(this.ButtonRejected_Click);
            // 
            // TextUoM
            // 
            this.TextUoM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextUoM.Caption = "UoM";
            this.TextUoM.CustomLabel = "UoM";
            this.TextUoM.CustomValue = null;
            this.TextUoM.IsCustomControl = false;
            this.TextUoM.LabelWidth = 100;
            this.TextUoM.Location = new System.Drawing.Point(696, 16);
            this.TextUoM.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextUoM.Name = "TextUoM";
            this.TextUoM.Size = new System.Drawing.Size(206, 35);
            this.TextUoM.TabIndex = 48;
            this.TextUoM.TabStop = false;
            this.TextUoM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextUoM.UoM = null;
            this.TextUoM.Value = null;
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
            this.TextBinLocation.Location = new System.Drawing.Point(486, 94);
            this.TextBinLocation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBinLocation.MaxLength = 32767;
            this.TextBinLocation.Name = "TextBinLocation";
            this.TextBinLocation.PasswordChar = '\0';
            this.TextBinLocation.ReadOnly = false;
            this.TextBinLocation.Size = new System.Drawing.Size(416, 35);
            this.TextBinLocation.TabIndex = 47;
            this.TextBinLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBinLocation.UoM = null;
            this.TextBinLocation.Value = null;
            this.TextBinLocation.CFLClick += new System.EventHandler(this.TextBinLocation_CFLClick);
            this.TextBinLocation.Validating += new System.ComponentModel.CancelEventHandler(this.TextBinLocation_Validating);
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
            this.TextItem.Size = new System.Drawing.Size(454, 35);
            this.TextItem.TabIndex = 46;
            this.TextItem.TabStop = false;
            this.TextItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextItem.UoM = null;
            this.TextItem.Value = null;
            // 
            // TextUser1
            // 
            this.TextUser1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextUser1.AutoClickButtonOnTabPress = null;
            this.TextUser1.Caption = "User 1";
            this.TextUser1.CustomEventHandler = null;
            this.TextUser1.CustomLabel = "User 1";
            this.TextUser1.CustomValue = null;
            this.TextUser1.IsCustomControl = false;
            this.TextUser1.LabelWidth = 300;
            this.TextUser1.Location = new System.Drawing.Point(486, 133);
            this.TextUser1.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextUser1.MaxLength = 32767;
            this.TextUser1.Name = "TextUser1";
            this.TextUser1.PasswordChar = '\0';
            this.TextUser1.ReadOnly = false;
            this.TextUser1.Size = new System.Drawing.Size(416, 35);
            this.TextUser1.TabIndex = 49;
            this.TextUser1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextUser1.UoM = null;
            this.TextUser1.Value = null;
            this.TextUser1.Validating += new System.ComponentModel.CancelEventHandler(this.TextUser1_Validating);
            // 
            // TextUser2
            // 
            this.TextUser2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextUser2.AutoClickButtonOnTabPress = null;
            this.TextUser2.Caption = "User 2";
            this.TextUser2.CustomEventHandler = null;
            this.TextUser2.CustomLabel = "User 2";
            this.TextUser2.CustomValue = null;
            this.TextUser2.IsCustomControl = false;
            this.TextUser2.LabelWidth = 300;
            this.TextUser2.Location = new System.Drawing.Point(486, 172);
            this.TextUser2.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextUser2.MaxLength = 32767;
            this.TextUser2.Name = "TextUser2";
            this.TextUser2.PasswordChar = '\0';
            this.TextUser2.ReadOnly = false;
            this.TextUser2.Size = new System.Drawing.Size(416, 35);
            this.TextUser2.TabIndex = 50;
            this.TextUser2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextUser2.UoM = null;
            this.TextUser2.Value = null;
            this.TextUser2.Validating += new System.ComponentModel.CancelEventHandler(this.TextUser2_Validating);
            // 
            // ProductSerialNumbersAdvScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Product Serial Numbers";
            this.Controls.Add(this.TextUser2);
            this.Controls.Add(this.TextUser1);
            this.Controls.Add(this.TextUoM);
            this.Controls.Add(this.TextBinLocation);
            this.Controls.Add(this.TextItem);
            this.Controls.Add(this.DataSerialsHeader);
            this.Controls.Add(this.ButtonRejected);
            this.Controls.Add(this.ButtonCancel);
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
            this.Controls.Add(this.DataSerials);
            this.Controls.Add(this.TextSerial);
            this.FocusedControlOnActivate = this.TextSerial;
            this.Name = "ProductSerialNumbersAdvScreen";
            this.Size = new System.Drawing.Size(920, 500);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region IBXPPSMobilePDCScreenBase Members

        /// <summary>
        /// Lets code that holds only the interface close the screen through ScreenBase.
        /// </summary>
        void PeltaLio.Screens.IBXPPSMobilePDCScreenBase.Close()
        {
            base.Close();
        }

        /// <summary>
        /// Returns the runtime type of this screen, as seen through ScreenBase.
        /// </summary>
        Type PeltaLio.Screens.IBXPPSMobilePDCScreenBase.GetType()
        {
            return base.GetType();
        }

        #endregion

        #region IMScreenServices Members

        /// <summary>
        /// These four properties forward to the ScreenBase members of the same name, so values set
        /// through the interface and through the base class are one and the same.
        /// </summary>
        AppLogicBaseInterfaces.ScreenMode AppLogicBaseInterfaces.IMScreenServices.ScreenMode
        {
            get
            {
                return base.ScreenMode;
            }
            set
            {
                base.ScreenMode = value;
            }
        }

        AppLogicBaseInterfaces.ScreenState AppLogicBaseInterfaces.IMScreenServices.ScreenState
        {
            get
            {
                return base.ScreenState;
            }
            set
            {
                base.ScreenState = value;
            }
        }

        int AppLogicBaseInterfaces.IMScreenServices.IdleTimeoutInSeconds
        {
            get
            {
                return base.IdleTimeoutInSeconds;
            }
            set
            {
                base.IdleTimeoutInSeconds = value;
            }
        }

        int AppLogicBaseInterfaces.IMScreenServices.ScreenTimeoutInSeconds
        {
            get
            {
                return base.ScreenTimeoutInSeconds;
            }
            set
            {
                base.ScreenTimeoutInSeconds = value;
            }
        }

        #endregion
	} 
} 
