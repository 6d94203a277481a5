/*
 * Shows one batch attribute of a production booking so its value can be set, either typed into the
 * attribute box or picked from a list of valid values. The screen makes no decisions of its own.
 * It passes load, unload, Set, Cancel and each list focus change to an events object obtained in
 * the constructor, and that object fills the boxes through the public Set methods. When a list row
 * gets focus, its Value is copied into the attribute box, so GetAttributeValue returns the current
 * value whether it was typed or picked.
 */
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BXPPSMobilePDCData;
using BXMobileClientFramework.UI;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class BatchAttributePickerScreen : ScreenBase, IBatchAttributePickerScreen
    {
        private IBatchAttributePickerEvents ScreenEvents { get; set; }
        private BatchAttributeValidValue SelectedItem { get; set; }

        public BatchAttributePickerScreen()
        {
            InitializeComponent();

            // The events object receives this screen, and later calls go back to it, so it is
            // requested only after InitializeComponent has created every control.
            this.ScreenEvents = AppLogic.Me.GetBatchAttributePickerEvents(this);
        }

        public override void OnScreenLoad()
        {
            // OnLoad runs before the list's visualizer and header captions are set up, so anything
            // it does to the list happens before they exist.
            this.ScreenEvents.OnLoad();

            this.DataBatchAttributeValidValues.Visualizer = this.PanelVisualizer;
            this.DataBatchAttributeValidValues.ShowHeaderCaptions = true;
        }

        public override void OnScreenUnload()
        {
            this.ScreenEvents.OnUnload();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // OnResize can run before InitializeComponent has created the controls, while these
            // fields are still null.
            if (this.TextOperation != null)
            {
                // These boxes take half of TextOperation's width less its right padding p. With a
                // width of 1040 each is 520 - p wide, and the right column starts at Left + (520 -
                // p) + p, which is 16 + 520 = 536.
                this.TextAttributeName.Width = this.TextBatch.Width = 
                    this.TextBatchQuantity.Width = this.TextOperation.Width / 2 - this.TextOperation.Padding.Right;
                this.TextAttributeValue.Width = this.TextOperation.Width;
                this.CheckRequired.Left = this.TextBatchQuantity.Left = this.TextOperation.Left + this.TextBatch.Width + this.TextOperation.Padding.Right;
            }

            if (this.DataBatchAttributeValidValues != null)
            {
                // The description column starts halfway across the list. With a width of 1004 that
                // is at 502, in the visualizer panel's coordinates.
                this.DataRepeaterVVDescription.Left = this.DataBatchAttributeValidValues.Width / 2;
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnCancelPressed();
        }

        private void ButtonSet_Click(object sender, EventArgs e)
        {
            this.ScreenEvents.OnSetPressed();
        }

        public void CloseScreen()
        {
            this.Close();
        }

        public void SetListDataSource(List<BatchAttributeValidValue> dataSource)
        {
            // The list, header and scroll bar start hidden, so a valid-value list is shown only
            // once this is called. The free-text box is disabled, and focus on activation moves to
            // the list, so the value must come from a row.
            this.DataBatchAttributeValidValues.Visible = true;
            this.DataBatchAttributeValidValuesHeader.Visible = true;
            this.DataBatchAttributeValidValuesScrollBar.Visible = true;
            this.DataBatchAttributeValidValues.DataSource = dataSource;

            this.TextAttributeValue.Enabled = false;
            this.FocusedControlOnActivate = this.DataBatchAttributeValidValues;
        }

        public void SetInformationTextBoxes(PDCBooking pdcBooking)
        {
            this.TextProductionOrder.Value = "#" + Utility.ToUIString(pdcBooking.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);
            this.TextOperation.Value = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " + pdcBooking.OperationName);
            // Without a main product, TextUoM keeps whatever value it already held.
            if (pdcBooking.MainProduct != null)
                this.TextUoM.Value = pdcBooking.MainProduct.InventoryUoM;
        }

        public void SetUoMText(string uom)
        {
            this.TextUoM.Text = uom;
        }

        public void SetItemText(PDCProduct product)
        {
            this.TextItem.Text = Utility.AddDetailsToText(product.ProductCode, product.ProductName);
        }

        public void SetQuantity(decimal qty)
        {
            this.TextBatchQuantity.Value = qty;
        }

        public void SetBatchNumber(string batchNumber)
        {
            this.TextBatch.Value = batchNumber;
        }

        public void SetAttributeName(string attributeName)
        {
            this.TextAttributeName.Value = attributeName;
        }

        /// <summary>
        /// ValueType is changed before the value is assigned. Long maps to Decimal, Bool, Char and
        /// Alpha all map to Text, and any other type throws.
        /// </summary>
        public void SetAttributeValue(object value, BatchAttributeTypeWMSConvertor type)
        {
            switch (type)
            {
                case BatchAttributeTypeWMSConvertor.Date:
                    this.TextAttributeValue.ValueType = BXMobileClientFramework.Utilities.Types.Date;

                    // A date is shown only if it is a DateTime later than NULL_DATE. Otherwise the
                    // box keeps its previous value, because this case returns before the common
                    // assignment below.
                    if (value is DateTime && (DateTime)value > AppLogic.Me.NULL_DATE)
                        this.TextAttributeValue.Value = value;
                    return;

                case BatchAttributeTypeWMSConvertor.Double:
                    this.TextAttributeValue.ValueType = BXMobileClientFramework.Utilities.Types.Double;
                    break;
                
                case BatchAttributeTypeWMSConvertor.Long:
                    this.TextAttributeValue.ValueType = BXMobileClientFramework.Utilities.Types.Decimal;
                    break;
                
                case BatchAttributeTypeWMSConvertor.Bool:
                case BatchAttributeTypeWMSConvertor.Char:
                case BatchAttributeTypeWMSConvertor.Alpha:
                    this.TextAttributeValue.ValueType = BXMobileClientFramework.Utilities.Types.Text;
                    break;
                
                default:
                    throw new Exception("Invalid type: " + type.ToString());
            }

            this.TextAttributeValue.Value = value;
        }

        public void SetIsRequired(bool isRequired)
        {
            this.CheckRequired.Value = isRequired;
        }

        private void DataBatchAttributeValidValues_FocusedChanged(object sender, EventArgs e)
        {
            // FocusedItem is cast with "as", so a focus change to no item, or to something that
            // is not a BatchAttributeValidValue, gives null and leaves the value box empty.
            this.SelectedItem = this.DataBatchAttributeValidValues.FocusedItem as BatchAttributeValidValue;

            // The events object is told of every focus change, including when it passes a null
            // item.
            this.ScreenEvents.OnSetSelectedItem(this.SelectedItem);

            // Valid values are shown as text whatever the attribute's type, because the box takes
            // the row's Value field.
            this.TextAttributeValue.ValueType = BXMobileClientFramework.Utilities.Types.Text;
            this.TextAttributeValue.Value = this.SelectedItem?.Value;
        }

        public void SetSelectedListItem(BatchAttributeValidValue selectedItem)
        {
            this.DataBatchAttributeValidValues.FocusedItem = selectedItem;
        }

        public object GetAttributeValue()
        {
            // This is either what was typed or the Value of the last focused list row.
            return this.TextAttributeValue.Value;
        }
    }
}
