using BXMobileClientFramework.Controls;

namespace BXPPSMobilePDCClient.Screens
{
    partial class RunningJobsScreen
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.ScrollOperations = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.DataOperations = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataOperationsHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.ButtonLogout = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonPartial = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonStop = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonStart = new BXMobileClientFramework.Controls.BxButton();
            this.PanelOperations = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement8 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement4 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement7 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement6 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement5 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement3 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.ButtonApprove = new BXMobileClientFramework.Controls.BxButton();
            this.PanelOperations.SuspendLayout();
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
            this.TextOperation.Location = new System.Drawing.Point(16, 16);
            this.TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextOperation.MaxLength = 32767;
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.PasswordChar = '\0';
            this.TextOperation.ReadOnly = false;
            this.TextOperation.Size = new System.Drawing.Size(1260, 35);
            this.TextOperation.TabIndex = 0;
            this.TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextOperation.UoM = null;
            this.TextOperation.Value = null;
            this.TextOperation.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextOperation_TextBoxValidating);
            this.TextOperation.TextBoxValidated += new System.EventHandler(this.TextOperation_TextBoxValidated);
            // 
            // ScrollOperations
            // 
            this.ScrollOperations.Location = new System.Drawing.Point(1235, 97);
            this.ScrollOperations.Maximum = 1;
            this.ScrollOperations.Name = "ScrollOperations";
            this.ScrollOperations.Size = new System.Drawing.Size(35, 314);
            this.ScrollOperations.SmallChange = 22;
            this.ScrollOperations.TabIndex = 2;
            this.ScrollOperations.TabStop = false;
            this.ScrollOperations.Text = "bxVScrollBar1";
            this.ScrollOperations.Value = 0;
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
            this.DataOperations.DefaultImage = null;
            this.DataOperations.FocusedIndex = -1;
            this.DataOperations.FocusedItem = null;
            this.DataOperations.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataOperations.HasCustomExternalScreen = false;
            this.DataOperations.Header = this.DataOperationsHeader;
            this.DataOperations.IsCustomControl = false;
            this.DataOperations.Location = new System.Drawing.Point(16, 97);
            this.DataOperations.MultiSelect = true;
            this.DataOperations.Name = "DataOperations";
            this.DataOperations.ScrollBar = this.ScrollOperations;
            this.DataOperations.SelectedSortingMethod = null;
            this.DataOperations.SelectedSortingMethodIsAscending = false;
            this.DataOperations.Size = new System.Drawing.Size(1219, 314);
            this.DataOperations.SortingMethods = null;
            this.DataOperations.TabIndex = 1;
            this.DataOperations.Visualizer = null;
            this.DataOperations.SelectedChanged += new BXMobileClientFramework.Controls.BxDataRepeater.SelectedChangedEvent(this.DataOperations_SelectedChanged);
            // 
            // DataOperationsHeader
            // 
            this.DataOperationsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataOperationsHeader.DataRepeater = this.DataOperations;
            this.DataOperationsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataOperationsHeader.Location = new System.Drawing.Point(16, 62);
            this.DataOperationsHeader.Name = "DataOperationsHeader";
            this.DataOperationsHeader.Size = new System.Drawing.Size(1219, 35);
            this.DataOperationsHeader.TabIndex = 42;
            // 
            // ButtonLogout
            // 
            this.ButtonLogout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonLogout.CausesValidation = false;
            this.ButtonLogout.CustomEventHandler = null;
            this.ButtonLogout.CustomValue = null;
            this.ButtonLogout.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonLogout.IsCustomControl = false;
            this.ButtonLogout.Location = new System.Drawing.Point(880, 430);
            this.ButtonLogout.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonLogout.Name = "ButtonLogout";
            this.ButtonLogout.Size = new System.Drawing.Size(200, 50);
            this.ButtonLogout.TabIndex = 17;
            this.ButtonLogout.Text = "Logout";
            this.ButtonLogout.Click += new System.EventHandler(this.ButtonLogout_Click);
            // 
            // ButtonPartial
            // 
            this.ButtonPartial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonPartial.CustomEventHandler = null;
            this.ButtonPartial.CustomValue = null;
            this.ButtonPartial.HotKey = System.Windows.Forms.Keys.F3;
            this.ButtonPartial.IsCustomControl = false;
            this.ButtonPartial.Location = new System.Drawing.Point(448, 431);
            this.ButtonPartial.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonPartial.Name = "ButtonPartial";
            this.ButtonPartial.Size = new System.Drawing.Size(200, 50);
            this.ButtonPartial.TabIndex = 4;
            this.ButtonPartial.Text = "Partial";
            this.ButtonPartial.Click += new System.EventHandler(this.ButtonPartial_Click);
            // 
            // ButtonStop
            // 
            this.ButtonStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonStop.CustomEventHandler = null;
            this.ButtonStop.CustomValue = null;
            this.ButtonStop.HotKey = System.Windows.Forms.Keys.F2;
            this.ButtonStop.IsCustomControl = false;
            this.ButtonStop.Location = new System.Drawing.Point(232, 431);
            this.ButtonStop.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonStop.Name = "ButtonStop";
            this.ButtonStop.Size = new System.Drawing.Size(200, 50);
            this.ButtonStop.TabIndex = 3;
            this.ButtonStop.Text = "Stop";
            this.ButtonStop.Click += new System.EventHandler(this.ButtonStop_Click);
            // 
            // ButtonStart
            // 
            this.ButtonStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonStart.CustomEventHandler = null;
            this.ButtonStart.CustomValue = null;
            this.ButtonStart.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonStart.IsCustomControl = false;
            this.ButtonStart.Location = new System.Drawing.Point(16, 430);
            this.ButtonStart.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonStart.Name = "ButtonStart";
            this.ButtonStart.Size = new System.Drawing.Size(200, 50);
            this.ButtonStart.TabIndex = 2;
            this.ButtonStart.Text = "Start";
            this.ButtonStart.Click += new System.EventHandler(this.ButtonStart_Click);
            // 
            // PanelOperations
            // 
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement8);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement4);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement7);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement6);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement3);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelOperations.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelOperations.Location = new System.Drawing.Point(108, 135);
            this.PanelOperations.Name = "PanelOperations";
            this.PanelOperations.Size = new System.Drawing.Size(700, 88);
            this.PanelOperations.TabIndex = 16;
            this.PanelOperations.Visible = false;
            // 
            // bxDataRepeaterValueElement8
            // 
            this.bxDataRepeaterValueElement8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement8.DataField = "LastPDCBookingTranslated";
            this.bxDataRepeaterValueElement8.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement8.Location = new System.Drawing.Point(538, 63);
            this.bxDataRepeaterValueElement8.Name = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.Size = new System.Drawing.Size(153, 22);
            this.bxDataRepeaterValueElement8.TabIndex = 8;
            this.bxDataRepeaterValueElement8.Text = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement8.UoM = null;
            // 
            // bxDataRepeaterValueElement4
            // 
            this.bxDataRepeaterValueElement4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement4.DataField = "QuantityInfo";
            this.bxDataRepeaterValueElement4.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement4.Location = new System.Drawing.Point(201, 62);
            this.bxDataRepeaterValueElement4.Name = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.Size = new System.Drawing.Size(331, 22);
            this.bxDataRepeaterValueElement4.TabIndex = 7;
            this.bxDataRepeaterValueElement4.Text = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.UoM = null;
            // 
            // bxDataRepeaterValueElement7
            // 
            this.bxDataRepeaterValueElement7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement7.DataField = "LastPDCBookingDate";
            this.bxDataRepeaterValueElement7.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement7.Location = new System.Drawing.Point(538, 38);
            this.bxDataRepeaterValueElement7.Name = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.Size = new System.Drawing.Size(153, 22);
            this.bxDataRepeaterValueElement7.TabIndex = 6;
            this.bxDataRepeaterValueElement7.Text = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement7.UoM = null;
            this.bxDataRepeaterValueElement7.ValueType = BXMobileClientFramework.Utilities.Types.Day;
            // 
            // bxDataRepeaterValueElement6
            // 
            this.bxDataRepeaterValueElement6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement6.DataField = "LastPDCBookingTime";
            this.bxDataRepeaterValueElement6.Location = new System.Drawing.Point(538, 3);
            this.bxDataRepeaterValueElement6.Name = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.Size = new System.Drawing.Size(153, 33);
            this.bxDataRepeaterValueElement6.TabIndex = 5;
            this.bxDataRepeaterValueElement6.Text = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement6.UoM = null;
            this.bxDataRepeaterValueElement6.ValueType = BXMobileClientFramework.Utilities.Types.Hour;
            // 
            // bxDataRepeaterValueElement5
            // 
            this.bxDataRepeaterValueElement5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement5.DataField = "ProductInfo";
            this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(201, 38);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(331, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 4;
            this.bxDataRepeaterValueElement5.Text = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.UoM = null;
            // 
            // bxDataRepeaterValueElement3
            // 
            this.bxDataRepeaterValueElement3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement3.DataField = "OperationInfo";
            this.bxDataRepeaterValueElement3.Location = new System.Drawing.Point(201, 3);
            this.bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.Size = new System.Drawing.Size(331, 33);
            this.bxDataRepeaterValueElement3.TabIndex = 2;
            this.bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.UoM = null;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.DataField = "PDCBookingTypeTranslated";
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(57, 3);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(138, 33);
            this.bxDataRepeaterValueElement2.TabIndex = 1;
            this.bxDataRepeaterValueElement2.Text = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.DataField = "PDCBookingTypeImage";
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(48, 48);
            this.bxDataRepeaterValueElement1.TabIndex = 0;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            this.bxDataRepeaterValueElement1.ValueType = BXMobileClientFramework.Utilities.Types.Bitmap;
            // 
            // ButtonApprove
            // 
            this.ButtonApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonApprove.CausesValidation = false;
            this.ButtonApprove.CustomEventHandler = null;
            this.ButtonApprove.CustomValue = null;
            this.ButtonApprove.HotKey = System.Windows.Forms.Keys.F4;
            this.ButtonApprove.IsCustomControl = false;
            this.ButtonApprove.Location = new System.Drawing.Point(664, 431);
            this.ButtonApprove.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonApprove.Name = "ButtonApprove";
            this.ButtonApprove.Size = new System.Drawing.Size(200, 50);
            this.ButtonApprove.TabIndex = 9;
            this.ButtonApprove.Text = "Admin";
            this.ButtonApprove.Click += new System.EventHandler(this.ButtonApprove_Click);
            // 
            // RunningJobsScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Running Jobs";
            this.Controls.Add(this.DataOperationsHeader);
            this.Controls.Add(this.ButtonApprove);
            this.Controls.Add(this.PanelOperations);
            this.Controls.Add(this.ButtonStart);
            this.Controls.Add(this.ButtonLogout);
            this.Controls.Add(this.ButtonPartial);
            this.Controls.Add(this.ButtonStop);
            this.Controls.Add(this.DataOperations);
            this.Controls.Add(this.ScrollOperations);
            this.Controls.Add(this.TextOperation);
            this.FocusedControlOnActivate = this.TextOperation;
            this.Name = "RunningJobsScreen";
            this.Size = new System.Drawing.Size(1296, 500);
            this.PanelOperations.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private BxLabelledTextBox TextOperation;
        private BxVScrollBar ScrollOperations;
        private BxDataRepeater DataOperations;
        private BxButton ButtonLogout;
        private BxButton ButtonPartial;
        private BxButton ButtonStop;
        private BxButton ButtonStart;
        private System.Windows.Forms.Panel PanelOperations;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement7;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement6;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement3;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement8;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement4;
        private BxButton ButtonApprove;
        private BxDataRepeaterHeader DataOperationsHeader;
    }
}
