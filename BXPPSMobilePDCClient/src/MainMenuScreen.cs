/*
 * Shows the main menu as a panel of module entries. Seven flags set by EnableMenus decide which
 * entries appear. A selected entry is forwarded to an IMainMenuEvents object taken from
 * AppLogic.Me. The panel is rebuilt from the flags on every activation, so EnableMenus must be
 * called before OnScreenActivate for a change to show. Until then every flag is false and the menu
 * is empty.
 */
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCClient.Properties;
using VelviVan;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BXPPSMobilePDCClient.Screens
{
    public class MainMenuScreen : ScreenBase, IMainMenuScreen
    {
        private BXMenuPanel MainMenu;
        private IContainer components = null;

        void IBXPPSMobilePDCScreenBase.Close() => base.Close();
        System.Type IBXPPSMobilePDCScreenBase.GetType() => base.GetType();

        #region IMScreenServices members

        AppLogicBaseInterfaces.ScreenMode AppLogicBaseInterfaces.IMScreenServices.ScreenMode { get => base.ScreenMode; set => base.ScreenMode = value; }
        AppLogicBaseInterfaces.ScreenState AppLogicBaseInterfaces.IMScreenServices.ScreenState { get => base.ScreenState; set => base.ScreenState = value; }
        int AppLogicBaseInterfaces.IMScreenServices.IdleTimeoutInSeconds { get => base.IdleTimeoutInSeconds; set => base.IdleTimeoutInSeconds = value; }
        int AppLogicBaseInterfaces.IMScreenServices.ScreenTimeoutInSeconds { get => base.ScreenTimeoutInSeconds; set => base.ScreenTimeoutInSeconds = value; }

        #endregion

        /// <summary>
        /// One flag per menu entry. Only EnableMenus writes these flags and only OnScreenActivate
        /// reads them.
        /// </summary>
        private bool ButtonPTMVisible { get; set; }
        private bool ButtonPDCVisible { get; set; }
        private bool ButtonQCVisible { get; set; }
        private bool ButtonPMVisible { get; set; }
        private bool ButtonWCJVisible { get; set; }
        private bool ButtonWCTVisible { get; set; }
        private bool ButtonSimplePDCVisible { get; set; }

        protected IMainMenuEvents ScreenEvents { get; set; }

        public MainMenuScreen()
        {
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetMainMenuEvents(this);
        }

        public override void OnScreenLoad() => ScreenEvents.OnLoad();

        public override void OnScreenActivate()
        {
            // Clearing first stops entries from piling up each time the screen is reactivated.
            MainMenu.Clear();
            // Entries are added in a fixed order, and each entry keeps its own hotkey whatever its
            // position. For example, if only QC and WCT are enabled, the menu shows two entries
            // bound to F3 and F6.
            if (ButtonPTMVisible)
                MainMenu.AddItem(new BXMenuPanel.MenuItem(L.PersonalTimeManagement, Resources.IconPTM, Keys.F1, ButtonPTM_Click, true));
            if (ButtonPDCVisible)
                MainMenu.AddItem(new BXMenuPanel.MenuItem(L.ProductionDataCollector, Resources.IconPDC, Keys.F2, ButtonPDC_Click, true));
            if (ButtonQCVisible)
                MainMenu.AddItem(new BXMenuPanel.MenuItem(L.QualityControlling, Resources.IconQC, Keys.F3, ButtonQC_Click, true));
            if (ButtonPMVisible)
                MainMenu.AddItem(new BXMenuPanel.MenuItem(L.WorkshopMonitor, Resources.IconPM, Keys.F4, ButtonPM_Click, true));
            if (ButtonWCJVisible)
                MainMenu.AddItem(new BXMenuPanel.MenuItem(L.WorkcenterJournal, Resources.IconWCJ, Keys.F5, ButtonWCJ_Click, true));
            if (ButtonWCTVisible)
                MainMenu.AddItem(new BXMenuPanel.MenuItem(L.WorkcenterTickets, Resources.IconWCT, Keys.F6, ButtonWCT_Click, true));
            // The simple-job entry reuses the PDC icon.
            if (ButtonSimplePDCVisible)
                MainMenu.AddItem(new BXMenuPanel.MenuItem(L.SimpleJob, Resources.IconPDC, Keys.F7, ButtonSimplePDC_Click, true));
        }

        public override void OnScreenUnload() => ScreenEvents.OnUnload();

        /// <summary>
        /// Only stores the flags and doesn't touch the panel. The visible menu changes at the next
        /// activation.
        /// </summary>
        public void EnableMenus(bool ptm, bool pdc, bool qc, bool pm, bool wcj, bool wct, bool spdc)
        {
            ButtonPTMVisible = ptm;
            ButtonPDCVisible = pdc;
            ButtonQCVisible = qc;
            ButtonPMVisible = pm;
            ButtonWCJVisible = wcj;
            ButtonWCTVisible = wct;
            ButtonSimplePDCVisible = spdc;
        }

        /// <summary>
        /// Each handler maps one menu entry to one event method and passes no data.
        /// </summary>
        private void ButtonPTM_Click(object sender, EventArgs e) => ScreenEvents.OnPTMPressed();
        private void ButtonPDC_Click(object sender, EventArgs e) => ScreenEvents.OnPDCPressed();
        private void ButtonQC_Click(object sender, EventArgs e) => ScreenEvents.OnQCPressed();
        private void ButtonPM_Click(object sender, EventArgs e) => ScreenEvents.OnPMPressed();
        private void ButtonWCJ_Click(object sender, EventArgs e) => ScreenEvents.OnWCJPressed();
        private void ButtonWCT_Click(object sender, EventArgs e) => ScreenEvents.OnWCTPressed();
        private void ButtonSimplePDC_Click(object sender, EventArgs e) => ScreenEvents.OnSimplePDCPressed();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MainMenu = new BXMenuPanel();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MainMenu.BackColor = Color.White;
            this.MainMenu.Location = new Point(19, 19);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.SelectedItem = null;
            this.MainMenu.Size = new Size(762, 462);
            this.MainMenu.TabIndex = 9;
            // 
            // MainMenuScreen
            // 
            this.AutoScaleDimensions = new SizeF(15F, 33F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Caption = "Main Menu";
            this.Controls.Add(this.MainMenu);
            this.FocusedControlOnActivate = this.MainMenu;
            this.Name = "MainMenuScreen";
            this.ResumeLayout(false);
        }

    }
}
