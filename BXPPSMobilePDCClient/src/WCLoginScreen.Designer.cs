namespace BXPPSMobilePDCClient.Screens
{
    partial class WCLoginScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TextEmployeeName = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.ButtonMainMenu = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonLogin = new BXMobileClientFramework.Controls.BxButton();
            this.TextEmployeeID = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.SuspendLayout();
            // 
            // TextEmployeeName
            // 
            this.TextEmployeeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEmployeeName.Caption = "History";
            this.TextEmployeeName.CustomValue = null;
            this.TextEmployeeName.IsCustomControl = false;
            this.TextEmployeeName.LabelWidth = 0;
            this.TextEmployeeName.Location = new System.Drawing.Point(541, 18);
            this.TextEmployeeName.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextEmployeeName.Name = "TextEmployeeName";
            this.TextEmployeeName.Size = new System.Drawing.Size(239, 35);
            this.TextEmployeeName.TabIndex = 8;
            this.TextEmployeeName.TabStop = false;
            this.TextEmployeeName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextEmployeeName.UoM = null;
            this.TextEmployeeName.Value = null;
            // 
            // ButtonMainMenu
            // 
            this.ButtonMainMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonMainMenu.CustomEventHandler = null;
            this.ButtonMainMenu.CustomValue = null;
            this.ButtonMainMenu.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonMainMenu.IsCustomControl = false;
            this.ButtonMainMenu.Location = new System.Drawing.Point(236, 432);
            this.ButtonMainMenu.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonMainMenu.Name = "ButtonMainMenu";
            this.ButtonMainMenu.Size = new System.Drawing.Size(200, 50);
            this.ButtonMainMenu.TabIndex = 7;
            this.ButtonMainMenu.Text = "Main menu";
            this.ButtonMainMenu.Click += new System.EventHandler(this.ButtonMainMenu_Click);
            // 
            // ButtonLogin
            // 
            this.ButtonLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonLogin.CustomEventHandler = null;
            this.ButtonLogin.CustomValue = null;
            this.ButtonLogin.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonLogin.IsCustomControl = false;
            this.ButtonLogin.Location = new System.Drawing.Point(20, 432);
            this.ButtonLogin.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonLogin.Name = "ButtonLogin";
            this.ButtonLogin.Size = new System.Drawing.Size(200, 50);
            this.ButtonLogin.TabIndex = 6;
            this.ButtonLogin.Text = "Login";
            this.ButtonLogin.Click += new System.EventHandler(this.ButtonLogin_Click);
            // 
            // TextEmployeeID
            // 
            this.TextEmployeeID.AutoClickButtonOnTabPress = null;
            this.TextEmployeeID.Caption = "Employee";
            this.TextEmployeeID.CustomEventHandler = null;
            this.TextEmployeeID.CustomValue = null;
            this.TextEmployeeID.IsCustomControl = false;
            this.TextEmployeeID.LabelWidth = 300;
            this.TextEmployeeID.Location = new System.Drawing.Point(20, 18);
            this.TextEmployeeID.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.TextEmployeeID.MaxLength = 32767;
            this.TextEmployeeID.Name = "TextEmployeeID";
            this.TextEmployeeID.PasswordChar = '\0';
            this.TextEmployeeID.ReadOnly = false;
            this.TextEmployeeID.Size = new System.Drawing.Size(509, 35);
            this.TextEmployeeID.TabIndex = 5;
            this.TextEmployeeID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextEmployeeID.UoM = null;
            this.TextEmployeeID.Value = null;
            this.TextEmployeeID.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextEmployeeID_Validating);
            // 
            // WCLoginScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Login";
            this.Controls.Add(this.TextEmployeeName);
            this.Controls.Add(this.ButtonMainMenu);
            this.Controls.Add(this.ButtonLogin);
            this.Controls.Add(this.TextEmployeeID);
            this.FocusedControlOnActivate = this.TextEmployeeID;
            this.Name = "WCLoginScreen";
            this.ResumeLayout(false);
        }

        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextEmployeeName;
        private BXMobileClientFramework.Controls.BxButton ButtonMainMenu;
        private BXMobileClientFramework.Controls.BxButton ButtonLogin;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextEmployeeID;
    }
}
