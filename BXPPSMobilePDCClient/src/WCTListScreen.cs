/*
 * Shows a list of work center tickets and hands every lifecycle step and user action to an events
 * object obtained from AppLogic in the constructor. Button clicks and list focus changes each call
 * one method on that object. In the other direction, the events object drives the screen through
 * SetListDataSource, HideCloseButton and CloseScreen.
 */
using System;
using System.Collections.Generic;
using AppLogicBaseInterfaces;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BxServiceCommon.Data;
using VelviVan;
using BXMobileClientFramework.Utilities;
using BXMobileClientFramework.Managers;
using BXPPSMobilePDCClient.Properties;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class WCTListScreen : ScreenBase, IWCTListScreen
    {
        #region Constructors & Overrides
        public WCTListScreen()
        {
            InitializeComponent();

            // Lifecycle overrides and handlers call ScreenEvents without a null check, so it is
            // assigned right after the controls exist.
            ScreenEvents = AppLogic.Me.GetWCTListEvents(this);
        }

        public override void SetupCustomEvents()
        {
            base.SetupCustomEvents();

            //Queries
            myCustomEvents.Add(UserQueryPrefix + "_QueryTickets");
        }

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
        }

        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();

            // The designer leaves Visualizer null and the panel hidden, so the panel is attached
            // as the row template on each activation, after OnActivate.
            DataItems.Visualizer = PanelVisualizer;
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }
        #endregion

        #region View Private Member Variables

        protected IWCTListEvents ScreenEvents { get; set; }

        #endregion

        #region Interfaces

        public void CloseScreen()
        {
            Close();
        }

        public void HideCloseButton()
        {
            ButtonClose.Hide();
        }

        /// <summary>
        /// A null list throws here. Each item's UI fields are filled before binding because the
        /// template elements bind to UIEmployeeName, UIWorkCenterName and UIState; for example, an
        /// item with IsClosed true shows L.Closed.
        /// </summary>
        public void SetListDataSource(List<WCTItem> dataSource)
        {
            foreach (WCTItem item in dataSource)
            {
                item.UIEmployeeName = TranslateText("NameFormatUniversal", item.EmployeeFirstName, item.EmployeeLastName);
                item.UIWorkCenterName = Utility.AddDetailsToText(item.WorkCenterCode, item.WorkCenterName);
                item.UIState = item.IsClosed ? L.Closed : L.Open;
            }

            DataItems.DataSource = dataSource;
        }

        #endregion

        #region Event Handlers

        private void DataItems_FocusedChanged(object sender, EventArgs e)
        {
            // The "as" cast passes null when no row is focused or the row is not a WCTItem.
            ScreenEvents.OnSelectedItemChanged(DataItems.FocusedItem as WCTItem);
        }

        private void ButtonBack_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnBackPressed();
        }

        private void ButtonNew_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnNewPressed();
        }

        private void ButtonModify_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnModifyPressed();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnClosePressed();
        }

        #endregion
        
        private void DataItems_DoubleClick(object sender, EventArgs e)
        {
            // Double-click on a row does the same as the Modify button.
            ScreenEvents.OnModifyPressed();
        }

    }
}
