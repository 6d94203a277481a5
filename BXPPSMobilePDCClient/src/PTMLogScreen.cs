using System.Collections.Generic;
using System.Windows.Forms;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using VelviVan;

namespace BXPPSMobilePDCClient.Screens
{
    /// <summary>
    /// Screen de Log de Pto
    /// </summary>
    public partial class PTMLogScreen : ScreenBase, IPTMLogScreen
    {
        protected IPTMLogEvents ScreenEvents { get; set; }

        public PTMLogScreen()
        {
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetPTMLogEvents(this);
        }

        /// <summary>
        /// Do the necessary when the screen is loaded
        /// </summary>
        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            // The visualizer panel is hidden in the designer and serves only as the row template
            // for the repeater.
            DataLogs.Visualizer = PanelVisualizer;
        }

        /// <summary>
        /// Do the necessary when the screen is activated
        /// </summary>
        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();
        }
        
        /// <summary>
        /// Do the necessary when the screen is unloaded
        /// </summary>
        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        /// <summary>
        /// On Time Out
        /// </summary>
        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }


        /// <summary>
        /// Displays the Employee Field on the User Interface.
        /// </summary>
        /// <param name="employee">The employee.</param>
        public void SetEmployeeField(Employee employee)
        {
            if (employee == null)
                TextEmployee.Text = "";
            else
                TextEmployee.Text = L.NameFormatFormat(employee.FirstName, employee.LastName);
        }

        /// <summary>
        /// Displays the data on the User Interface.
        /// </summary>
        /// <param name="logs">The logs list.</param>
        public void SetDataSource(List<PTMLog> logs)
        {
            // A null list throws here; an empty list binds an empty repeater.
            foreach (var log in logs)
            {
                // Weekday name is taken from the current culture and its first letter is
                // upper-cased, since some cultures return it in lower case. An empty weekday name
                // would make Substring(1) throw.
                log.UIDate = string.Format(L.PTMLogDate, log.Date.ToUIString(), log.Date.ToString("dddd").Substring(0,1).ToUpper() + log.Date.ToString("dddd").Substring(1));
                if (log.IsWorkingDay)
                {
                    // Start and end times are shown only on working days; other days get an empty
                    // interval so the row shows the date alone.
                    log.UIInterval = log.StartTime.ToUIString() + " - " +  log.EndTime.ToUIString();
                }
                else
                {
                    log.UIInterval = "";
                }
            }
            // The log items are changed in place before binding, so the repeater reads the UI
            // fields already filled in.
            DataLogs.DataSource = logs;
        }

        /// <summary>
        /// Closes the screen.
        /// </summary>
        public void CloseScreen()
        {
            Close();
        }

        #region User Interface Events
        #region Buttons events
        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {
            // The OK button, also bound to Escape, only reports to the event logic, which decides
            // whether to close.
            ScreenEvents.OnDonePressed();
        }
        #endregion
        #endregion
    }
}
