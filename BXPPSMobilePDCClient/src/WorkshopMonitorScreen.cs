/*
 * Shows production operations in a repeating list that refreshes on its own, along with the time
 * the data was fetched. Screen lifecycle calls and control events are passed to an events object
 * from AppLogic. That logic calls back into SetDataSource, which wraps each Operation in a
 * PMOperation row whose properties fill the row cells by DataField name. The first SetDataSource
 * call starts a 30-second timer that asks the logic for fresh records, and logout and unload both
 * stop that timer. The screen and its logic therefore call each other in a cycle: load or
 * activation, then a refresh request, then SetDataSource.
 */
using System;
using System.Windows.Forms;
using BXMobileClientFramework;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using VelviVan;
using System.Collections.Generic;
using BXMobileClientFramework.UI;
using System.Resources;

namespace BXPPSMobilePDCClient.Screens
{
    /// <summary>
    /// Implements IWorkshopMonitorScreen, so the logic holding ScreenEvents can push data into this
    /// screen through SetDataSource without knowing its controls.
    /// </summary>
    public class WorkshopMonitorScreen : ScreenBase, IWorkshopMonitorScreen
    {
        #region Events
        /// <summary>
        /// Assigned once in the constructor and never replaced. Every lifecycle override, button,
        /// timer and focus handler forwards to it.
        /// </summary>
        PeltaLio.EventInterfaces.IWorkshopMonitorEvents ScreenEvents { get; set; }
        #endregion
        #region Constructor
        /// <summary>
        /// The controls are built before the events object is requested with this screen, so the
        /// logic receives a screen whose controls already exist.
        /// </summary>
        public WorkshopMonitorScreen()
        {
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetWorkshopMonitorEvents(this);
        }
        #endregion
        #region Screen Events
        /// <summary>
        /// Hands the hidden PanelOperations to the repeater as its row layout. The panel itself
        /// stays invisible and only its child elements define each row.
        /// </summary>
        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
            DataOperations.Visualizer = PanelOperations;
        }
        /// <summary>
        /// Reloads the records on every activation, not only on the first load, so the list is
        /// current whenever the screen comes back.
        /// </summary>
        public override void OnScreenActivate()
        {
            ScreenEvents.OnRefreshRecords();
        }
        public override void OnScreenUnload()
        {
            // Stops the timer before OnUnload for the same reason as logout: no tick should call
            // OnRefreshRecords on logic that has already unloaded.
            TimerRefresh.Stop();
            ScreenEvents.OnUnload();
        }
        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }
        #endregion
        #region Controls events
        /// <summary>
        /// The timer is stopped before logging out so that no refresh tick reaches the screen
        /// events after logout has started.
        /// </summary>
        private void ButtonLogout_Click(object sender, EventArgs e)
        {
            TimerRefresh.Stop();
            ScreenEvents.OnLogoutPressed();
        }
        #endregion
        #region IWorkshopMonitor Members
        /// <summary>
        /// Wraps every Operation in a PMOperation and rebinds the list, then records when the data
        /// was fetched. An empty list still rebinds and updates the timestamp.
        /// </summary>
        public void SetDataSource(List<Operation> operations, DateTime refreshDate, TimeSpan refreshTime)
        {
            // A fresh list is built and assigned on each call rather than editing the previous
            // one, so the repeater always gets a new DataSource reference. A null operations
            // argument throws at the foreach before anything is rebound.
            List<PMOperation> dataSource = new List<PMOperation>();
            foreach (var operation in operations)
            {
                // Each wrapper keeps a reference to its Operation, and every property reads it
                // again on each access. Rows therefore show the Operation's values at the moment
                // they are rendered.
                dataSource.Add(new PMOperation(operation));
            }
            DataOperations.DataSource = dataSource;
            // The refresh timer is started by the first data load rather than by the screen
            // itself, so periodic refreshes begin only after one load has succeeded. The Enabled
            // check leaves a running timer alone, so each reload does not call Start again.
            if (!TimerRefresh.Enabled)
                TimerRefresh.Start();
            // Shows the fetch time and date passed in by the caller, not the moment this method
            // runs.
            TextLastUpdate.Text = L.DateTimeFormat(Utility.ToUIString(refreshTime), Utility.ToUIString(refreshDate));
        }
        /// <summary>
        /// Row view model for DataOperations. Its property names are the DataField strings set on
        /// the value elements in InitializeComponent, so renaming a property without updating its
        /// DataField leaves that cell unbound.
        /// </summary>
        public class PMOperation
        {
            /// <summary>
            /// Private, so code outside PMOperation, including the logic that receives FocusedItem,
            /// cannot reach the wrapped Operation through the row object.
            /// </summary>
            private Operation Operation
            {
                get;
                set;
            }

            public PMOperation(Operation operation)
            {
                Operation = operation;
            }
            public string ProductionOrderInfo
            {
                get
                {
                    // Produces the order number with a "#" prefix, followed by the main product
                    // code with its name added as details.
                    return "#" + Utility.ToUIString(Operation.ProductionOrderDocNum) + " " + BXMobileClientFramework.Utilities.Utility.AddDetailsToText(Operation.MainProductCode, Operation.MainProductName);
                }
            }
            public string OperationInfo
            {
                get
                {
                    // The scanned operation ID is the main text, and "code - name" is added as
                    // details, e.g. "10 - Cutting".
                    return BXMobileClientFramework.Utilities.Utility.AddDetailsToText(Operation.ScannedOperationID, string.Format("{0} - {1}", Operation.OperationCode, Operation.OperationName));
                }
            }
            /// <summary>
            /// All four quantity properties follow the same pattern: format the value as
            /// Types.Quantity with UoMAlignment.None and null as the last argument, then place the
            /// text into its own localized template from L.
            /// </summary>
            public string PlannedQuantity
            {
                get
                {
                    return L.PlannedQuantityInfoFormat(Utility.ToUIString(Operation.PlannedQuantity, Types.Quantity, UoMAlignment.None, null));
                }
            }
            public string CompletedQuantity
            {
                get
                {
                    return L.CompletedQuantityInfoFormat(Utility.ToUIString(Operation.CompletedQuantity, Types.Quantity, UoMAlignment.None, null));
                }
            }
            public string RejectedQuantity
            {
                get
                {
                    return L.RejectedQuantityInfoFormat(Utility.ToUIString(Operation.RejectedQuantity, Types.Quantity, UoMAlignment.None, null));
                }
            }
            public string DueDate
            {
                get
                {
                    // Unlike PDCDate, the due date is turned into a string here, so its bound
                    // element needs no ValueType.
                    return L.DueDateInfoFormat(Utility.ToUIString(Operation.DueDate));
                }
            }
            public string EmployeeName
            {
                get
                {
                    // Produces the formatted first and last name followed by the ID in
                    // parentheses, e.g. "<name> (17)".
                    return string.Format("{0} ({1})", L.NameFormatFormat(Operation.EmployeeFirstName, Operation.EmployeeLastName), Operation.EmployeeID);
                }
            }
            public string OpenQuantity
            {
                get
                {
                    return L.OpenQuantityFormat(Utility.ToUIString(Operation.OpenQuantity, Types.Quantity, UoMAlignment.None, null));
                }
            }
            /// <summary>
            /// Returned as a raw TimeSpan. The bound element has ValueType Time, so it does the
            /// formatting.
            /// </summary>
            public TimeSpan PDCTime
            {
                get
                {
                    return Operation.LastPDCBookingTime;
                }
            }
            /// <summary>
            /// Returned as a raw DateTime. The bound element has ValueType Date, so it does the
            /// formatting.
            /// </summary>
            public DateTime PDCDate
            {
                get
                {
                    return Operation.LastPDCBookingDate;
                }
            }
            /// <summary>
            /// Passed through without formatting. Its bound element is right-aligned beside the
            /// booking and date cells.
            /// </summary>
            public string PDCInfo
            {
                get
                {
                    return Operation.LastPDCBookingWorkCenter;
                }
            }
            /// <summary>
            /// Translates the last booking code into its localized label. Any code without a case
            /// here throws while the row is rendered, so every new PDCPostingCodes value needs its
            /// own case.
            /// </summary>
            public string PDCBooking
            {
                get
                {
                    // Each case returns straight away, so their order does not matter. Only the
                    // default branch is affected when the enum gains a value.
                    switch (Operation.LastPDCBookingCode)
                    {
                        case PDCPostingCodes.BreakSetup:
                            return L.PDCBookingCodeBreakSetup;
                        case PDCPostingCodes.CompletedSetup:
                            return L.PDCBookingCodeCompletedSetup;
                        case PDCPostingCodes.PartialSetup:
                            return L.PDCBookingCodePartialSetup;
                        case PDCPostingCodes.ResumeSetup:
                            return L.PDCBookingCodeResumeSetup;
                        case PDCPostingCodes.StartSetup:
                            return L.PDCBookingCodeStartSetup;
                        case PDCPostingCodes.Travel:
                            return L.PDCBookingCodeTravel;
                        case PDCPostingCodes.BreakJob:
                            return L.PDCBookingCodeBreakJob;
                        case PDCPostingCodes.BreakTeardown:
                            return L.PDCBookingCodeBreakTeardown;
                        case PDCPostingCodes.Close:
                            return L.PDCBookingCodeClose;
                        case PDCPostingCodes.CompletedJob:
                            return L.PDCBookingCodeCompletedJob;
                        case PDCPostingCodes.CompletedTeardown:
                            return L.PDCBookingCodeCompletedTeardown;
                        case PDCPostingCodes.None:
                            return L.PDCBookingCodeNone;
                        case PDCPostingCodes.PartialJob:
                            return L.PDCBookingCodePartialJob;
                        case PDCPostingCodes.PartialTeardown:
                            return L.PDCBookingCodePartialTeardown;
                        case PDCPostingCodes.Problem:
                            return L.PDCBookingCodeProblem;
                        case PDCPostingCodes.ResumeJob:
                            return L.PDCBookingCodeResumeJob;
                        case PDCPostingCodes.ResumeTeardown:
                            return L.PDCBookingCodeResumeTeardown;
                        case PDCPostingCodes.StartJob:
                            return L.PDCBookingCodeStartJob;
                        case PDCPostingCodes.StartTeardown:
                            return L.PDCBookingCodeStartTeardown;
                        default:
                            throw new Exception("Invalid PDC booking code: " + Operation.LastPDCBookingCode.ToString());
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Fires every 30 s (Interval 30000 ms) once SetDataSource has started the timer.
        /// </summary>
        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            // Makes the same call as OnScreenActivate, so a timed refresh and a return to the
            // screen request records in the same way.
            ScreenEvents.OnRefreshRecords();
        }

        /// <summary>
        /// Forwards the focused row object to the screen logic whenever the focus moves.
        /// </summary>
        private void DataOperations_FocusedChanged(object sender, EventArgs e)
        {
            // The data source holds PMOperation objects, so the logic gets the wrapper and not the
            // underlying Operation.
            ScreenEvents.OnFocusedChanged(DataOperations.FocusedItem);
        }

        #region Designer
        /// <summary>
        /// The refresh timer is constructed with this container, so disposing it here also disposes
        /// TimerRefresh.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the explicit disposing path, and the base
            // class is called in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The value elements are placed inside PanelOperations at coordinates relative to that
        /// panel, and each DataField names a PMOperation property. Visualizer is left null here and
        /// is assigned in OnScreenLoad. The image element bxDataRepeaterValueElement1 is the only
        /// one without a DataField.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ButtonLogout = new BXMobileClientFramework.Controls.BxButton();
            this.DataOperations = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataOperationsHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.ScrollOperations = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.PanelOperations = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement12 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement5 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement13 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement11 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement10 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement9 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement8 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement4 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement7 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement6 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement3 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.TimerRefresh = new System.Windows.Forms.Timer(this.components);
            this.TextLastUpdate = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.PanelOperations.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonLogout
            // 
            this.ButtonLogout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonLogout.CustomEventHandler = null;
            this.ButtonLogout.CustomValue = null;
            this.ButtonLogout.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonLogout.IsCustomControl = false;
            this.ButtonLogout.Location = new System.Drawing.Point(16, 471);
            this.ButtonLogout.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonLogout.Name = "ButtonLogout";
            this.ButtonLogout.Size = new System.Drawing.Size(200, 50);
            this.ButtonLogout.TabIndex = 20;
            this.ButtonLogout.Text = "Logout";
            this.ButtonLogout.Click += new System.EventHandler(this.ButtonLogout_Click);
            // 
            // DataOperations
            // 
            this.DataOperations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DataOperations.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataOperations.CustomEventHandler = null;
            this.DataOperations.CustomInternalDataEventHandler = null;
            this.DataOperations.CustomValue = null;
            this.DataOperations.DataSource = null;
            this.DataOperations.DefaultImage = global::BXPPSMobilePDCClient.Properties.Resources.PDCType_Job;
            this.DataOperations.FocusedIndex = -1;
            this.DataOperations.FocusedItem = null;
            this.DataOperations.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataOperations.HasCustomExternalScreen = false;
            this.DataOperations.Header = this.DataOperationsHeader;
            this.DataOperations.IsCustomControl = false;
            this.DataOperations.Location = new System.Drawing.Point(19, 95);
            this.DataOperations.Name = "DataOperations";
            this.DataOperations.ScrollBar = this.ScrollOperations;
            this.DataOperations.SelectedSortingMethod = null;
            this.DataOperations.SelectedSortingMethodIsAscending = false;
            this.DataOperations.Size = new System.Drawing.Size(719, 357);
            this.DataOperations.SortingMethods = null;
            this.DataOperations.TabIndex = 18;
            this.DataOperations.Visualizer = null;
            this.DataOperations.FocusedChanged += new System.EventHandler(this.DataOperations_FocusedChanged);
            // 
            // DataOperationsHeader
            // 
            this.DataOperationsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataOperationsHeader.DataRepeater = this.DataOperations;
            this.DataOperationsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataOperationsHeader.Location = new System.Drawing.Point(19, 60);
            this.DataOperationsHeader.Name = "DataOperationsHeader";
            this.DataOperationsHeader.Size = new System.Drawing.Size(719, 35);
            this.DataOperationsHeader.TabIndex = 43;
            // 
            // ScrollOperations
            // 
            this.ScrollOperations.Location = new System.Drawing.Point(738, 95);
            this.ScrollOperations.Maximum = 1;
            this.ScrollOperations.Name = "ScrollOperations";
            this.ScrollOperations.Size = new System.Drawing.Size(35, 357);
            this.ScrollOperations.SmallChange = 22;
            this.ScrollOperations.TabIndex = 19;
            this.ScrollOperations.TabStop = false;
            this.ScrollOperations.Text = "bxVScrollBar1";
            this.ScrollOperations.Value = 0;
            // 
            // PanelOperations
            // 
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement12);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement13);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement11);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement10);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement9);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement8);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement4);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement7);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement6);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement3);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelOperations.Location = new System.Drawing.Point(32, 129);
            this.PanelOperations.Name = "PanelOperations";
            this.PanelOperations.Size = new System.Drawing.Size(700, 117);
            this.PanelOperations.TabIndex = 21;
            this.PanelOperations.Visible = false;
            // 
            // bxDataRepeaterValueElement12
            // 
            this.bxDataRepeaterValueElement12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement12.DataField = "EmployeeName";
            this.bxDataRepeaterValueElement12.Location = new System.Drawing.Point(441, 3);
            this.bxDataRepeaterValueElement12.Name = "bxDataRepeaterValueElement12";
            this.bxDataRepeaterValueElement12.Size = new System.Drawing.Size(21, 33);
            this.bxDataRepeaterValueElement12.TabIndex = 17;
            this.bxDataRepeaterValueElement12.Text = "bxDataRepeaterValueElement12";
            this.bxDataRepeaterValueElement12.UoM = null;
            // 
            // bxDataRepeaterValueElement5
            // 
            this.bxDataRepeaterValueElement5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement5.DataField = "DueDate";
            this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(441, 38);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(21, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 16;
            this.bxDataRepeaterValueElement5.Text = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.UoM = null;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement2.DataField = "OpenQuantity";
            this.bxDataRepeaterValueElement2.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(441, 63);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(21, 22);
            this.bxDataRepeaterValueElement2.TabIndex = 15;
            this.bxDataRepeaterValueElement2.Text = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement13
            // 
            this.bxDataRepeaterValueElement13.DataField = "OperationInfo";
            this.bxDataRepeaterValueElement13.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement13.Location = new System.Drawing.Point(57, 38);
            this.bxDataRepeaterValueElement13.Name = "bxDataRepeaterValueElement13";
            this.bxDataRepeaterValueElement13.Size = new System.Drawing.Size(381, 22);
            this.bxDataRepeaterValueElement13.TabIndex = 14;
            this.bxDataRepeaterValueElement13.Text = "bxDataRepeaterValueElement13";
            this.bxDataRepeaterValueElement13.UoM = null;
            // 
            // bxDataRepeaterValueElement11
            // 
            this.bxDataRepeaterValueElement11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement11.DataField = "PDCInfo";
            this.bxDataRepeaterValueElement11.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement11.Location = new System.Drawing.Point(464, 88);
            this.bxDataRepeaterValueElement11.Name = "bxDataRepeaterValueElement11";
            this.bxDataRepeaterValueElement11.Size = new System.Drawing.Size(227, 22);
            this.bxDataRepeaterValueElement11.TabIndex = 12;
            this.bxDataRepeaterValueElement11.Text = "bxDataRepeaterValueElement11";
            this.bxDataRepeaterValueElement11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement11.UoM = null;
            // 
            // bxDataRepeaterValueElement10
            // 
            this.bxDataRepeaterValueElement10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement10.DataField = "RejectedQuantity";
            this.bxDataRepeaterValueElement10.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement10.Location = new System.Drawing.Point(441, 88);
            this.bxDataRepeaterValueElement10.Name = "bxDataRepeaterValueElement10";
            this.bxDataRepeaterValueElement10.Size = new System.Drawing.Size(21, 22);
            this.bxDataRepeaterValueElement10.TabIndex = 11;
            this.bxDataRepeaterValueElement10.Text = "bxDataRepeaterValueElement10";
            this.bxDataRepeaterValueElement10.UoM = null;
            // 
            // bxDataRepeaterValueElement9
            // 
            this.bxDataRepeaterValueElement9.DataField = "CompletedQuantity";
            this.bxDataRepeaterValueElement9.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement9.Location = new System.Drawing.Point(57, 88);
            this.bxDataRepeaterValueElement9.Name = "bxDataRepeaterValueElement9";
            this.bxDataRepeaterValueElement9.Size = new System.Drawing.Size(381, 22);
            this.bxDataRepeaterValueElement9.TabIndex = 10;
            this.bxDataRepeaterValueElement9.Text = "bxDataRepeaterValueElement9";
            this.bxDataRepeaterValueElement9.UoM = null;
            // 
            // bxDataRepeaterValueElement8
            // 
            this.bxDataRepeaterValueElement8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement8.DataField = "PDCBooking";
            this.bxDataRepeaterValueElement8.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement8.Location = new System.Drawing.Point(464, 63);
            this.bxDataRepeaterValueElement8.Name = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.Size = new System.Drawing.Size(227, 22);
            this.bxDataRepeaterValueElement8.TabIndex = 8;
            this.bxDataRepeaterValueElement8.Text = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement8.UoM = null;
            // 
            // bxDataRepeaterValueElement4
            // 
            this.bxDataRepeaterValueElement4.DataField = "PlannedQuantity";
            this.bxDataRepeaterValueElement4.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement4.Location = new System.Drawing.Point(57, 63);
            this.bxDataRepeaterValueElement4.Name = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.Size = new System.Drawing.Size(381, 22);
            this.bxDataRepeaterValueElement4.TabIndex = 7;
            this.bxDataRepeaterValueElement4.Text = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.UoM = null;
            // 
            // bxDataRepeaterValueElement7
            // 
            this.bxDataRepeaterValueElement7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement7.DataField = "PDCDate";
            this.bxDataRepeaterValueElement7.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement7.Location = new System.Drawing.Point(464, 38);
            this.bxDataRepeaterValueElement7.Name = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.Size = new System.Drawing.Size(227, 22);
            this.bxDataRepeaterValueElement7.TabIndex = 6;
            this.bxDataRepeaterValueElement7.Text = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement7.UoM = null;
            this.bxDataRepeaterValueElement7.ValueType = BXMobileClientFramework.Utilities.Types.Date;
            // 
            // bxDataRepeaterValueElement6
            // 
            this.bxDataRepeaterValueElement6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement6.DataField = "PDCTime";
            this.bxDataRepeaterValueElement6.Location = new System.Drawing.Point(464, 3);
            this.bxDataRepeaterValueElement6.Name = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.Size = new System.Drawing.Size(227, 33);
            this.bxDataRepeaterValueElement6.TabIndex = 5;
            this.bxDataRepeaterValueElement6.Text = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement6.UoM = null;
            this.bxDataRepeaterValueElement6.ValueType = BXMobileClientFramework.Utilities.Types.Time;
            // 
            // bxDataRepeaterValueElement3
            // 
            this.bxDataRepeaterValueElement3.DataField = "ProductionOrderInfo";
            this.bxDataRepeaterValueElement3.Location = new System.Drawing.Point(58, 3);
            this.bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.Size = new System.Drawing.Size(380, 33);
            this.bxDataRepeaterValueElement3.TabIndex = 2;
            this.bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(48, 48);
            this.bxDataRepeaterValueElement1.TabIndex = 0;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            this.bxDataRepeaterValueElement1.ValueType = BXMobileClientFramework.Utilities.Types.Image;
            // 
            // TimerRefresh
            // 
            this.TimerRefresh.Interval = 30000;
            this.TimerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // TextLastUpdate
            // 
            this.TextLastUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLastUpdate.Caption = "Last Updated On";
            this.TextLastUpdate.CustomValue = null;
            this.TextLastUpdate.IsCustomControl = false;
            this.TextLastUpdate.LabelWidth = 300;
            this.TextLastUpdate.Location = new System.Drawing.Point(19, 16);
            this.TextLastUpdate.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextLastUpdate.Name = "TextLastUpdate";
            this.TextLastUpdate.Size = new System.Drawing.Size(757, 35);
            this.TextLastUpdate.TabIndex = 22;
            this.TextLastUpdate.TabStop = false;
            this.TextLastUpdate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextLastUpdate.UoM = null;
            this.TextLastUpdate.Value = null;
            // 
            // WorkshopMonitorScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Workshop Monitor";
            this.Controls.Add(this.DataOperationsHeader);
            this.Controls.Add(this.TextLastUpdate);
            this.Controls.Add(this.PanelOperations);
            this.Controls.Add(this.ButtonLogout);
            this.Controls.Add(this.DataOperations);
            this.Controls.Add(this.ScrollOperations);
            this.Name = "WorkshopMonitorScreen";
            this.Size = new System.Drawing.Size(800, 541);
            this.PanelOperations.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private BXMobileClientFramework.Controls.BxButton ButtonLogout;
        private BXMobileClientFramework.Controls.BxDataRepeater DataOperations;
        private BXMobileClientFramework.Controls.BxVScrollBar ScrollOperations;
        /// <summary>
        /// Row template only. It is never shown itself, but its size and child positions set the
        /// layout of every repeated row.
        /// </summary>
        private System.Windows.Forms.Panel PanelOperations;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement8;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement4;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement7;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement6;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement13;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement11;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement10;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement9;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement3;
        /// <summary>
        /// Interval 30000 ms and Tick are set in InitializeComponent. The timer is not enabled
        /// there, so it stays idle until SetDataSource starts it.
        /// </summary>
        private System.Windows.Forms.Timer TimerRefresh;
        /// <summary>
        /// Its Value starts as null and is filled only by SetDataSource, so the timestamp is blank
        /// until the first load.
        /// </summary>
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextLastUpdate;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement12;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        /// <summary>
        /// Paired with DataOperations in both directions: the repeater's Header points here and
        /// this header's DataRepeater points back.
        /// </summary>
        private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataOperationsHeader;
        #endregion
    }
}
