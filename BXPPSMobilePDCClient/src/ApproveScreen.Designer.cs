using PeltaLio.EventInterfaces;

namespace BXPPSMobilePDCClient.Screens
{
    partial class ApproveScreen
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private BXMobileClientFramework.Controls.BxLabelledTextBox TextOperation;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextEmployee;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextWorkCenter;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextDateFrom;
  
        private BXMobileClientFramework.Controls.BxDataRepeater DataBookings;
        private BXMobileClientFramework.Controls.BxVScrollBar ScrollBookings;
        private BXMobileClientFramework.Controls.BxButton ButtonModify;
        private BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextDateTo;
        private BXMobileClientFramework.Controls.BxButton ButtonRefresh;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement3;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement6;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement7;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement4;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private BXMobileClientFramework.Controls.BxLabelledCheckBox CheckApproved;
        private BXMobileClientFramework.Controls.BxLabelledCheckBox CheckRejected;
        private BXMobileClientFramework.Controls.BxLabelledCheckBox CheckProcessed;
        private BXMobileClientFramework.Controls.BxButton ButtonDetails;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement8;
        private BXMobileClientFramework.Controls.BxLabelledCheckBox CheckUnapproved;
        private BXMobileClientFramework.Controls.BxLabelledCheckBox CheckError;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement9;
        private BXMobileClientFramework.Controls.BxButton ButtonComplete;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextProductionOrder;
        private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataBookingsHeader;

