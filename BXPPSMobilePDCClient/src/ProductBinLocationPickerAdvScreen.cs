/*
 * A screen for picking bin locations for a product in a production booking: header fields show the
 * order, operation, item and unit of measure, and the user enters a bin location and quantity
 * while a list shows the chosen bin locations. Every button, list focus change and field
 * validation is forwarded to the events object obtained in the constructor. That object then
 * drives the view through the public methods here, which fill the list, add or remove rows, set
 * fields and update the quantity totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BXMobileClientFramework;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;

using PeltaLio;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class ProductBinLocationPickerAdvScreen : ScreenBase, IProductBinLocationPickerAdvScreen
    {
        /// <summary>
        /// Set once in the constructor and used by every handler and lifecycle override below.
        /// </summary>
        private IProductBinLocationPickerAdvEvents ScreenEvents { get; set; }

        public ProductBinLocationPickerAdvScreen()
        {
            InitializeComponent();

            // The events object receives this screen, so it is created after InitializeComponent
            // has built the controls it may touch.
            this.ScreenEvents = AppLogic.Me.GetProductBinLocationPickerAdvEvents(this);
        }

        #region ScreenBase implementation

        public override void OnScreenLoad()
        {
            this.ScreenEvents.OnLoad();
            // The designer leaves Visualizer unset and header captions off; both are applied only
            // after the events object's OnLoad has run.
            this.DataBinLocations.Visualizer = this.PanelVisualizer;
            this.DataBinLocations.ShowHeaderCaptions = true;
        }

        public override void OnScreenUnload()
        {
            this.ScreenEvents.OnUnload();
        }

        public override void OnScreenActivate()
        {
        }

        public override void OnTimeOut()
        {
            this.ScreenEvents.OnTimeOut();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (this.DataBinLocations != null)
            {
                // Places the quantity column at half the list width, e.g. a width of 932 gives
                // Left 466. The null check covers resizes before the list exists.
                this.DataRepeaterQuantityField.Left = this.DataBinLocations.Width / 2;
            }
        }
        #endregion

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes directly without notifying the events object, whereas Done leaves any
            // closing to it through CloseScreen.
            this.Close();
        }

        private void ButtonDone_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnProcessSelectedBinLocations();
        }

        public void UpdateQuantityFields(int selectedQuantity, int totalQuantity, string uom)
        {
            this.TextQuantity.Value = selectedQuantity;
            this.TextTotalQuantity.Value = totalQuantity;

            this.TextQuantity.UoM = uom;
            this.TextTotalQuantity.UoM = uom;

            // Repaints the list so its rows reflect the new totals.
            this.DataBinLocations.Invalidate();
        }

        public void CloseScreen()
        {
            this.Close();
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnDeletePressed();
        }

        public void DisableControlsInViewMode()
        {
            // TextQuantity is a static display, so disabling it here only changes its look.
            this.TextBinLocation.Enabled = false;
            this.TextQuantity.Enabled = false;
            this.TextSelectedQuantity.Enabled = false;
            this.ButtonDelete.Enabled = false;
        }

        public void SetListDataSource(List<PDCBinLocation> binLocations)
        {
            this.DataBinLocations.DataSource = binLocations;
        }

        public void SetInformationTextBoxes(PDCProduct currentProduct, PDCBooking pdcBooking)
        {
            // Both arguments are dereferenced, so neither may be null.
            this.TextItem.Text = Utility.AddDetailsToText(currentProduct.ProductCode, currentProduct.ProductName);
            this.TextProductionOrder.Value = "#" + Utility.ToUIString(pdcBooking.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);
            this.TextOperation.Value = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " + pdcBooking.OperationName);
            this.TextUoM.Value = currentProduct.InventoryUoM;
        }

        private void DataSerials_FocusedChanged(object sender, EventArgs e)
        {
            // The as cast yields null when no row is focused or the item is not a PDCBinLocation,
            // and that null is passed on.
            this.ScreenEvents.OnSelectBinLocation(this.DataBinLocations.FocusedItem as PDCBinLocation);
        }

        public void SetUoMText(string mainProductUoM)
        {
            this.TextUoM.Text = mainProductUoM;
        }

        private void TextBinLocation_CFLClick(object sender, EventArgs e)
        {
            this.ScreenEvents.OnBinLocationCFLClicked();
        }

        private void TextBinLocation_Validating(object sender, CancelEventArgs e)
        {
            // An empty quantity field is sent as 0 together with the typed bin location code.
            this.ScreenEvents.OnBinLocationScanned(this.TextBinLocation.Text, this.TextSelectedQuantity.Value == null ? 0 : (decimal)this.TextSelectedQuantity.Value);
        }

        public void SetBinLocation(string binLocation)
        {
            this.TextBinLocation.Text = binLocation;
        }

        public BinLocation GetBinLocation()
        {
            return this.ScreenEvents.GetBinLocationByCode(this.TextBinLocation.Text);
        }

        public void OnItemReceivedFromChooser(string id, object item)
        {
            // The item must be a BinLocation. Text and Value are set only if the events object
            // accepts its code.
            if (this.ScreenEvents.OnBinLocationValidate((item as BinLocation).BinLocationCode))
                this.TextBinLocation.Value = this.TextBinLocation.Text = (item as BinLocation).BinLocationCode;
        }

        public void SetQuantityField(decimal quantity)
        {
            this.TextSelectedQuantity.Value = quantity;
        }

        public void SelectBinLocation(PDCBinLocation item)
        {
            // Focuses the row in the list, then notifies the events object directly with the same
            // item.
            this.DataBinLocations.FocusedItem = item;
            this.ScreenEvents.OnSelectBinLocation(item);
        }

        private void TextSelectedQuantity_Validating(object sender, CancelEventArgs e)
        {
            // An empty quantity is reported as 0.
            this.ScreenEvents.OnQuantityChanged(this.TextSelectedQuantity.Value == null ? 0 : (decimal)this.TextSelectedQuantity.Value);
        }

        public void ClearBinLocationField()
        {
            // Only the displayed text is cleared; the field's Value is left as it was.
            this.TextBinLocation.Text = "";
        }

        public void RemoveBinLocationItem(PDCBinLocation item)
        {
            this.DataBinLocations.RemoveItem(item);
        }

        public void AddBinLocationItem(PDCBinLocation newPDCBinLocation)
        {
            this.DataBinLocations.InsertItem(newPDCBinLocation);
        }
    }
}
