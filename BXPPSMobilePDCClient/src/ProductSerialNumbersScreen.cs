/*
 * A production-booking screen for scanning serial numbers. It forwards each user action to an
 * IProductSerialNumbersEvents handler fetched from AppLogic in the constructor. That handler calls
 * back through the public methods here to update the list, quantities, captions and focus. The
 * list shows the List<PDCSerialBatch> passed to SetListDataSource. AddSerialNumberItem and
 * RemoveSerialNumberItem never change that list; they only move focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using AppLogicBaseInterfaces;
using BXPPSMobilePDCData;
using BxServiceCommon.Data;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class ProductSerialNumbersScreen : ScreenBase, IProductSerialNumbersScreen
    {
        #region Private Properties

        private IProductSerialNumbersEvents ScreenEvents { get; set; }

        #endregion

        #region Screen Lifecycle Methods

        public ProductSerialNumbersScreen()
        {
            InitializeComponent();

            // The handler receives this screen so it can call back; every handler below
            // dereferences ScreenEvents, so it must be set here before any event fires.
            ScreenEvents = AppLogic.Me.GetIProductSerialNumbersEvents(this);
        }

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();

            // PanelVisualizer is hidden in the designer and serves as the row template, with
            // elements bound to SerialBatchNumber and UI_RejectedString.
            DataSerials.Visualizer = PanelVisualizer;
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

        #region Control Event Handlers

        private void TextSerial_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // The field's current text is reported on validation, even when empty, and e.Cancel is
            // never set, so focus can always leave the field.
            ScreenEvents.OnSerialNumberScanned(TextSerial.Text);
        }

        private void ButtonDone_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDonePressed();
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDeletePressed();
        }

        private void DataSerials_FocusedChanged(object sender, EventArgs e)
        {
            // The as-cast yields null when nothing is focused or the item is not a PDCSerialBatch,
            // and null is passed on as is.
            ScreenEvents.OnSelectedSerialNumberChanged(DataSerials.FocusedItem as PDCSerialBatch);
        }

        #endregion

        #region Screen Event Handlers

        public void ClearSerialNumberField()
        {
            TextSerial.Text = "";
        }

        public void FocusOnSerialNumberField()
        {
            TextSerial.Focus();
        }

        public void UpdateQuantityFields(int completedQuantity, int totalCompletedQuantity, int rejectedQuantity, int totalRejectedQuantity, string uom)
        {
            // All four boxes share the single uom argument.
            TextCompletedTotalQuantity.Value = totalCompletedQuantity;
            TextCompletedQuantity.Value = completedQuantity;
            TextRejectedQuantity.Value = rejectedQuantity;
            TextRejectedTotalQuantity.Value = totalRejectedQuantity;

            TextCompletedTotalQuantity.UoM = uom;
            TextCompletedQuantity.UoM = uom;
            TextRejectedQuantity.UoM = uom;
            TextRejectedTotalQuantity.UoM = uom;
        }

        public void SelectSerialBatchItem(PDCSerialBatch item)
        {
            DataSerials.FocusedItem = item;
        }

        public void CloseScreen()
        {
            Close();
        }

        public void AddSerialNumberItem(PDCSerialBatch item)
        {
            DataSerials.FocusedItem = item;
        }

        public void RemoveSerialNumberItem(PDCSerialBatch SelectedSerialItem)
        {
            // Focus moves to the first remaining row, or to null when the list is now empty.
            DataSerials.FocusedItem = DataSerials.DataSource.Count > 0 ? DataSerials.DataSource[0] : null;
        }

        public void RefreshSerialNumberItem(PDCSerialBatch SelectedSerialItem)
        {
            // Only repaints the rows so changed bound fields are redrawn; the data source is not
            // reassigned.
            DataSerials.Invalidate();
        }

        #endregion

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        #region Private Extension Event Handlers

        private void ButtonRejected_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnRejectPressed();
        }

        #endregion

        #region Public Extension Methods

        public void DisableControlsInViewMode()
        {
            TextSerial.Enabled = false;
            ButtonDelete.Enabled = false;
            ButtonRejected.Enabled = false;
        }

        public void SetListDataSource(List<PDCSerialBatch> dataSource)
        {
            DataSerials.DataSource = dataSource;
        }

        public void SetInformationTextBoxes(PDCBooking pdcBooking)
        {

            // For document number 1234 the text starts "#1234 ", followed by whatever
            // AddDetailsToText builds from the product code and name.
            TextProductionOrder.Value = "#" + Utility.ToUIString(pdcBooking.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);
            // The second argument joins code and name with " - ", for example "OP10 - Drilling".
            TextOperation.Value = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " + pdcBooking.OperationName);
        }

        #endregion
    }
}
