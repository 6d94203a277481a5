/*
 * Shows the by-product entry screen for a production booking. User actions such as product entry,
 * Add, Update, Done, Cancel and bin location entry or choice are passed to an events object from
 * AppLogic. That object calls back through the public methods to fill fields, move focus, bind the
 * product list and close the screen. The events object is fetched in the constructor, so it exists
 * before OnScreenLoad calls OnLoad. Each product's completion text is computed before the list is
 * bound, because the list shows that text rather than the raw quantities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BXMobileClientFramework;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using VelviVan;
using BXPPSMobilePDCServices;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class ByProductsScreen : BXMobileClientFramework.UI.ScreenBase, IByProductsScreen
    {
        private IByProductsEvents ScreenEvents { get; set; }
        public ByProductsScreen()
        {
            InitializeComponent();
            // Passes this screen so the events object can call back through the IByProductsScreen
            // methods.
            ScreenEvents = AppLogic.Me.GetByProductsEvents(this);
        }

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            // The hidden panel is the row template the list repeats for each product; its elements
            // bind to ProductCode, ProductName, BinLocationName and UICompletedQuantity.
            DataProducts.Visualizer = PanelVisualizer;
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

        private void TextProduct_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // Runs on every validation of the box, so leaving the field passes on its current
            // text, even when it is empty.
            ScreenEvents.OnTextProductScanned(TextProduct.Text);
        }

        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            // An empty quantity box is sent as zero, and the bin location is looked up from the
            // box's current text. The list is then redrawn so a changed product shows its new
            // values.
            ScreenEvents.OnUpdateSelectedItem(TextQuantity.Value == null ? 0 : (decimal)TextQuantity.Value, ScreenEvents.GetBinLocationByCode(TextBinLocation.Text));
            DataProducts.Invalidate();
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnAddSelectedItem(TextQuantity.Value == null ? 0 : (decimal)TextQuantity.Value, ScreenEvents.GetBinLocationByCode(TextBinLocation.Text));
            DataProducts.Invalidate();
        }

        public void SelectProduct(PDCProduct product)
        {
            DataProducts.FocusedItem = product;
        }

        private void DataProducts_FocusedChanged(object sender, EventArgs e)
        {
            // When the focused item is not a PDCProduct, or nothing is focused, null is passed on.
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

        public void DisableControlsInViewMode()
        {
            // Only the entry fields and Add are disabled; Update, Done and Cancel stay enabled.
            TextProduct.Enabled = false;
            TextQuantity.Enabled = false;
            TextBinLocation.Enabled = false;
            ButtonAdd.Enabled = false;
        }

        public void RefreshByProductQuantity(PDCProduct prod)
        {
            // Builds the list's quantity column from two formatted strings: the completed quantity
            // alone and the planned quantity with the inventory UoM on its right.
            prod.UICompletedQuantity = L.QuantityOfPlannedFormat(Utility.DecimalToUIString(prod.CompletedQuantity, Types.Quantity), Utility.DecimalToUIString(prod.PlannedQuantity, Types.Quantity, UoMAlignment.Right, prod.InventoryUoM, false));
        }

        public void SetListDataSource(List<PDCProduct> dataSource)
        {
            // Each product's display text is refreshed before binding, so the list never shows a
            // stale or empty quantity column.
            foreach (var prod in dataSource)
                RefreshByProductQuantity(prod);
            DataProducts.DataSource = dataSource;
        }

        public void SetInformationTextBoxes(PDCBooking pdcBooking)
        {
            // Joins "#", the order document number, and the product code with its name.
            TextProductionOrder.Value = "#" + Utility.ToUIString(pdcBooking.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);
            TextOperation.Value = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " + pdcBooking.OperationName);
            // With no main product, the UoM box keeps whatever value it already had.
            if (pdcBooking.MainProduct != null)
                TextUoM.Value = pdcBooking.MainProduct.InventoryUoM;
        }
        public void SetBinLocationEditable(bool isEditable)
        {
            TextBinLocation.Enabled = isEditable;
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

        private void TextBinLocation_Validating(object sender, CancelEventArgs e)
        {
            ScreenEvents.OnBinLocationValidate(TextBinLocation.Text);
        }

        public void OnItemReceivedFromChooser(string id, object item)
        {
            // The code is written to the box only when validation accepts it. Value and Text are
            // both set, so the box holds the code and also shows it.
            if (ScreenEvents.OnBinLocationValidate((item as BinLocation).BinLocationCode))
                TextBinLocation.Value = TextBinLocation.Text = (item as BinLocation).BinLocationCode;
        }

        public void SetUoMText(string uom)
        {
            TextUoM.Text = uom;
        }

        public List<PDCProduct> GetListDataSource()
        {
            // This cast expects the list bound through SetListDataSource; if nothing was bound, it
            // returns null.
            return (List<PDCProduct>)DataProducts.DataSource;
        }
    }
}