        private IApproveEvents ScreenEvents { get; set; }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextOperation = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.TextEmployee = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.TextWorkCenter = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.TextDateFrom = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.DataBookings = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataBookingsHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.ScrollBookings = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.ButtonModify = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.TextDateTo = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.ButtonRefresh = new BXMobileClientFramework.Controls.BxButton();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement9 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement8 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement7 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement4 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement5 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement6 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement3 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.CheckApproved = new BXMobileClientFramework.Controls.BxLabelledCheckBox();
            this.CheckRejected = new BXMobileClientFramework.Controls.BxLabelledCheckBox();
            this.CheckProcessed = new BXMobileClientFramework.Controls.BxLabelledCheckBox();
            this.ButtonDetails = new BXMobileClientFramework.Controls.BxButton();
            this.CheckUnapproved = new BXMobileClientFramework.Controls.BxLabelledCheckBox();
            this.CheckError = new BXMobileClientFramework.Controls.BxLabelledCheckBox();
            this.ButtonComplete = new BXMobileClientFramework.Controls.BxButton();
            this.TextProductionOrder = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextOperation
            // 
            this.TextOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextOperation.AutoClickButtonOnTabPress = null;
            this.TextOperation.Caption = "Operation";
            this.TextOperation.CustomEventHandler = null;
            this.TextOperation.CustomValue = null;
            this.TextOperation.IsCustomControl = false;
            this.TextOperation.LabelWidth = 300;
            this.TextOperation.Location = new System.Drawing.Point(16, 55);
            this.TextOperation.Margin = new System.Windows.Forms.Padding( 0, 0, 16, 4);
            this.TextOperation.MaxLength = 32767;
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.PasswordChar = '\0';
            this.TextOperation.ReadOnly = false;
            this.TextOperation.Size = new System.Drawing.Size(1292, 35);
            this.TextOperation.TabIndex = 5;
            this.TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextOperation.UoM = null;
            this.TextOperation.Value = null;
            this.TextOperation.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextOperation_TextBoxValidating);
            // 
            // TextEmployee
            // 
            this.TextEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEmployee.AutoClickButtonOnTabPress = null;
            this.TextEmployee.Caption = "Employee";
            this.TextEmployee.CFLButtonEnabled = true;
            this.TextEmployee.CustomEventHandler = null;
            this.TextEmployee.CustomValue = null;
            this.TextEmployee.IsCustomControl = false;
            this.TextEmployee.LabelWidth = 300;
            this.TextEmployee.Location = new System.Drawing.Point(16, 94);
            this.TextEmployee.Margin = new System.Windows.Forms.Padding( 0, 0, 16, 4);
            this.TextEmployee.MaxLength = 32767;
            this.TextEmployee.Name = "TextEmployee";
            this.TextEmployee.PasswordChar = '\0';
            this.TextEmployee.ReadOnly = false;
            this.TextEmployee.Size = new System.Drawing.Size(1292, 35);
            this.TextEmployee.TabIndex = 6;
            this.TextEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextEmployee.UoM = null;
            this.TextEmployee.Value = null;
            this.TextEmployee.CFLClick += new System.EventHandler(this.TextEmployee_CFLClick);
            this.TextEmployee.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextEmployee_TextBoxValidating);
            // 
            // TextWorkCenter
            // 
            this.TextWorkCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextWorkCenter.AutoClickButtonOnTabPress = null;
            this.TextWorkCenter.Caption = "Work Center";
            this.TextWorkCenter.CFLButtonEnabled = true;
            this.TextWorkCenter.CustomEventHandler = null;
            this.TextWorkCenter.CustomValue = null;
            this.TextWorkCenter.IsCustomControl = false;
            this.TextWorkCenter.LabelWidth = 300;
            this.TextWorkCenter.Location = new System.Drawing.Point(16, 133);
            this.TextWorkCenter.Margin = new System.Windows.Forms.Padding( 0, 0, 16, 4);
            this.TextWorkCenter.MaxLength = 32767;
            this.TextWorkCenter.Name = "TextWorkCenter";
            this.TextWorkCenter.PasswordChar = '\0';
            this.TextWorkCenter.ReadOnly = false;
            this.TextWorkCenter.Size = new System.Drawing.Size(1292, 35);
            this.TextWorkCenter.TabIndex = 7;
            this.TextWorkCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextWorkCenter.UoM = null;
            this.TextWorkCenter.Value = null;
            this.TextWorkCenter.CFLClick += new System.EventHandler(this.TextWorkCenter_CFLClick);
            this.TextWorkCenter.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextWorkCenter_TextBoxValidating);
            // 
            // TextDateFrom
            // 
            this.TextDateFrom.AutoClickButtonOnTabPress = null;
            this.TextDateFrom.Caption = "From";
            this.TextDateFrom.CustomEventHandler = null;
            this.TextDateFrom.CustomValue = null;
            this.TextDateFrom.IsCustomControl = false;
            this.TextDateFrom.LabelWidth = 300;
            this.TextDateFrom.Location = new System.Drawing.Point(16, 172);
            this.TextDateFrom.Margin = new System.Windows.Forms.Padding( 0, 0, 16, 4);
            this.TextDateFrom.MaxLength = 32767;
            this.TextDateFrom.Name = "TextDateFrom";
            this.TextDateFrom.PasswordChar = '\0';
            this.TextDateFrom.ReadOnly = false;
            this.TextDateFrom.Size = new System.Drawing.Size(500, 35);
            this.TextDateFrom.TabIndex = 8;
            this.TextDateFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextDateFrom.UoM = null;
            this.TextDateFrom.Value = null;
            this.TextDateFrom.ValueType = BXMobileClientFramework.Utilities.Types.Date;
            this.TextDateFrom.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextDateFrom_TextBoxValidating);
            // 
            // DataBookings
            // 
            this.DataBookings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataBookings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataBookings.CustomEventHandler = null;
            this.DataBookings.CustomInternalDataEventHandler = null;
            this.DataBookings.CustomValue = null;
            this.DataBookings.DataSource = null;
            this.DataBookings.DefaultImage = null;
            this.DataBookings.FocusedIndex = -1;
            this.DataBookings.FocusedItem = null;
            this.DataBookings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataBookings.HasCustomExternalScreen = false;
            this.DataBookings.Header = this.DataBookingsHeader;
            this.DataBookings.IsCustomControl = false;
            this.DataBookings.Location = new System.Drawing.Point(16, 290);
            this.DataBookings.Name = "DataBookings";
            this.DataBookings.ScrollBar = this.ScrollBookings;
            this.DataBookings.SelectedSortingMethod = null;
            this.DataBookings.SelectedSortingMethodIsAscending = false;
            this.DataBookings.Size = new System.Drawing.Size(1256, 121);
            this.DataBookings.SortingMethods = null;
            this.DataBookings.TabIndex = 11;
            this.DataBookings.Visualizer = null;
            this.DataBookings.FocusedChanged += new System.EventHandler(this.DataBookings_FocusedChanged);
            // 
            // DataBookingsHeader
            // 
            this.DataBookingsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataBookingsHeader.DataRepeater = this.DataBookings;
            this.DataBookingsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataBookingsHeader.Location = new System.Drawing.Point(16, 255);
            this.DataBookingsHeader.Name = "DataBookingsHeader";
            this.DataBookingsHeader.Size = new System.Drawing.Size(1256, 35);
            this.DataBookingsHeader.TabIndex = 42;
            // 
            // ScrollBookings
            // 
            this.ScrollBookings.Location = new System.Drawing.Point(1272, 290);
            this.ScrollBookings.Maximum = 1;
            this.ScrollBookings.Name = "ScrollBookings";
            this.ScrollBookings.Size = new System.Drawing.Size(35, 121);
            this.ScrollBookings.SmallChange = 22;
            this.ScrollBookings.TabIndex = 6;
            this.ScrollBookings.TabStop = false;
            this.ScrollBookings.Text = "bxVScrollBar1";
            this.ScrollBookings.Value = 0;
            // 
            // ButtonModify
            // 
            this.ButtonModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonModify.CustomEventHandler = null;
            this.ButtonModify.CustomValue = null;
            this.ButtonModify.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonModify.IsCustomControl = false;
            this.ButtonModify.Location = new System.Drawing.Point(232, 430);
            this.ButtonModify.Margin = new System.Windows.Forms.Padding( 0, 16, 16, 4);
            this.ButtonModify.Name = "ButtonModify";
            this.ButtonModify.Size = new System.Drawing.Size(200, 50);
            this.ButtonModify.TabIndex = 13;
            this.ButtonModify.Text = "Modify";
            this.ButtonModify.Click += new System.EventHandler(this.ButtonApprove_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(16, 430);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding( 0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 12;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // TextDateTo
            // 
            this.TextDateTo.AutoClickButtonOnTabPress = null;
            this.TextDateTo.Caption = "To";
            this.TextDateTo.CustomEventHandler = null;
            this.TextDateTo.CustomValue = null;
            this.TextDateTo.IsCustomControl = false;
            this.TextDateTo.LabelWidth = 300;
            this.TextDateTo.Location = new System.Drawing.Point(532, 172);
            this.TextDateTo.Margin = new System.Windows.Forms.Padding( 0, 0, 16, 4);
            this.TextDateTo.MaxLength = 32767;
            this.TextDateTo.Name = "TextDateTo";
            this.TextDateTo.PasswordChar = '\0';
            this.TextDateTo.ReadOnly = false;
            this.TextDateTo.Size = new System.Drawing.Size(500, 35);
            this.TextDateTo.TabIndex = 9;
            this.TextDateTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextDateTo.UoM = null;
            this.TextDateTo.Value = null;
            this.TextDateTo.ValueType = BXMobileClientFramework.Utilities.Types.Date;
            this.TextDateTo.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextDateTo_TextBoxValidating);
            // 
            // ButtonRefresh
            // 
            this.ButtonRefresh.CustomEventHandler = null;
            this.ButtonRefresh.CustomValue = null;
            this.ButtonRefresh.HotKey = System.Windows.Forms.Keys.F10;
            this.ButtonRefresh.IsCustomControl = false;
            this.ButtonRefresh.Location = new System.Drawing.Point(832, 211);
            this.ButtonRefresh.Margin = new System.Windows.Forms.Padding( 0, 16, 16, 4);
            this.ButtonRefresh.Name = "ButtonRefresh";
            this.ButtonRefresh.Size = new System.Drawing.Size(200, 35);
            this.ButtonRefresh.TabIndex = 10;
            this.ButtonRefresh.Text = "Refresh";
            this.ButtonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement9);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement8);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement7);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement4);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement6);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement3);
            this.PanelVisualizer.Location = new System.Drawing.Point(66, 306);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(984, 90);
            this.PanelVisualizer.TabIndex = 18;
            this.PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement9
            // 
            this.bxDataRepeaterValueElement9.DataField = "Code";
            this.bxDataRepeaterValueElement9.Location = new System.Drawing.Point(3, 0);
            this.bxDataRepeaterValueElement9.Name = "bxDataRepeaterValueElement9";
            this.bxDataRepeaterValueElement9.Size = new System.Drawing.Size(204, 33);
            this.bxDataRepeaterValueElement9.TabIndex = 13;
            this.bxDataRepeaterValueElement9.Text = "bxDataRepeaterValueElement9";
            this.bxDataRepeaterValueElement9.UoM = null;
            // 
            // bxDataRepeaterValueElement8
            // 
            this.bxDataRepeaterValueElement8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement8.DataField = "UIEmployeeName";
            this.bxDataRepeaterValueElement8.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement8.Location = new System.Drawing.Point(473, 59);
            this.bxDataRepeaterValueElement8.Name = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.Size = new System.Drawing.Size(306, 22);
            this.bxDataRepeaterValueElement8.TabIndex = 12;
            this.bxDataRepeaterValueElement8.Text = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.UoM = null;
            // 
            // bxDataRepeaterValueElement7
            // 
            this.bxDataRepeaterValueElement7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement7.DataField = "UIState";
            this.bxDataRepeaterValueElement7.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement7.Location = new System.Drawing.Point(785, 59);
            this.bxDataRepeaterValueElement7.Name = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.Size = new System.Drawing.Size(196, 22);
            this.bxDataRepeaterValueElement7.TabIndex = 11;
            this.bxDataRepeaterValueElement7.Text = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement7.UoM = null;
            // 
            // bxDataRepeaterValueElement4
            // 
            this.bxDataRepeaterValueElement4.DataField = "UIDateTime";
            this.bxDataRepeaterValueElement4.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement4.Location = new System.Drawing.Point(3, 59);
            this.bxDataRepeaterValueElement4.Name = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.Size = new System.Drawing.Size(262, 22);
            this.bxDataRepeaterValueElement4.TabIndex = 10;
            this.bxDataRepeaterValueElement4.Text = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.UoM = null;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.DataField = "WorkCenterCode";
            this.bxDataRepeaterValueElement2.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(271, 59);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(196, 22);
            this.bxDataRepeaterValueElement2.TabIndex = 9;
            this.bxDataRepeaterValueElement2.Text = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.DataField = "UIQuantity";
            this.bxDataRepeaterValueElement1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(785, 35);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(196, 22);
            this.bxDataRepeaterValueElement1.TabIndex = 8;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement1.UoM = null;
            // 
            // bxDataRepeaterValueElement5
            // 
            this.bxDataRepeaterValueElement5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement5.DataField = "UIProductionOrderInfo";
            this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(3, 35);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(776, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 7;
            this.bxDataRepeaterValueElement5.Text = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.UoM = null;
            // 
            // bxDataRepeaterValueElement6
            // 
            this.bxDataRepeaterValueElement6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement6.DataField = "UIPDCBookingCode";
            this.bxDataRepeaterValueElement6.Location = new System.Drawing.Point(785, 0);
            this.bxDataRepeaterValueElement6.Name = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.Size = new System.Drawing.Size(196, 33);
            this.bxDataRepeaterValueElement6.TabIndex = 6;
            this.bxDataRepeaterValueElement6.Text = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement6.UoM = null;
            // 
            // bxDataRepeaterValueElement3
            // 
            this.bxDataRepeaterValueElement3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement3.DataField = "UIOperationInfo";
            this.bxDataRepeaterValueElement3.Location = new System.Drawing.Point(213, 0);
            this.bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.Size = new System.Drawing.Size(566, 33);
            this.bxDataRepeaterValueElement3.TabIndex = 3;
            this.bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.UoM = null;
            // 
            // CheckApproved
            // 
            this.CheckApproved.Caption = "Approved";
            this.CheckApproved.CaptionOnRight = true;
            this.CheckApproved.CustomValue = "N";
            this.CheckApproved.IsCustomControl = false;
            this.CheckApproved.LabelWidth = 175;
            this.CheckApproved.Location = new System.Drawing.Point(242, 16);
            this.CheckApproved.Margin = new System.Windows.Forms.Padding( 0, 0, 16, 4);
            this.CheckApproved.Name = "CheckApproved";
            this.CheckApproved.Size = new System.Drawing.Size(210, 35);
            this.CheckApproved.TabIndex = 1;
            this.CheckApproved.Value = false;
            this.CheckApproved.ValueModified += new System.EventHandler(this.CheckApproved_ValueModified);
            // 
            // CheckRejected
            // 
            this.CheckRejected.Caption = "Rejected";
            this.CheckRejected.CaptionOnRight = true;
            this.CheckRejected.CustomValue = "N";
            this.CheckRejected.IsCustomControl = false;
            this.CheckRejected.LabelWidth = 175;
            this.CheckRejected.Location = new System.Drawing.Point(468, 16);
            this.CheckRejected.Margin = new System.Windows.Forms.Padding( 0, 0, 16, 4);
            this.CheckRejected.Name = "CheckRejected";
            this.CheckRejected.Size = new System.Drawing.Size(210, 35);
            this.CheckRejected.TabIndex = 2;
            this.CheckRejected.Value = false;
            this.CheckRejected.ValueModified += new System.EventHandler(this.CheckRejected_ValueModified);
            // 
            // CheckProcessed
            // 
            this.CheckProcessed.Caption = "Processed";
            this.CheckProcessed.CaptionOnRight = true;
            this.CheckProcessed.CustomValue = "N";
            this.CheckProcessed.IsCustomControl = false;
            this.CheckProcessed.LabelWidth = 175;
            this.CheckProcessed.Location = new System.Drawing.Point(694, 16);
            this.CheckProcessed.Margin = new System.Windows.Forms.Padding( 0, 0, 16, 4);
            this.CheckProcessed.Name = "CheckProcessed";
            this.CheckProcessed.Size = new System.Drawing.Size(210, 35);
            this.CheckProcessed.TabIndex = 3;
            this.CheckProcessed.Value = false;
            this.CheckProcessed.ValueModified += new System.EventHandler(this.CheckProcessed_ValueModified);
            // 
            // ButtonDetails
            // 
            this.ButtonDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonDetails.CustomEventHandler = null;
            this.ButtonDetails.CustomValue = null;
            this.ButtonDetails.HotKey = System.Windows.Forms.Keys.F2;
            this.ButtonDetails.IsCustomControl = false;
            this.ButtonDetails.Location = new System.Drawing.Point(448, 430);
            this.ButtonDetails.Margin = new System.Windows.Forms.Padding( 0, 16, 16, 4);
            this.ButtonDetails.Name = "ButtonDetails";
            this.ButtonDetails.Size = new System.Drawing.Size(200, 50);
            this.ButtonDetails.TabIndex = 14;
            this.ButtonDetails.Text = "Details";
            this.ButtonDetails.Click += new System.EventHandler(this.ButtonDetails_Click);
            // 
            // CheckUnapproved
            // 
            this.CheckUnapproved.Caption = "Unapproved";
            this.CheckUnapproved.CaptionOnRight = true;
            this.CheckUnapproved.CustomValue = "N";
            this.CheckUnapproved.IsCustomControl = false;
            this.CheckUnapproved.LabelWidth = 175;
            this.CheckUnapproved.Location = new System.Drawing.Point(16, 16);
            this.CheckUnapproved.Margin = new System.Windows.Forms.Padding( 0, 0, 16, 4);
            this.CheckUnapproved.Name = "CheckUnapproved";
            this.CheckUnapproved.Size = new System.Drawing.Size(210, 35);
            this.CheckUnapproved.TabIndex = 0;
            this.CheckUnapproved.Value = false;
            this.CheckUnapproved.ValueModified += new System.EventHandler(this.CheckUnapproved_ValueModified);
            // 
            // CheckError
            // 
            this.CheckError.Caption = "Error";
            this.CheckError.CaptionOnRight = true;
            this.CheckError.CustomValue = "N";
            this.CheckError.IsCustomControl = false;
            this.CheckError.LabelWidth = 175;
            this.CheckError.Location = new System.Drawing.Point(920, 16);
            this.CheckError.Margin = new System.Windows.Forms.Padding( 0, 0, 16, 4);
            this.CheckError.Name = "CheckError";
            this.CheckError.Size = new System.Drawing.Size(210, 35);
            this.CheckError.TabIndex = 4;
            this.CheckError.Value = false;
            this.CheckError.ValueModified += new System.EventHandler(this.CheckError_ValueModified);
            // 
            // ButtonComplete
            // 
            this.ButtonComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonComplete.CustomEventHandler = null;
            this.ButtonComplete.CustomValue = null;
            this.ButtonComplete.HotKey = System.Windows.Forms.Keys.F3;
            this.ButtonComplete.IsCustomControl = false;
            this.ButtonComplete.Location = new System.Drawing.Point(664, 430);
            this.ButtonComplete.Margin = new System.Windows.Forms.Padding( 0, 16, 16, 4);
            this.ButtonComplete.Name = "ButtonComplete";
            this.ButtonComplete.Size = new System.Drawing.Size(200, 50);
            this.ButtonComplete.TabIndex = 19;
            this.ButtonComplete.Text = "Complete";
            this.ButtonComplete.Click += new System.EventHandler(this.ButtonComplete_Click);
            // 
            // TextProductionOrder
            // 
            this.TextProductionOrder.AutoClickButtonOnTabPress = null;
            this.TextProductionOrder.Caption = "Production Order";
            this.TextProductionOrder.CustomEventHandler = null;
            this.TextProductionOrder.CustomValue = null;
            this.TextProductionOrder.IsCustomControl = false;
            this.TextProductionOrder.LabelWidth = 300;
            this.TextProductionOrder.Location = new System.Drawing.Point(16, 211);
            this.TextProductionOrder.Margin = new System.Windows.Forms.Padding( 0, 0, 16, 4);
            this.TextProductionOrder.MaxLength = 32767;
            this.TextProductionOrder.Name = "TextProductionOrder";
            this.TextProductionOrder.PasswordChar = '\0';
            this.TextProductionOrder.ReadOnly = false;
            this.TextProductionOrder.Size = new System.Drawing.Size(500, 35);
            this.TextProductionOrder.TabIndex = 20;
            this.TextProductionOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextProductionOrder.UoM = null;
            this.TextProductionOrder.Value = null;
            this.TextProductionOrder.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.bxLabelledTextBox1_TextBoxValidating);
            // 
            // ApproveScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "List Of Hours";
            this.Controls.Add(this.DataBookingsHeader);
            this.Controls.Add(this.TextProductionOrder);
            this.Controls.Add(this.ButtonComplete);
            this.Controls.Add(this.CheckError);
            this.Controls.Add(this.CheckUnapproved);
            this.Controls.Add(this.ButtonDetails);
            this.Controls.Add(this.CheckProcessed);
            this.Controls.Add(this.CheckRejected);
            this.Controls.Add(this.CheckApproved);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonRefresh);
            this.Controls.Add(this.TextDateTo);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonModify);
            this.Controls.Add(this.ScrollBookings);
            this.Controls.Add(this.DataBookings);
            this.Controls.Add(this.TextDateFrom);
            this.Controls.Add(this.TextWorkCenter);
            this.Controls.Add(this.TextEmployee);
            this.Controls.Add(this.TextOperation);
            this.FocusedControlOnActivate = this.CheckUnapproved;
            this.Name = "ApproveScreen";
            this.Size = new System.Drawing.Size(1326, 500);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
