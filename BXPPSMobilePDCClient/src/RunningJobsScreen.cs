/*
 * Forwards each user action on this screen (button clicks, a validated operation ID, list
 * selection, timeouts and the load, unload and activate lifecycle) to the IRunningJobsEvents
 * object obtained from AppLogic.Me in the constructor. That logic object then calls back through
 * the public methods to update the list, selection, text box and Start button. SetListDataSource
 * wraps each incoming Operation in a RunningJobsOperation and binds the list to the repeater,
 * silencing selection events while it does so. Rows are drawn through the hidden PanelOperations,
 * which is assigned as the repeater's visualizer on both load and activation.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AppLogicBaseCustomization;
using AppLogicBaseInterfaces;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using PeltaLio.UIDataClasses;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class RunningJobsScreen : ScreenBase, IRunningJobsScreen, IBXPPSMobilePDCScreenBase, IMScreenServices, IMScreenCustomizationServices, IMessageBoxParent
    {
        /// <summary>
        /// While true, DataOperations_SelectedChanged does not pass selection changes on to the
        /// logic; only SetListDataSource sets it.
        /// </summary>
        private bool myIsIgnoreSelection;

        protected IRunningJobsEvents ScreenEvents { get; set; }
        private List<RunningJobsOperation> Operations { get; set; }

        public RunningJobsScreen()
        {
            InitializeComponent();
            // Every handler below uses ScreenEvents without a null check, so it must be assigned
            // here, right after the controls are built.
            ScreenEvents = AppLogic.Me.GetRunningJobsEvents(this);
        }

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            DataOperations.Visualizer = PanelOperations;
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();
            DataOperations.Visualizer = PanelOperations;
        }

        private void ButtonLogout_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnLogout();
        }
        
        public void Logout(ILoginScreen loginScreen)
        {
            MainForm.GoBackToScreen(loginScreen as ScreenBase);
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        private void TextOperation_TextBoxValidating(object sender, CancelEventArgs e)
        {
        }

        public void ClearOperationID()
        {
            TextOperation.Text = "";
        }

        /// <summary>
        /// operationID is not read; the focused row moves to index whether the row is being
        /// selected or deselected.
        /// </summary>
        public void SelectOperation(bool select, int index, string operationID)
        {
            if (select)
                DataOperations.SetSelected(index);
            else
                DataOperations.ResetSelected(index);

            DataOperations.FocusedIndex = index;
        }

        public void ClearOperation()
        {
            TextOperation.Text = "";
        }

        public void FocusOnOperation()
        {
            TextOperation.Focus();
        }

        private void ButtonStart_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnStartButtonClicked();
        }

        private void TextOperation_TextBoxValidated(object sender, System.EventArgs e)
        {
            // Runs once the text box has passed validation, so the logic receives the entered
            // text, including an empty string.
            ScreenEvents.OnOperationIDScanned(TextOperation.Text);
        }

        private void ButtonStop_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnStopSelectedJobs();
        }

        private void ButtonPartial_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnBreakSelectedJobs();
        }

        private void DataOperations_SelectedChanged(object sender, SelectedChangedEventArgs e)
        {
            // Skips selection changes made while SetListDataSource is rebinding, so that only user
            // selections reach the logic.
            if(!myIsIgnoreSelection)
                ScreenEvents.OnOperationSelected((e.Item as RunningJobsOperation).ScannedOperationID);
        }

        private void ButtonApprove_Click(object sender, System.EventArgs e)
        {
            ScreenEvents.OnApprovePressed();
        }

        #region IRunningJobsScreen

        public void CloseScreen()
        {
            Close();
        }

        public void SetStartJobButtonEnabled(bool enabled)
        {
            ButtonStart.Enabled = enabled;
        }

        public void SetListDataSource(List<BXPPSMobilePDCData.Operation> dataSource)
        {
            // The flag is cleared in the finally block, so an exception while wrapping or binding
            // cannot leave selection events silenced.
            myIsIgnoreSelection = true;

            List<int> selectIndex = new List<int>();

            Operations = new List<RunningJobsOperation>();

            bool hasSelectedItem = false;
            try
            {
                foreach (BXPPSMobilePDCData.Operation item in dataSource)
                {
                    Operations.Add(RunningJobsOperation.Create(item));
                }

                DataOperations.DataSource = Operations;

                foreach (var item in selectIndex)
                {
                    hasSelectedItem = true;
                    DataOperations.SetSelected(item);
                }
            }
            finally
            {
                myIsIgnoreSelection = false;
            }

            // A single listed operation is reported as if its ID had been scanned, e.g. one
            // running job is picked automatically; with zero or several operations nothing
            // happens.
            if (!hasSelectedItem)
            {
                if (Operations.Count == 1)
                    ScreenEvents.OnOperationIDScanned(Operations[0].ScannedOperationID);
            }
        }

        public void SetMessageBoxAnswer(int button, string messageBoxId)
        {
            // Only an OK answer is forwarded, with messageBoxId naming the query it answers; any
            // other button is ignored.
            if (button == (int)DialogResult.OK)
                ScreenEvents.OnMessageBoxAnsweredOKForUserQueryWarning(messageBoxId);
        }

        #endregion
    }
}
