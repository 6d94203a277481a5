namespace BXPPSMobilePDCClient.Screens
{
    partial class PTMScreen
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextEmployeeID = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.TextHistory = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.ButtonLogin = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonLogout = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonMainMenu = new BXMobileClientFramework.Controls.BxButton();
            this.TextReason = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.TextEmployeeName = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.ButtonLog = new BXMobileClientFramework.Controls.BxButton();
            this.SuspendLayout();
            // 
            // TextEmployeeID
            // 
            this.TextEmployeeID.AutoClickButtonOnTabPress = null;
            this.TextEmployeeID.Caption = "Employee";
            this.TextEmployeeID.CustomEventHandler = null;
            this.TextEmployeeID.CustomValue = null;
            this.TextEmployeeID.IsCustomControl = false;
            this.TextEmployeeID.LabelWidth = 300;
            this.TextEmployeeID.Location = new System.Drawing.Point(16, 16);
            this.TextEmployeeID.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.TextEmployeeID.MaxLength = 32767;
            this.TextEmployeeID.Name = "TextEmployeeID";
            this.TextEmployeeID.PasswordChar = '\0';
            this.TextEmployeeID.ReadOnly = false;
            this.TextEmployeeID.Size = new System.Drawing.Size(515, 35);
            this.TextEmployeeID.TabIndex = 1;
            this.TextEmployeeID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextEmployeeID.UoM = null;
            this.TextEmployeeID.Value = null;
            this.TextEmployeeID.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextEmployeeID_TextBoxValidating);
            // 
            // TextHistory
            // 
            this.TextHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextHistory.Caption = "History";
            this.TextHistory.CustomValue = null;
            this.TextHistory.IsCustomControl = false;
            this.TextHistory.LabelWidth = 300;
            this.TextHistory.Location = new System.Drawing.Point(16, 55);
            this.TextHistory.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextHistory.Name = "TextHistory";
            this.TextHistory.Size = new System.Drawing.Size(921, 35);
            this.TextHistory.TabIndex = 2;
            this.TextHistory.TabStop = false;
            this.TextHistory.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextHistory.UoM = null;
            this.TextHistory.Value = null;
            // 
            // ButtonLogin
            // 
            this.ButtonLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonLogin.CustomEventHandler = null;
            this.ButtonLogin.CustomValue = null;
            this.ButtonLogin.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonLogin.IsCustomControl = false;
            this.ButtonLogin.Location = new System.Drawing.Point(16, 430);
            this.ButtonLogin.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonLogin.Name = "ButtonLogin";
            this.ButtonLogin.Size = new System.Drawing.Size(200, 50);
            this.ButtonLogin.TabIndex = 4;
            this.ButtonLogin.Text = "Login";
            this.ButtonLogin.Click += new System.EventHandler(this.ButtonLogin_Click);
            // 
            // ButtonLogout
            // 
            this.ButtonLogout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonLogout.CustomEventHandler = null;
            this.ButtonLogout.CustomValue = null;
            this.ButtonLogout.HotKey = System.Windows.Forms.Keys.F2;
            this.ButtonLogout.IsCustomControl = false;
            this.ButtonLogout.Location = new System.Drawing.Point(232, 430);
            this.ButtonLogout.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonLogout.Name = "ButtonLogout";
            this.ButtonLogout.Size = new System.Drawing.Size(200, 50);
            this.ButtonLogout.TabIndex = 5;
            this.ButtonLogout.Text = "Logout";
            this.ButtonLogout.Click += new System.EventHandler(this.ButtonLogout_Click);
            // 
            // ButtonMainMenu
            // 
            this.ButtonMainMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonMainMenu.CustomEventHandler = null;
            this.ButtonMainMenu.CustomValue = null;
            this.ButtonMainMenu.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonMainMenu.IsCustomControl = false;
            this.ButtonMainMenu.Location = new System.Drawing.Point(664, 430);
            this.ButtonMainMenu.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonMainMenu.Name = "ButtonMainMenu";
            this.ButtonMainMenu.Size = new System.Drawing.Size(200, 50);
            this.ButtonMainMenu.TabIndex = 7;
            this.ButtonMainMenu.Text = "Main menu";
            this.ButtonMainMenu.Click += new System.EventHandler(this.ButtonMainMenu_Click);
            // 
            // TextReason
            // 
            this.TextReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextReason.AutoClickButtonOnTabPress = null;
            this.TextReason.Caption = "Reason";
            this.TextReason.CFLButtonEnabled = true;
            this.TextReason.CustomEventHandler = null;
            this.TextReason.CustomValue = null;
            this.TextReason.IsCustomControl = false;
            this.TextReason.LabelWidth = 300;
            this.TextReason.Location = new System.Drawing.Point(16, 94);
            this.TextReason.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.TextReason.MaxLength = 32767;
            this.TextReason.Name = "TextReason";
            this.TextReason.PasswordChar = '\0';
            this.TextReason.ReadOnly = false;
            this.TextReason.Size = new System.Drawing.Size(921, 35);
            this.TextReason.TabIndex = 3;
            this.TextReason.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextReason.UoM = null;
            this.TextReason.Value = null;
            this.TextReason.CFLClick += new System.EventHandler(this.TextReason_CFLClick);
            this.TextReason.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextReason_TextBoxValidating);
            // 
            // TextEmployeeName
            // 
            this.TextEmployeeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEmployeeName.Caption = "History";
            this.TextEmployeeName.CustomValue = null;
            this.TextEmployeeName.IsCustomControl = false;
            this.TextEmployeeName.LabelWidth = 0;
            this.TextEmployeeName.Location = new System.Drawing.Point(545, 16);
            this.TextEmployeeName.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextEmployeeName.Name = "TextEmployeeName";
            this.TextEmployeeName.Size = new System.Drawing.Size(392, 35);
            this.TextEmployeeName.TabIndex = 7;
            this.TextEmployeeName.TabStop = false;
            this.TextEmployeeName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextEmployeeName.UoM = null;
            this.TextEmployeeName.Value = null;
            // 
            // ButtonLog
            // 
            this.ButtonLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonLog.CustomEventHandler = null;
            this.ButtonLog.CustomValue = null;
            this.ButtonLog.HotKey = System.Windows.Forms.Keys.F3;
            this.ButtonLog.IsCustomControl = false;
            this.ButtonLog.Location = new System.Drawing.Point(448, 430);
            this.ButtonLog.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonLog.Name = "ButtonLog";
            this.ButtonLog.Size = new System.Drawing.Size(200, 50);
            this.ButtonLog.TabIndex = 6;
            this.ButtonLog.Text = "Log";
            this.ButtonLog.Click += new System.EventHandler(this.bxButton1_Click);
            // 
            // PTMScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Personal Time Management";
            this.Controls.Add(this.ButtonLog);
            this.Controls.Add(this.TextEmployeeName);
            this.Controls.Add(this.TextReason);
            this.Controls.Add(this.ButtonMainMenu);
            this.Controls.Add(this.ButtonLogout);
            this.Controls.Add(this.ButtonLogin);
            this.Controls.Add(this.TextHistory);
            this.Controls.Add(this.TextEmployeeID);
            this.FocusedControlOnActivate = this.TextEmployeeID;
            this.Name = "PTMScreen";
            this.Size = new System.Drawing.Size(953, 500);
            this.ResumeLayout(false);

        }

        #endregion

        private BXMobileClientFramework.Controls.BxLabelledTextBox TextEmployeeID;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextHistory;
        private BXMobileClientFramework.Controls.BxButton ButtonLogin;
        private BXMobileClientFramework.Controls.BxButton ButtonLogout;
        private BXMobileClientFramework.Controls.BxButton ButtonMainMenu;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextReason;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextEmployeeName;
        private BXMobileClientFramework.Controls.BxButton ButtonLog;
    }
}
