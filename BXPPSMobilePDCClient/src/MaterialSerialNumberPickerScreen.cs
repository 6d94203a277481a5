/*
 * A modal screen for picking serial numbers of one material: it turns user actions into calls on
 * an events object and exposes methods that the events object calls back to update the view. The
 * constructor builds the controls and then gets the events object, passing this screen. A serial
 * entered in the text field is forwarded when the field validates, a focus change in the list
 * forwards the focused item, and Done and Delete forward their presses. The events object fills
 * the list, quantities and item text and closes the screen through the public methods; Cancel
 * closes the screen directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AppLogicBaseInterfaces;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCClient.Services;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;
using BxServiceCommon.Data;
using AppLogicBaseCustomization;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class MaterialSerialNumberPickerScreen : ScreenBase, IMaterialSerialNumberPickerScreen
    {
        /// <summary>
        /// Set once in the constructor; every forwarding method dereferences it.
        /// </summary>
        private IMaterialSerialNumberPickerEvents ScreenEvents { get; set; }

        public MaterialSerialNumberPickerScreen()
        {
            // The controls are created first, so they already exist when the events object
            // receives this screen.
            InitializeComponent();

            ScreenEvents = AppLogic.Me.GetMaterialSerialNumberPickerEvents(this);
        }

        //----------------------------------------------------------------------------------------

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();

            // PanelVisualizer is hidden in the designer; its value elements bind the Number,
            // Warehouse and Parent fields for the repeater's rows.
            DataSerials.Visualizer = PanelVisualizer;
        }
        
        //----------------------------------------------------------------------------------------

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        //----------------------------------------------------------------------------------------

        public override void OnScreenActivate()
        {
            /* not being used */
        }

        //----------------------------------------------------------------------------------------

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        //----------------------------------------------------------------------------------------

        public void ClearSerialNumberField()
        {
            TextSerial.Text = string.Empty;
        }

        //----------------------------------------------------------------------------------------

        public void FocusOnSerialNumberField()
        {
            TextSerial.Focus();
        }

        //----------------------------------------------------------------------------------------

        private void TextSerial_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // Runs on Validating, when the field is about to lose focus; e.Cancel is never set, so
            // focus always moves on, and the text is passed as is, even when empty.
            ScreenEvents.OnSerialNumberScanned(TextSerial.Text);
        }

        //----------------------------------------------------------------------------------------

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Unlike Done and Delete, Cancel does not notify the events object before closing.
            Close();
        }

        //----------------------------------------------------------------------------------------

        private void ButtonDone_Click(object sender, EventArgs e)
        {
            // The screen is not closed here; the events object can close it through CloseScreen.
            ScreenEvents.OnProcessSelectedNumbers();
        }

        //----------------------------------------------------------------------------------------

        public void UpdateQuantityFields(int selectedQuantity, int totalQuantity, string uom)
        {
            // Both fields are decimal-typed and take the same unit as a suffix, so (3, 5, "pcs")
            // shows 3 and 5, each followed by pcs.
            TextQuantity.Value = selectedQuantity;
            TextTotalQuantity.Value = totalQuantity;

            TextQuantity.UoM = uom;
            TextTotalQuantity.UoM = uom;
        }

        //----------------------------------------------------------------------------------------

        public void SelectSerialBatchItem(SerialBatchItem item)
        {
            DataSerials.FocusedItem = item;
        }

        //----------------------------------------------------------------------------------------

        public void CloseScreen()
        {
            Close();
        }

        //----------------------------------------------------------------------------------------

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDeletePressed();
        }

        //----------------------------------------------------------------------------------------

        public void DisableControlsInViewMode()
        {
            // In view mode Done and Cancel stay enabled, so the screen can still be closed.
            TextSerial.Enabled = false;
            ButtonDelete.Enabled = false;
        }

        //----------------------------------------------------------------------------------------

        public void SetListDataSource(List<SerialBatchItem> serialItems)
        {
            // Rows are drawn through the visualizer attached in OnScreenLoad.
            DataSerials.DataSource = serialItems;
        }

        //----------------------------------------------------------------------------------------

        public void SetInformationTextBoxes(PDCMaterial currentMaterial)
        {
            // currentMaterial is dereferenced and must not be null.
            TextItem.Text = Utility.AddDetailsToText(currentMaterial.ItemCode, currentMaterial.ItemName);
        }

        //----------------------------------------------------------------------------------------

        private void DataSerials_FocusedChanged(object sender, EventArgs e)
        {
            // The as-cast gives null when nothing is focused or the focused item is not a
            // SerialBatchItem, so the handler can receive null.
            ScreenEvents.OnSelectSerialNumber(DataSerials.FocusedItem as SerialBatchItem);
        }
    }
}
