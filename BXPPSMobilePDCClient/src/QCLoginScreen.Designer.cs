namespace BXPPSMobilePDCClient.Screens
{
    partial class QCLoginScreen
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
            this.TextInspector = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.ButtonMainMenu = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonLogin = new BXMobileClientFramework.Controls.BxButton();
            this.TextInspectorName = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.SuspendLayout();
            // 
            // TextInspector
            // 
            this.TextInspector.AutoClickButtonOnTabPress = null;
            this.TextInspector.Caption = "Inspector";
            this.TextInspector.CustomEventHandler = null;
            this.TextInspector.CustomValue = null;
            this.TextInspector.IsCustomControl = false;
            this.TextInspector.LabelWidth = 300;
            this.TextInspector.Location = new System.Drawing.Point(16, 16);
            this.TextInspector.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.TextInspector.MaxLength = 32767;
            this.TextInspector.Name = "TextInspector";
            this.TextInspector.PasswordChar = '\0';
            this.TextInspector.ReadOnly = false;
            this.TextInspector.Size = new System.Drawing.Size(518, 35);
            this.TextInspector.TabIndex = 1;
            this.TextInspector.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextInspector.UoM = null;
            this.TextInspector.Value = null;
            this.TextInspector.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextInspector_TextBoxValidating);
            // 
            // ButtonMainMenu
            // 
            this.ButtonMainMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonMainMenu.CustomEventHandler = null;
            this.ButtonMainMenu.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonMainMenu.Location = new System.Drawing.Point(232, 430);
            this.ButtonMainMenu.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonMainMenu.Name = "ButtonMainMenu";
            this.ButtonMainMenu.Size = new System.Drawing.Size(200, 50);
            this.ButtonMainMenu.TabIndex = 5;
            this.ButtonMainMenu.Text = "Main menu";
            this.ButtonMainMenu.Click += new System.EventHandler(this.ButtonMainMenu_Click);
            // 
            // ButtonLogin
            // 
            this.ButtonLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonLogin.CustomEventHandler = null;
            this.ButtonLogin.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonLogin.Location = new System.Drawing.Point(16, 430);
            this.ButtonLogin.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonLogin.Name = "ButtonLogin";
            this.ButtonLogin.Size = new System.Drawing.Size(200, 50);
            this.ButtonLogin.TabIndex = 4;
            this.ButtonLogin.Text = "Login";
            this.ButtonLogin.Click += new System.EventHandler(this.ButtonLogin_Click);
            // 
            // TextInspectorName
            // 
            this.TextInspectorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextInspectorName.Caption = "History";
            this.TextInspectorName.CustomValue = null;
            this.TextInspectorName.IsCustomControl = false;
            this.TextInspectorName.LabelWidth = 0;
            this.TextInspectorName.Location = new System.Drawing.Point(547, 16);
            this.TextInspectorName.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextInspectorName.Name = "TextInspectorName";
            this.TextInspectorName.Size = new System.Drawing.Size(239, 35);
            this.TextInspectorName.TabIndex = 6;
            this.TextInspectorName.TabStop = false;
            this.TextInspectorName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextInspectorName.UoM = null;
            this.TextInspectorName.Value = null;
            // 
            // QCLoginScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Inspector Identification";
            this.Controls.Add(this.TextInspectorName);
            this.Controls.Add(this.ButtonMainMenu);
            this.Controls.Add(this.ButtonLogin);
            this.Controls.Add(this.TextInspector);
            this.FocusedControlOnActivate = this.TextInspector;
            this.Name = "QCLoginScreen";
            this.TimeOutEnabled = true;
            this.ResumeLayout(false);

        }

        #endregion

        private BXMobileClientFramework.Controls.BxLabelledTextBox TextInspector;
        private BXMobileClientFramework.Controls.BxButton ButtonMainMenu;
        private BXMobileClientFramework.Controls.BxButton ButtonLogin;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextInspectorName;
    }
}
