/*
 * Serves as a passive view for entering the batch numbers and quantities booked on a production
 * order operation. The constructor gets an events object from AppLogic, and every user action is
 * passed to it. That object then drives the screen back through the public methods, which set
 * fields, focus, selection and totals. The list of PDCSerialBatch items belongs to the caller and
 * is handed over once through SetListDataSource. After that, the item methods only repaint it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using BXMobileClientFramework.UI;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.Utilities;

using BXPPSMobilePDCData;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class ProductBatchNumbersScreen : ScreenBase, IProductBatchNumbersScreen
    {
        IProductBatchNumbersEvents ScreenEvents { get; set; }

        public ProductBatchNumbersScreen()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the events object gets a screen whose controls
            // already exist.
            ScreenEvents = AppLogic.Me.GetProductBatchNumbersEvents(this);
        }

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            // The hidden PanelVisualizer acts as the row template: its elements bind the
            // SerialBatchNumber, Quantity and UI_RejectedString fields for each row. It is
            // attached here because the designer leaves Visualizer null.
            DataBatches.Visualizer = PanelVisualizer;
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

        private void TextBatch_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // Runs whenever the batch field is validated, for example when focus leaves it. The
            // event is never cancelled, so focus always moves on.
            ScreenEvents.OnBatchNumberScanned(TextBatch.Text, CheckRejected.Value);
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // An empty quantity field is sent as 0 rather than null, so the events object always
            // receives a number.
            ScreenEvents.OnAddPressed(TextBatchQuantity.Value == null ? 0 : (decimal) TextBatchQuantity.Value);
        }

        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnUpdatePressed(TextBatchQuantity.Value == null ? 0 : (decimal)TextBatchQuantity.Value);
        }

        private void DataBatches_FocusedChanged(object sender, EventArgs e)
        {
            // The `as` cast yields null when nothing is focused or the focused item is not a
            // PDCSerialBatch.
            ScreenEvents.OnSetSelectedItem(DataBatches.FocusedItem as PDCSerialBatch);
        }

        private void ButtonDone_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDonePressed();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDeletePressed();
        }

        public void SetRejectedField(bool value)
        {
            CheckRejected.Value = value;
        }

        public void ClearBatchNumberField()
        {
            TextBatch.Text = ""; 
        }

        public void FocusOnBatchNumberField()
        {
            TextBatch.Focus();
        }

        public void SelectSerialBatchItem(PDCSerialBatch item)
        {
            DataBatches.FocusedItem = item;
        }

        public void CloseScreen()
        {
            Close();
        }

        public void AddBatchNumberItem(PDCSerialBatch item)
        {
            // None of these three methods changes the data source. They only redraw it, so the
            // list passed to SetListDataSource must already hold the change.
            DataBatches.Invalidate();
        }

        public void RemoveBatchNumberItem(PDCSerialBatch item)
        {
            DataBatches.Invalidate();
        }

        public void RefreshBatchNumberItem(PDCSerialBatch item)
        {
            DataBatches.Invalidate();
        }

        public void ClearBatchQuantityField()
        {
            TextBatchQuantity.Value = null;
        }

        public void FocusOnBatchQuantityField()
        {
            TextBatchQuantity.Focus();
        }

        public void UpdateQuantityFields(decimal completedQuantity, decimal totalCompletedQuantity, decimal rejectedQuantity, decimal totalRejectedQuantity, string uom)
        {
            TextCompletedQuantity.Value = completedQuantity;
            TextCompletedTotalQuantity.Value = totalCompletedQuantity;
           
            TextRejectedQuantity.Value = rejectedQuantity;
            TextRejectedTotalQuantity.Value = totalRejectedQuantity;

            TextCompletedQuantity.UoM = uom;
            TextCompletedTotalQuantity.UoM = uom;
            TextRejectedQuantity.UoM = uom;
            TextRejectedTotalQuantity.UoM = uom;

            // This single element sets the unit shown in every row's quantity, which is why the
            // list is repainted below.
            ElementQuantity.UoM = uom;

            DataBatches.Invalidate();
        }

        public void DisableControlsInViewMode()
        {
            // Done, Cancel and the list stay enabled, so the user can still browse the entries and
            // leave the screen.
            CheckRejected.Enabled = false;
            TextBatch.Enabled = false;
            TextBatchQuantity.Enabled = false;

            ButtonDelete.Enabled = false;
            ButtonAdd.Enabled = false;
            ButtonUpdate.Enabled = false;
        }

        public void SetListDataSource(List<PDCSerialBatch> dataSource)
        {
            DataBatches.DataSource = dataSource;
        }

        public void SetInformationTextBoxes(PDCBooking pdcBooking)
        {
            // Builds the text as "#", the document number, a space, and then the product code with
            // its name.
            TextProductionOrder.Value = "#" + Utility.ToUIString(pdcBooking.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);
            TextOperation.Value = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " + pdcBooking.OperationName);
        }
    }
}
