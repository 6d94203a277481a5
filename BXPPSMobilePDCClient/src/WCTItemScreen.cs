/*
 * Work-center ticket entry screen that sends the work center, the chosen entry type and a comment
 * to an events object from AppLogic.Me, and offers setters that object uses to fill the fields.
 * The work center comes either from text checked on validation or from a chooser, whose result
 * arrives through IChooserParent and is passed on with its id. The focused item of the entry-type
 * repeater is the selection sent on Done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BXMobileClientFramework.UI;

using PeltaLio;
using PeltaLio.Screens;
using PeltaLio.EventInterfaces;

using BXPPSMobilePDCData;

namespace BXPPSMobilePDCClient.Screens
{
	public partial class WCTItemScreen : ScreenBase, IWCTItemScreen, IChooserParent
	{
        private IWCTItemEvents ScreenEvents { get; set; }

		public WCTItemScreen()
		{
			InitializeComponent();
            ScreenEvents = AppLogic.Me.GetWCTItemEvents(this);
		}

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            // The hidden panel, whose one element is bound to the "Name" field, becomes the
            // repeater's Visualizer.
            DataEntryTypes.Visualizer = PanelVisualizer;
        }

        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();
            // Lines the "Entry Type" label up with the repeater's top on each activation.
            bxLabelledStaticTextBox2.Top = DataEntryTypes.Top;
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        private void TextWorkCenter_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // Unlike the login screen, this reports even empty text.
            ScreenEvents.OnWorkCenterCodeScanned(BXMobileClientFramework.Utilities.Utility.RemoveDetailsFromText(TextWorkCenter.Text));
        }

        private void ButtonDone_Click(object sender, EventArgs e)
        {
            // The "as" cast sends null as the type when no item is focused.
            ScreenEvents.OnDonePressed(DataEntryTypes.FocusedItem as WCTTicketType, TextComments.Text);
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        public void ClearWorkCenterField()
        {
            TextWorkCenter.Value = null;
        }

        public void FocusOnWorkCenterField()
        {
            TextWorkCenter.Focus();
        }

        public void FillWorkCenter(WorkCenter workCenter)
        {
            // Shows code and name together; validation removes the added details again with
            // RemoveDetailsFromText.
            TextWorkCenter.Text = BXMobileClientFramework.Utilities.Utility.AddDetailsToText(workCenter.Code, workCenter.Name);
        }

        public void SetEntryTypesDataSource(List<WCTTicketType> ticketTypes)
        {
            DataEntryTypes.DataSource = ticketTypes;
        }

        public void CloseScreen()
        {
            Close();
        }

        public void SelectEntryType(string entryTypeCode)
        {
            // Every item must be a WCTTicketType. The first item whose Code matches gets focus; if
            // none matches, the focus is cleared.
            foreach (var x in DataEntryTypes.DataSource)
            {
                if ((x as WCTTicketType).Code == entryTypeCode)
                {
                    DataEntryTypes.FocusedItem = x;
                    return;
                }
            }
            DataEntryTypes.FocusedItem = null;
        }

        public void SetCommentField(string comment)
        {
            TextComments.Text = comment;
        }

        private void TextWorkCenter_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnOpenWorkCenterCFL();
        }

        public void OnItemReceivedFromChooser(string id, object item)
        {
            ScreenEvents.OnItemSelectedByChooser(id, item);
        }

        public void SetInfoField(string employeeName, DateTime date, TimeSpan time)
        {
            // Builds "name - date time", with date and time formatted by ToUIString.
            TextInformation.Text = employeeName + " - " + BXMobileClientFramework.Utilities.Utility.ToUIString(date) + " " + BXMobileClientFramework.Utilities.Utility.ToUIString(time);
        }
    }
}
