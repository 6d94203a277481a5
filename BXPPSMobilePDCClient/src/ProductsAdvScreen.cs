/*
 * A screen lists PDCProduct rows in a data repeater, with header fields for the production order,
 * operation and unit of measure, and input fields for product code, quantity, rejected quantity
 * and either a bin location or an SSCC. Each user action is handed to an IProductsAdvEvents object
 * that the constructor obtains from AppLogic.Me for this screen. That object drives the screen
 * back through the public setters, such as SetListDataSource, SetInformationTextBoxes and
 * ShowOrHidePmxFields. OnResize lays the text boxes out in two columns and the repeater in
 * quarter-width columns, showing the bin location column or the SSCC column depending on
 * TextBinLocation.Visible.
 */
using BXMobileClientFramework;
using BXMobileClientFramework.ApplicationSDK.WinForms;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.Server.DI;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using VelviVan;
using BxServiceCommon.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BXPPSMobilePDCClient.Screens
{
    public class ProductsAdvScreen : ScreenBase, IProductsAdvScreen, IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
    {
        /// <summary>
        /// Receives every forwarded user action and answers lookups; assigned once in the
        /// constructor and used by all handlers and lookups afterwards.
        /// </summary>
        private IProductsAdvEvents ScreenEvents { get; set; }

        private IContainer components = null;

        public ProductsAdvScreen()
        {
            // Controls are created before the events object is obtained, so anything it touches on
            // this screen already exists.
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetProductsAdvEvents(this);
        }

        #region AN Screen Handling

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();

            // The hidden panel holds the value elements whose DataField names pick the PDCProduct
            // properties shown in each row.
            DataProducts.Visualizer = PanelVisualizer;
            DataProducts.ShowHeaderCaptions = true;
            // The button takes the bin location field's visibility as it stands after OnLoad;
            // ShowOrHidePmxFields does not change the button later.
            ButtonBinLocation.Visible = TextBinLocation.Visible;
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

        #endregion

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);


            // Fields stay null until InitializeComponent runs, so a resize raised before that is
            // skipped.
            if (TextOperation != null)
            {
                // Left-column fields and right-column fields get half the operation row's width;
                // e.g. a width of 1241 with no right padding gives 620 each (integer division).
                TextQuantity.Width = 
                TextRejectedQuantity.Width = 
                TextProduct.Width = 
                TextBinLocation.Width = 
                TextSSCC.Width= TextOperation.Width / 2 - TextOperation.Padding.Right;

                // The right column starts after the left field plus the gap; with left 16, width
                // 620 and no padding it starts at 636.
                TextBinLocation.Left = 
                TextSSCC.Left =
                TextRejectedQuantity.Left = TextOperation.Left + TextProduct.Width + TextOperation.Padding.Right;
            }

            if (DataProducts != null)
            {
                // Columns are placed at quarter points of the repeater; at width 1206 the name
                // starts at 301, the middle column at 603 and the quantity at 904 (1206 * 3 / 4
                // rounded down).
                DataRepeaterProductName.Left = DataProducts.Width / 4;
                DataRepeaterCompletedQuantity.Left = DataProducts.Width * 3 / 4;
                DataRepeaterProductCode.Width = DataRepeaterProductName.Left + DataRepeaterProductName.Padding.Left - DataRepeaterProductCode.Left;

                if (TextBinLocation.Visible)
                {
                    // The unused column is parked at -1000, outside the visible row, rather than
                    // hidden, and the bin location column takes the middle quarter.
                    DataRepeaterSSCC.Left = -1000;
                    DataRepeaterBinLocationName.Left = DataProducts.Width * 2 / 4;
                    DataRepeaterProductName.Width = DataRepeaterBinLocationName.Left + DataRepeaterBinLocationName.Padding.Left - DataRepeaterProductName.Left;
                    DataRepeaterBinLocationName.Width = DataRepeaterCompletedQuantity.Left + DataRepeaterCompletedQuantity.Padding.Left - DataRepeaterBinLocationName.Left;
                }
                else
                {
                    // SSCC mode: the bin location column is parked off-screen and the SSCC column
                    // fills the space between name and quantity.
                    DataRepeaterBinLocationName.Left = -1000;
                    DataRepeaterSSCC.Left = DataProducts.Width * 2 / 4;
                    DataRepeaterProductName.Width = DataRepeaterSSCC.Left + DataRepeaterSSCC.Padding.Left - DataRepeaterProductName.Left;
                    DataRepeaterSSCC.Width = DataRepeaterCompletedQuantity.Left + DataRepeaterCompletedQuantity.Padding.Left - DataRepeaterSSCC.Left;
                }

            }
        }

        /// <summary>
        /// Both elements share the same designer position; OnResize moves whichever one is not in
        /// use off the row.
        /// </summary>
        BxDataRepeaterValueElement DataRepeaterSSCC;
        BxDataRepeaterValueElement DataRepeaterBinLocationName;

        #region New Handling
        private BxLabelledStaticTextBox TextProductionOrder;
        private BxLabelledStaticTextBox TextOperation;
        private BxLabelledTextBox TextProduct;
        private BxLabelledTextBox TextQuantity;
        private BxLabelledTextBox TextRejectedQuantity;
        private BxVScrollBar ScrollBar;
        private Panel PanelVisualizer;
        private BxDataRepeaterValueElement DataRepeaterCompletedQuantity;
        private BxDataRepeaterValueElement DataRepeaterProductName;
        private BxDataRepeaterValueElement DataRepeaterProductCode;
        private BxDataRepeater DataProducts;
        private BxButton ButtonDone;
        private BxButton ButtonCancel;
        private BxDataRepeaterHeader DataProductsHeader;
        private BxLabelledStaticTextBox TextUoM;
        private BxLabelledTextBox TextBinLocation;
        private BxButton ButtonSerialBatch;
        private BxButton ButtonBinLocation;

        private void TextProduct_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ScreenEvents.OnTextProductScanned(TextProduct.Text);
        }

        public void SelectProduct(PDCProduct product)
        {
            DataProducts.FocusedItem = product;
        }

        private void DataProducts_FocusedChanged(object sender, EventArgs e)
        {
            // The "as" cast yields null when nothing is focused or the focused item is not a
            // PDCProduct, and that null is passed on.
            ScreenEvents.OnFocusedProductChanged(DataProducts.FocusedItem as PDCProduct);
        }

        public void ClearProductCodeField()
        {
            TextProduct.Text = "";
        }

        public void FocusOnProductCodeField()
        {
            TextProduct.Focus();
        }

        public void ClearQuantityField()
        {
            TextQuantity.Value = null;
        }

        public void FocusOnQuantityfield()
        {
            TextQuantity.Focus();
        }
        
        public void UpdateProductsOnScreen()
        {
            DataProducts.Invalidate();
        }

        public void AddProductToPDCBooking(PDCProduct newProduct)
        {
            DataProducts.Invalidate();
        }

        private void ButtonDone_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDonePressed();
        }

        public void SetProductCodeField(string itemCode)
        {
            TextProduct.Text = itemCode;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        public void CloseScreen()
        {
            Close();
        }

		/// <summary>
		/// Only the input fields and the Serial / Batch and Bin Location buttons are disabled; Done
		/// and Cancel stay usable.
		/// </summary>
		public void DisableControlsInViewMode()
        {
            TextProduct.Enabled = false;
            TextQuantity.Enabled = false;
            TextRejectedQuantity.Enabled = false;
            TextBinLocation.Enabled = false;
            TextSSCC.Enabled = false;
            ButtonSerialBatch.Enabled = false;
            ButtonBinLocation.Enabled = false;
        }

        public void RefreshByProductQuantity(PDCProduct prod)
        {
            // Builds the text bound to the quantity column: completed plus rejected against
            // planned, e.g. completed 8 and rejected 2 with planned 20 pass 10 and 20 (with the
            // inventory UoM) to the format.
            prod.UICompletedQuantity = L.QuantityOfPlannedFormat(Utility.DecimalToUIString(prod.CompletedQuantity + prod.RejectedQuantity, Types.Quantity), Utility.DecimalToUIString(prod.PlannedQuantity, Types.Quantity, UoMAlignment.Left, prod.InventoryUoM, false));
        }

        /// <summary>
        /// A non-null default bin location overwrites every product's bin location; with null, each
        /// product keeps its own. Display quantities are recomputed before the list is bound, and
        /// GetListDataSource returns this same list.
        /// </summary>
        public void SetListDataSource(List<PDCProduct> dataSource, BinLocation defaultBinLocation)
        {
            foreach (PDCProduct product in dataSource)
            {
                if (defaultBinLocation != null)
                {
                    product.BinLocation = defaultBinLocation.InternalNumber;
                    product.BinLocationName = defaultBinLocation.BinLocationCode;
                }
                RefreshByProductQuantity(product);
            }

            DataProducts.DataSource = dataSource;
        }

        public void SetInformationTextBoxes(PDCBooking pdcBooking)
        {
            // Yields "#" plus the document number, then the product code with its name as details.
            TextProductionOrder.Value = "#" + Utility.ToUIString(pdcBooking.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);
            TextOperation.Value = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " + pdcBooking.OperationName);

            // Without a main product the UoM field keeps its previous value.
            if (pdcBooking.MainProduct != null)
                TextUoM.Value = pdcBooking.MainProduct.InventoryUoM;
        }

        public void SetBinLocationEditable(bool isEditable)
        {
            TextBinLocation.Enabled = isEditable;
        }

        public void SetBinLocation(string binLocation)
        {
            TextBinLocation.Text = binLocation;
        }

        public BinLocation GetBinLocation()
        {
            return ScreenEvents.GetBinLocationByCode(TextBinLocation.Text);
        }
        
        private void TextBinLocation_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnBinLocationCFLClicked();
        }

        private void TextBinLocation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BinLocation newBinLocation = GetBinLocation();

            // Empty text is passed on as a scan; non-empty text is rejected only when the lookup
            // returns a bin location with an empty code, so the lookup must return an object, not
            // null. e.Cancel is never set, so focus moves on either way.
            if (!String.IsNullOrEmpty(TextBinLocation.Text) && String.IsNullOrEmpty(newBinLocation.BinLocationCode))
            {
                ScreenEvents.ShowMessageInvalidBinLocationScanned(TextBinLocation.Text);
                return;
            }

            ScreenEvents.OnBinLocationScanned(newBinLocation);
        }

        /// <summary>
        /// Both chooser results are checked through OnBinLocationValidate using their code before
        /// being written to both Value and Text; items of other types are ignored.
        /// </summary>
        public void OnItemReceivedFromChooser(string id, object item)
        {
            if (item is BinLocation)
            {
                if (ScreenEvents.OnBinLocationValidate((item as BinLocation).BinLocationCode))
                {
                    TextBinLocation.Value = TextBinLocation.Text = (item as BinLocation).BinLocationCode;
                }
            }

            if (item is SerialShippingContainer)
            {
                if (ScreenEvents.OnBinLocationValidate((item as SerialShippingContainer).SSCC))
                {
                    TextSSCC.Value = TextSSCC.Text = (item as SerialShippingContainer).SSCC;
                }
            }
        }

        public void SetUoMText(string uom)
        {
            TextUoM.Text = uom;
        }

        private void ButtonSerialBatch_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnSerialBatchPressed();
        }

        public void SetQuantityField(decimal quantity)
        {
            TextQuantity.Value = quantity;
        }

        private void TextQuantity_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty fields count as 0, and both values are always sent together so the logic sees
            // the current pair.
            ScreenEvents.OnQuantityScanned(TextQuantity.Value != null ? (decimal)TextQuantity.Value : 0.0m,
                                           TextRejectedQuantity.Value != null ? (decimal)TextRejectedQuantity.Value : 0.0m);
        }

        private void ButtonBinLocation_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnBinLocationButtonPressed();
        }

        public List<PDCProduct> GetListDataSource()
        {
            // Returns null when no source is bound; a source of another type makes the cast throw.
            return (List<PDCProduct>)DataProducts.DataSource;
        }

        private void TextSSCC_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnSSCCCFLClicked();
        }

        /// <summary>
        /// True selects SSCC mode; OnResize reads TextBinLocation.Visible, so repeater columns
        /// follow on the next resize.
        /// </summary>
        public void ShowOrHidePmxFields(bool show)
        {
            TextSSCC.Visible = show;
            TextBinLocation.Visible = !show;
        }

        public SerialShippingContainer GetSSCC()
        {
            return ScreenEvents.GetSSCCByCode(TextSSCC.Text);
        }

        private void TextSSCC_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Unlike bin location validation, no empty or unknown check happens here; the lookup
            // result goes straight to OnSSCCScanned.
            ScreenEvents.OnSSCCScanned(GetSSCC());
        }

        public void SetSSCC(string sscc)
        {
            TextSSCC.Text = sscc;
        }

        public void SetSerialBatchButtonEnabled(bool isEnabled)
        {
            ButtonSerialBatch.Enabled = isEnabled;
            // The button is hidden as well as disabled, so it takes up no visible space when
            // serial or batch entry is not offered.
            ButtonSerialBatch.Visible = isEnabled;
        }

        public void SetRejectedQuantityField(decimal quantity)
        {
            TextRejectedQuantity.Value = quantity;
        }

        private void TextRejectedQuantity_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Sends the same pair as the quantity handler, so leaving either field reports both
            // current values.
            ScreenEvents.OnQuantityScanned(TextQuantity.Value != null ? (decimal)TextQuantity.Value : 0.0m,
                                           TextRejectedQuantity.Value != null ? (decimal)TextRejectedQuantity.Value : 0.0m);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        BxLabelledTextBox TextSSCC;
        /// <summary>
        /// Designer layout: TextSSCC and TextBinLocation share one position, as do the two middle
        /// repeater elements, relying on only one of each pair being shown. Hot keys are F1 Done,
        /// Escape Cancel, F2 Serial / Batch and F3 Bin Location.
        /// </summary>
        private void InitializeComponent()
        {
            PanelVisualizer = new Panel();
            DataRepeaterSSCC = new BxDataRepeaterValueElement();
            DataRepeaterBinLocationName = new BxDataRepeaterValueElement();
            DataRepeaterCompletedQuantity = new BxDataRepeaterValueElement();
            DataRepeaterProductName = new BxDataRepeaterValueElement();
            DataRepeaterProductCode = new BxDataRepeaterValueElement();
            ButtonBinLocation = new BxButton();
            ButtonSerialBatch = new BxButton();
            TextBinLocation = new BxLabelledTextBox();
            TextUoM = new BxLabelledStaticTextBox();
            DataProductsHeader = new BxDataRepeaterHeader();
            DataProducts = new BxDataRepeater();
            ScrollBar = new BxVScrollBar();
            ButtonCancel = new BxButton();
            ButtonDone = new BxButton();
            TextProduct = new BxLabelledTextBox();
            TextQuantity = new BxLabelledTextBox();
            TextProductionOrder = new BxLabelledStaticTextBox();
            TextOperation = new BxLabelledStaticTextBox();
            TextSSCC = new BxLabelledTextBox();
            TextRejectedQuantity = new BxLabelledTextBox();
            PanelVisualizer.SuspendLayout();
            SuspendLayout();
            // 
            // PanelVisualizer
            // 
            PanelVisualizer.Controls.Add(DataRepeaterSSCC);
            PanelVisualizer.Controls.Add(DataRepeaterBinLocationName);
            PanelVisualizer.Controls.Add(DataRepeaterCompletedQuantity);
            PanelVisualizer.Controls.Add(DataRepeaterProductName);
            PanelVisualizer.Controls.Add(DataRepeaterProductCode);
            PanelVisualizer.Location = new Point(22, 226);
            PanelVisualizer.Name = "PanelVisualizer";
            PanelVisualizer.Size = new Size(1013, 71);
            PanelVisualizer.TabIndex = 13;
            PanelVisualizer.Visible = false;
            // 
            // DataRepeaterSSCC
            // 
            DataRepeaterSSCC.DataField = "SSCC";
            DataRepeaterSSCC.Location = new Point(457, 3);
            DataRepeaterSSCC.Name = "DataRepeaterSSCC";
            DataRepeaterSSCC.Size = new Size(293, 33);
            DataRepeaterSSCC.TabIndex = 23;
            DataRepeaterSSCC.Text = "SSCC";
            DataRepeaterSSCC.UoM = null;
            // 
            // DataRepeaterBinLocationName
            // 
            DataRepeaterBinLocationName.DataField = "BinLocationName";
            DataRepeaterBinLocationName.Location = new Point(457, 3);
            DataRepeaterBinLocationName.Name = "DataRepeaterBinLocationName";
            DataRepeaterBinLocationName.Size = new Size(293, 33);
            DataRepeaterBinLocationName.TabIndex = 22;
            DataRepeaterBinLocationName.Text = "Bin Location";
            DataRepeaterBinLocationName.UoM = null;
            // 
            // DataRepeaterCompletedQuantity
            // 
            DataRepeaterCompletedQuantity.DataField = "UICompletedQuantity";
            DataRepeaterCompletedQuantity.Location = new Point(756, 3);
            DataRepeaterCompletedQuantity.Name = "DataRepeaterCompletedQuantity";
            DataRepeaterCompletedQuantity.Size = new Size(254, 64);
            DataRepeaterCompletedQuantity.TabIndex = 3;
            DataRepeaterCompletedQuantity.Text = "Quantity";
            DataRepeaterCompletedQuantity.UoM = null;
            DataRepeaterCompletedQuantity.UoMAlignment = UoMAlignment.Left;
            // 
            // DataRepeaterProductName
            // 
            DataRepeaterProductName.DataField = "ProductName";
            DataRepeaterProductName.Location = new Point(164, 3);
            DataRepeaterProductName.Name = "DataRepeaterProductName";
            DataRepeaterProductName.Size = new Size(287, 33);
            DataRepeaterProductName.TabIndex = 1;
            DataRepeaterProductName.Text = "Name";
            DataRepeaterProductName.UoM = null;
            // 
            // DataRepeaterProductCode
            // 
            DataRepeaterProductCode.DataField = "ProductCode";
            DataRepeaterProductCode.Location = new Point(3, 3);
            DataRepeaterProductCode.Name = "DataRepeaterProductCode";
            DataRepeaterProductCode.Size = new Size(155, 33);
            DataRepeaterProductCode.TabIndex = 0;
            DataRepeaterProductCode.Text = "Item";
            DataRepeaterProductCode.UoM = null;
            // 
            // ButtonBinLocation
            // 
            ButtonBinLocation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonBinLocation.CustomEventHandler = null;
            ButtonBinLocation.CustomLabel = "Bin Location";
            ButtonBinLocation.CustomValue = null;
            ButtonBinLocation.HotKey = Keys.F3;
            ButtonBinLocation.IsCustomControl = false;
            ButtonBinLocation.Location = new Point(664, 430);
            ButtonBinLocation.Margin = new Padding(0, 16, 16, 4);
            ButtonBinLocation.Name = "ButtonBinLocation";
            ButtonBinLocation.Size = new Size(200, 50);
            ButtonBinLocation.TabIndex = 49;
            ButtonBinLocation.Text = "Bin Location";
            ButtonBinLocation.Click += ButtonBinLocation_Click;
            // 
            // ButtonSerialBatch
            // 
            ButtonSerialBatch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonSerialBatch.CustomEventHandler = null;
            ButtonSerialBatch.CustomLabel = "Serial / Batch";
            ButtonSerialBatch.CustomValue = null;
            ButtonSerialBatch.HotKey = Keys.F2;
            ButtonSerialBatch.IsCustomControl = false;
            ButtonSerialBatch.Location = new Point(448, 430);
            ButtonSerialBatch.Margin = new Padding(0, 16, 16, 4);
            ButtonSerialBatch.Name = "ButtonSerialBatch";
            ButtonSerialBatch.Size = new Size(200, 50);
            ButtonSerialBatch.TabIndex = 48;
            ButtonSerialBatch.Text = "Serial / Batch";
            ButtonSerialBatch.Click += ButtonSerialBatch_Click;
            // 
            // TextBinLocation
            // 
            TextBinLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextBinLocation.AutoClickButtonOnTabPress = null;
            TextBinLocation.Caption = "Bin Location";
            TextBinLocation.CFLButtonEnabled = true;
            TextBinLocation.CustomEventHandler = null;
            TextBinLocation.CustomLabel = "Bin Location";
            TextBinLocation.CustomValue = "";
            TextBinLocation.IsCustomControl = false;
            TextBinLocation.LabelWidth = 300;
            TextBinLocation.Location = new Point(664, 94);
            TextBinLocation.Margin = new Padding(0, 0, 16, 4);
            TextBinLocation.MaxLength = 32767;
            TextBinLocation.Name = "TextBinLocation";
            TextBinLocation.PasswordChar = '\0';
            TextBinLocation.ReadOnly = false;
            TextBinLocation.Size = new Size(593, 35);
            TextBinLocation.TabIndex = 47;
            TextBinLocation.TextAlign = HorizontalAlignment.Left;
            TextBinLocation.UoM = null;
            TextBinLocation.Value = null;
            TextBinLocation.CFLClick += TextBinLocation_CFLClick;
            TextBinLocation.Validating += TextBinLocation_Validating;
            // 
            // TextUoM
            // 
            TextUoM.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TextUoM.Caption = "UoM";
            TextUoM.CustomLabel = "UoM";
            TextUoM.CustomValue = "";
            TextUoM.IsCustomControl = false;
            TextUoM.LabelWidth = 100;
            TextUoM.Location = new Point(1051, 16);
            TextUoM.Margin = new Padding(0, 0, 16, 4);
            TextUoM.Name = "TextUoM";
            TextUoM.Size = new Size(206, 35);
            TextUoM.TabIndex = 46;
            TextUoM.TabStop = false;
            TextUoM.TextAlign = HorizontalAlignment.Right;
            TextUoM.UoM = null;
            TextUoM.Value = null;
            // 
            // DataProductsHeader
            // 
            DataProductsHeader.BackColor = Color.FromArgb(246, 246, 246);
            DataProductsHeader.DataRepeater = DataProducts;
            DataProductsHeader.Font = new Font("Tahoma", 20F, FontStyle.Regular, GraphicsUnit.Point, 238);
            DataProductsHeader.Location = new Point(16, 178);
            DataProductsHeader.Name = "DataProductsHeader";
            DataProductsHeader.Size = new Size(1206, 35);
            DataProductsHeader.TabIndex = 42;
            // 
            // DataProducts
            // 
            DataProducts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataProducts.BackColor = Color.FromArgb(231, 231, 231);
            DataProducts.CustomEventHandler = null;
            DataProducts.CustomInternalDataEventHandler = null;
            DataProducts.CustomLabel = null;
            DataProducts.CustomValue = null;
            DataProducts.DataSource = null;
            DataProducts.DefaultImage = null;
            DataProducts.FocusedIndex = -1;
            DataProducts.FocusedItem = null;
            DataProducts.ForeColor = Color.FromArgb(0, 0, 0);
            DataProducts.HasCustomExternalScreen = false;
            DataProducts.Header = DataProductsHeader;
            DataProducts.IsCustomControl = false;
            DataProducts.Location = new Point(16, 213);
            DataProducts.Name = "DataProducts";
            DataProducts.ScrollBar = ScrollBar;
            DataProducts.SelectedSortingMethod = null;
            DataProducts.SelectedSortingMethodIsAscending = false;
            DataProducts.ShowHeaderCaptions = false;
            DataProducts.Size = new Size(1206, 198);
            DataProducts.SortingMethods = null;
            DataProducts.TabIndex = 11;
            DataProducts.Text = "bxDataRepeater1";
            DataProducts.Visualizer = null;
            DataProducts.FocusedChanged += DataProducts_FocusedChanged;
            // 
            // ScrollBar
            // 
            ScrollBar.Location = new Point(1222, 213);
            ScrollBar.Maximum = 1;
            ScrollBar.Name = "ScrollBar";
            ScrollBar.Size = new Size(35, 198);
            ScrollBar.SmallChange = 22;
            ScrollBar.TabIndex = 14;
            ScrollBar.TabStop = false;
            ScrollBar.Text = "bxVScrollBar1";
            ScrollBar.Value = 0;
            // 
            // ButtonCancel
            // 
            ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonCancel.CustomEventHandler = null;
            ButtonCancel.CustomLabel = "Cancel";
            ButtonCancel.CustomValue = null;
            ButtonCancel.HotKey = Keys.Escape;
            ButtonCancel.IsCustomControl = false;
            ButtonCancel.Location = new Point(232, 430);
            ButtonCancel.Margin = new Padding(0, 16, 16, 4);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new Size(200, 50);
            ButtonCancel.TabIndex = 13;
            ButtonCancel.Text = "Cancel";
            ButtonCancel.Click += ButtonCancel_Click;
            // 
            // ButtonDone
            // 
            ButtonDone.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonDone.CustomEventHandler = null;
            ButtonDone.CustomLabel = "Done";
            ButtonDone.CustomValue = null;
            ButtonDone.HotKey = Keys.F1;
            ButtonDone.IsCustomControl = false;
            ButtonDone.Location = new Point(16, 430);
            ButtonDone.Margin = new Padding(0, 16, 16, 4);
            ButtonDone.Name = "ButtonDone";
            ButtonDone.Size = new Size(200, 50);
            ButtonDone.TabIndex = 12;
            ButtonDone.Text = "Done";
            ButtonDone.Click += ButtonDone_Click;
            // 
            // TextProduct
            // 
            TextProduct.AutoClickButtonOnTabPress = null;
            TextProduct.Caption = "Product";
            TextProduct.CustomEventHandler = null;
            TextProduct.CustomLabel = "Product";
            TextProduct.CustomValue = "";
            TextProduct.IsCustomControl = false;
            TextProduct.LabelWidth = 300;
            TextProduct.Location = new Point(16, 94);
            TextProduct.Margin = new Padding(0, 0, 16, 4);
            TextProduct.MaxLength = 32767;
            TextProduct.Name = "TextProduct";
            TextProduct.PasswordChar = '\0';
            TextProduct.ReadOnly = false;
            TextProduct.Size = new Size(632, 35);
            TextProduct.TabIndex = 8;
            TextProduct.TextAlign = HorizontalAlignment.Left;
            TextProduct.UoM = null;
            TextProduct.Value = null;
            TextProduct.TextBoxValidating += TextProduct_TextBoxValidating;
            // 
            // TextQuantity
            // 
            TextQuantity.AutoClickButtonOnTabPress = null;
            TextQuantity.Caption = "Quantity";
            TextQuantity.CustomEventHandler = null;
            TextQuantity.CustomLabel = "Quantity";
            TextQuantity.CustomValue = "";
            TextQuantity.IsCustomControl = false;
            TextQuantity.LabelWidth = 300;
            TextQuantity.Location = new Point(16, 133);
            TextQuantity.Margin = new Padding(0, 0, 16, 4);
            TextQuantity.MaxLength = 32767;
            TextQuantity.Name = "TextQuantity";
            TextQuantity.PasswordChar = '\0';
            TextQuantity.ReadOnly = false;
            TextQuantity.Size = new Size(632, 35);
            TextQuantity.TabIndex = 9;
            TextQuantity.TextAlign = HorizontalAlignment.Right;
            TextQuantity.UoM = null;
            TextQuantity.Value = null;
            TextQuantity.ValueType = Types.Quantity;
            TextQuantity.TextBoxValidating += TextQuantity_TextBoxValidating;
            // 
            // TextProductionOrder
            // 
            TextProductionOrder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextProductionOrder.Caption = "Production Order";
            TextProductionOrder.CustomLabel = "Production Order";
            TextProductionOrder.CustomValue = "";
            TextProductionOrder.IsCustomControl = false;
            TextProductionOrder.LabelWidth = 300;
            TextProductionOrder.Location = new Point(16, 16);
            TextProductionOrder.Margin = new Padding(0, 0, 16, 4);
            TextProductionOrder.Name = "TextProductionOrder";
            TextProductionOrder.Size = new Size(1019, 35);
            TextProductionOrder.TabIndex = 4;
            TextProductionOrder.TabStop = false;
            TextProductionOrder.TextAlign = HorizontalAlignment.Left;
            TextProductionOrder.UoM = null;
            TextProductionOrder.Value = null;
            // 
            // TextOperation
            // 
            TextOperation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextOperation.Caption = "Operation";
            TextOperation.CustomLabel = "Operation";
            TextOperation.CustomValue = "";
            TextOperation.IsCustomControl = false;
            TextOperation.LabelWidth = 300;
            TextOperation.Location = new Point(16, 55);
            TextOperation.Margin = new Padding(0, 0, 16, 4);
            TextOperation.Name = "TextOperation";
            TextOperation.Size = new Size(1241, 35);
            TextOperation.TabIndex = 5;
            TextOperation.TabStop = false;
            TextOperation.TextAlign = HorizontalAlignment.Left;
            TextOperation.UoM = null;
            TextOperation.Value = null;
            // 
            // TextSSCC
            // 
            TextSSCC.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextSSCC.AutoClickButtonOnTabPress = null;
            TextSSCC.Caption = "SSCC";
            TextSSCC.CFLButtonEnabled = true;
            TextSSCC.CustomEventHandler = null;
            TextSSCC.CustomLabel = "SSCC";
            TextSSCC.CustomValue = "";
            TextSSCC.IsCustomControl = false;
            TextSSCC.LabelWidth = 300;
            TextSSCC.Location = new Point(664, 94);
            TextSSCC.Margin = new Padding(0, 0, 16, 4);
            TextSSCC.MaxLength = 32767;
            TextSSCC.Name = "TextSSCC";
            TextSSCC.PasswordChar = '\0';
            TextSSCC.ReadOnly = false;
            TextSSCC.Size = new Size(593, 35);
            TextSSCC.TabIndex = 50;
            TextSSCC.TextAlign = HorizontalAlignment.Left;
            TextSSCC.UoM = null;
            TextSSCC.Value = null;
            TextSSCC.CFLClick += TextSSCC_CFLClick;
            TextSSCC.TextBoxValidating += TextSSCC_TextBoxValidating;
            // 
            // TextRejectedQuantity
            // 
            TextRejectedQuantity.Anchor = AnchorStyles.Top;
            TextRejectedQuantity.AutoClickButtonOnTabPress = null;
            TextRejectedQuantity.Caption = "Rejected Quantity";
            TextRejectedQuantity.CustomEventHandler = null;
            TextRejectedQuantity.CustomLabel = "Rejected Quantity";
            TextRejectedQuantity.CustomValue = "";
            TextRejectedQuantity.IsCustomControl = false;
            TextRejectedQuantity.LabelWidth = 300;
            TextRejectedQuantity.Location = new Point(664, 133);
            TextRejectedQuantity.Margin = new Padding(0, 0, 16, 4);
            TextRejectedQuantity.MaxLength = 32767;
            TextRejectedQuantity.Name = "TextRejectedQuantity";
            TextRejectedQuantity.PasswordChar = '\0';
            TextRejectedQuantity.ReadOnly = false;
            TextRejectedQuantity.Size = new Size(593, 35);
            TextRejectedQuantity.TabIndex = 51;
            TextRejectedQuantity.TextAlign = HorizontalAlignment.Right;
            TextRejectedQuantity.UoM = null;
            TextRejectedQuantity.Value = null;
            TextRejectedQuantity.ValueType = Types.Quantity;
            TextRejectedQuantity.TextBoxValidating += TextRejectedQuantity_TextBoxValidating;
            // 
            // ProductsAdvScreen
            // 
            AutoScaleDimensions = new SizeF(15F, 33F);
            AutoScaleMode = AutoScaleMode.Font;
            Caption = "Products";
            Controls.Add(TextRejectedQuantity);
            Controls.Add(TextSSCC);
            Controls.Add(ButtonBinLocation);
            Controls.Add(ButtonSerialBatch);
            Controls.Add(TextBinLocation);
            Controls.Add(TextUoM);
            Controls.Add(DataProductsHeader);
            Controls.Add(ButtonCancel);
            Controls.Add(ButtonDone);
            Controls.Add(ScrollBar);
            Controls.Add(PanelVisualizer);
            Controls.Add(DataProducts);
            Controls.Add(TextProduct);
            Controls.Add(TextQuantity);
            Controls.Add(TextProductionOrder);
            Controls.Add(TextOperation);
            Name = "ProductsAdvScreen";
            ScreenState = AppLogicBaseInterfaces.ScreenState.AppStart;
            Size = new Size(1272, 500);
            PanelVisualizer.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion


        #region ChooserParent Stuff

        Type IBXPPSMobilePDCScreenBase.GetType()
        {
            // Inside the class this call binds to the inherited object.GetType, not to this
            // explicit implementation, so it does not recurse.
            return GetType();
        }

        void PeltaLio.Screens.IBXPPSMobilePDCScreenBase.Close()
        {
            Close();
        }

        #endregion

        #region Screen Services

        AppLogicBaseInterfaces.ScreenMode AppLogicBaseInterfaces.IMScreenServices.ScreenMode
        {
            // Explicit members forward to the ScreenBase properties of the same name; "base." is
            // needed to reach them instead of these members.
            get { return base.ScreenMode; }
            set { base.ScreenMode = value; }
        }

        AppLogicBaseInterfaces.ScreenState AppLogicBaseInterfaces.IMScreenServices.ScreenState
        {
            get { return base.ScreenState; }
            set { base.ScreenState = value; }
        }

        int AppLogicBaseInterfaces.IMScreenServices.IdleTimeoutInSeconds
        {
            get { return base.IdleTimeoutInSeconds; }
            set { base.IdleTimeoutInSeconds = value; }
        }

        int AppLogicBaseInterfaces.IMScreenServices.ScreenTimeoutInSeconds
        {
            get { return base.ScreenTimeoutInSeconds; }
            set { base.ScreenTimeoutInSeconds = value; }
        }

        #endregion
    }
}
