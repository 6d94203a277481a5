/*
 * Shows a production booking's header fields and a scrolling list of batch attributes, and sends
 * button presses and list focus changes to an events object taken from the application logic. The
 * constructor builds the controls first and then fetches that events object. Load and unload
 * notify it, focus changes report the selected attribute, and the buttons raise done, cancel and
 * set-value. The events side drives the screen back through the interface methods: it fills the
 * list and text boxes, and enables or shows the set-value button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using BXMobileClientFramework.WinForm.ScreenElement;
using PeltaLio.Screens;
using System.Linq;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class BatchAttributesScreen : BXMobileClientFramework.UI.ScreenBase, IBatchAttributesScreen
    {
        public BatchAttributesScreen()
        {
            InitializeComponent();

            // This must be set before load or any click, because every handler and OnScreenLoad
            // call into it without a null check.
            ScreenEvents = PeltaLio.AppLogic.Me.GetBatchAttributesEvents(this);
        }

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            // The hidden designer panel holding the name, required and value column elements is
            // handed to the repeater only after OnLoad has run.
            DataBatchAttributes.Visualizer = this.PanelVisualizer;
            DataBatchAttributes.ShowHeaderCaptions = true;
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // This guards against resize events raised before the controls exist.
            if (TextOperation != null)
            {
                // Batch and quantity each take half the operation box's width. For example, a
                // width of 1040 with a right padding of 0 gives 520 each, and quantity then starts
                // at 16 + 520 = 536.
                TextBatchQuantity.Width = TextBatch.Width = TextOperation.Width / 2 - TextOperation.Padding.Right;
                TextBatchQuantity.Left = TextOperation.Left + TextBatch.Width + TextOperation.Padding.Right;
            }

            if(DataBatchAttributes != null)
            {
                // The required column starts a third of the way across and the value column 200
                // pixels after it. A width of 1004 gives 334 and 534.
                DataRepeaterRequired.Left = DataBatchAttributes.Width / 3;
                DataRepeaterAttributeValue.Left = DataRepeaterRequired.Left + 200;
            }
        }

        private void ButtonDone_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDonePressed();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        private void ButtonSetValue_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnSetValuePressed();
        }

        #region IBatchAttributesScreen Members

        public void CloseScreen()
        {
            this.Close();
        }

        public void SetListDataSource(List<BatchAttribute> dataSource)
        {
            // There is not a better way to get the value to be shown in the value column for the DataRepeater 
            // when the validation type is ValidValue.
            // So we provide a column for the text (UI_DisplayedAttributeValue) 
            foreach (BatchAttribute ba in dataSource)
            {
                // Display text already set, or attributes without a valid-value list, are left
                // unchanged.
                if (ba.ValidValues != null && string.IsNullOrEmpty(ba.UI_DisplayedAttributeValue))
                {
                    // The Count check keeps First from throwing when no valid value equals
                    // StringValue; in that case the display text becomes null.
                    ba.UI_DisplayedAttributeValue = ba.ValidValues.Count(x => x.Value == ba.StringValue) == 0 ? null : ba.ValidValues.First(x => x.Value == ba.StringValue).Value;
                }
            }

            // Binding happens after the loop, so the repeater gets the filled display values.
            DataBatchAttributes.DataSource = dataSource;
        }

        public void SetInformationTextBoxes(PDCBooking pdcBooking)
        {
            TextProductionOrder.Value = "#" + BXMobileClientFramework.Utilities.Utility.ToUIString(pdcBooking.ProductionOrderDocNum) + " " + BXMobileClientFramework.Utilities.Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);
            TextOperation.Value = BXMobileClientFramework.Utilities.Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " + pdcBooking.OperationName);
            // Without a main product, the UoM box keeps whatever value it had.
            if (pdcBooking.MainProduct != null)
                TextUoM.Value = pdcBooking.MainProduct.InventoryUoM;
        }

        public void SetUoMText(string uom)
        {
            TextUoM.Text = uom;
        }

        public void SetItemText(PDCProduct product)
        {
            TextItem.Text = BXMobileClientFramework.Utilities.Utility.AddDetailsToText(product.ProductCode, product.ProductName);
        }

        public void SetQuantity(decimal qty)
        {
            TextBatchQuantity.Value = qty;
        }

        public void SetBatchNumber(string batchNumber)
        {
            TextBatch.Value = batchNumber;
        }

        private void DataBatchAttributes_FocusedChanged(object sender, EventArgs e)
        {
            // The as cast passes null when nothing is focused or the item is not a BatchAttribute.
            ScreenEvents.OnSetSelectedItem(DataBatchAttributes.FocusedItem as BatchAttribute);
        }

        public void DisableControlsInViewMode()
        {
            ButtonSetValue.Enabled = false;
        }

        public void SetUpdateableBatchAttributesEnabled(bool isUpdateableBatchAttributeEnabled)
        {
            ButtonSetValue.Visible = isUpdateableBatchAttributeEnabled;
        }
        #endregion
    }
}
