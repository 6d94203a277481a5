/*
 * Displays a message screen with an icon, a text and up to three buttons, and hands every
 * lifecycle and button event to an IMessageBoxEvents object that AppLogic supplies at
 * construction. SetupEvent passes the caller's parameters straight to that object through OnSetup,
 * while SetCaptions fills in the icon, the text and the button labels. The explicit interface
 * members at the end forward to the matching ScreenBase members.
 */
using System;
using System.Windows.Forms;

using AppLogicBaseCustomization;
using BXMobileClientFramework.UI;
using PeltaLio;
using PeltaLio.Screens;
using AppLogicBaseInterfaces;
using PeltaLio.EventInterfaces;

namespace BXPPSMobilePDCClient.Screens
{
	public class MessageBoxScreen : ScreenBase, IMessageBoxScreen, IBXPPSMobilePDCScreenBase, IMScreenServices, IMScreenCustomizationServices
	{
		PictureBox PictureMessageType;
		Label LabelMessage;
		BXMobileClientFramework.Controls.BxButton Button1;
		BXMobileClientFramework.Controls.BxButton Button2;
		BXMobileClientFramework.Controls.BxButton Button3;

        /// <summary>
        /// Set once in the constructor; every forwarding method below uses it without a null check.
        /// </summary>
        protected IMessageBoxEvents ScreenEvents { get; set; }

		public MessageBoxScreen()
		{
			InitializeComponent();

            // InitializeComponent runs first, so the controls already exist when this screen is
            // handed to AppLogic.
            ScreenEvents = AppLogic.Me.GetMessageBoxEvents(this);
		}

		public override void OnScreenLoad()
		{
            ScreenEvents.OnLoad();
        }

		/// <summary>
		/// Activation is deliberately not forwarded; only load, unload, timeout, setup and button
		/// presses reach ScreenEvents.
		/// </summary>
		public override void OnScreenActivate()
		{
		}

		public override void OnScreenUnload()
		{
            ScreenEvents.OnUnload();
        }

		public void SetCaptions(MessageType messageType, string messageTranslated,
		                        string button1TextID, string button2TextID, string button3TextID)
		{
			// Question uses the Warning image, and any other MessageType value leaves the current
			// image unchanged, which is none on a fresh screen.
			switch(messageType)
			{
				case MessageType.Error: PictureMessageType.Image = BXMobileClientFramework.Properties.Resources.Error; break;
				case MessageType.Info: PictureMessageType.Image = BXMobileClientFramework.Properties.Resources.Info; break;
				case MessageType.Question: PictureMessageType.Image = BXMobileClientFramework.Properties.Resources.Warning; break;
			}

            LabelMessage.Text = messageTranslated;

            // A null or empty value hides the button, and any other value becomes its text as
            // given. Buttons are only ever hidden here, so a second call cannot show one again.
            // For example ("OK", null, null) leaves only Button1 visible, labelled OK.
            if (String.IsNullOrEmpty(button1TextID))
            {
                Button1.Visible = false;
            }
            else
            {
                Button1.Text = button1TextID;
            }

            if (String.IsNullOrEmpty(button2TextID))
            {
                Button2.Visible = false;
            }
            else
            {
                Button2.Text = button2TextID;
            }

            if (String.IsNullOrEmpty(button3TextID))
            {
                Button3.Visible = false;
            }
            else
            {
                Button3.Text = button3TextID;
            }
		}

		public override void OnTimeOut()
		{
            ScreenEvents.OnTimeOut();
        }
		
		/// <summary>
		/// The three handlers report their buttons as 1, 2 and 3, and InitializeComponent also
		/// binds them to the F1, F2 and F3 hot keys.
		/// </summary>
		void Button1_Click(object sender, EventArgs e)
		{
            ScreenEvents.OnButtonPressed(1);
        }
		
		void Button2_Click(object sender, EventArgs e)
		{
            ScreenEvents.OnButtonPressed(2);
        }
		
		void Button3_Click(object sender, EventArgs e)
		{
            ScreenEvents.OnButtonPressed(3);
        }

		public void CloseScreen()
		{
			this.Close();
		}

		/// <summary>
		/// Setting up Event handler for current values of Message Parameters
		/// </summary>
		/// <param name="parentScreen"> Parent screen that call message box </param>
		/// <param name="messageType">Message box type</param>
		/// <param name="message">Message box text</param>
		/// <param name="button1TextID">Text of the first button</param>
		/// <param name="button2TextID">Text of the second button</param>
		/// <param name="button3TextID">Text of the third button</param>
		public void SetupEvent(IMessageBoxParent parentScreen, MessageType messageType, String message,
            String button1TextID, String button2TextID, String button3TextID, string msgBoxId)
		{
            // msgBoxId is not covered by the summary above and is passed on unchanged with the
            // other arguments.
            this.ScreenEvents.OnSetup(parentScreen, messageType, message, button1TextID, button2TextID, button3TextID, msgBoxId);
		}

		#region Windows Forms Designer generated code
/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned in InitializeComponent, so the null check is what keeps
			// this path from throwing.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.PictureMessageType = new System.Windows.Forms.PictureBox();
			this.LabelMessage = new System.Windows.Forms.Label();
			this.Button1 = new BXMobileClientFramework.Controls.BxButton();
			this.Button2 = new BXMobileClientFramework.Controls.BxButton();
			this.Button3 = new BXMobileClientFramework.Controls.BxButton();
			( (System.ComponentModel.ISupportInitialize)(this.PictureMessageType) ).BeginInit();
			this.SuspendLayout();
			// 
			// PictureMessageType
			// 
			this.PictureMessageType.Location = new System.Drawing.Point( 19, 19 );
			this.PictureMessageType.Name = "PictureMessageType";
			this.PictureMessageType.Size = new System.Drawing.Size( 48, 48 );
			this.PictureMessageType.TabIndex = 0;
			this.PictureMessageType.TabStop = false;
			// 
			// LabelMessage
			// 
			this.LabelMessage.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top
						| System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.LabelMessage.Location = new System.Drawing.Point( 73, 19 );
			this.LabelMessage.Name = "LabelMessage";
			this.LabelMessage.Size = new System.Drawing.Size( 708, 395 );
			this.LabelMessage.TabIndex = 1;
			this.LabelMessage.Text = "label1";
			// 
			// Button1
			// 
			this.Button1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.Button1.HotKey = System.Windows.Forms.Keys.F1;
			this.Button1.Location = new System.Drawing.Point( 16, 430 );
			this.Button1.Margin = new System.Windows.Forms.Padding( 0, 16, 16, 4 );
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size( 200, 50 );
			this.Button1.TabIndex = 2;
			this.Button1.Click += new System.EventHandler( this.Button1_Click );
			// 
			// Button2
			// 
			this.Button2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.Button2.HotKey = System.Windows.Forms.Keys.F2;
			this.Button2.Location = new System.Drawing.Point( 232, 430 );
			this.Button2.Margin = new System.Windows.Forms.Padding( 0, 16, 16, 4 );
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size( 200, 50 );
			this.Button2.TabIndex = 3;
			this.Button2.Click += new System.EventHandler( this.Button2_Click );
			// 
			// Button3
			// 
			this.Button3.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.Button3.HotKey = System.Windows.Forms.Keys.F3;
			this.Button3.Location = new System.Drawing.Point( 448, 430 );
			this.Button3.Margin = new System.Windows.Forms.Padding( 0, 16, 16, 4 );
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size( 200, 50 );
			this.Button3.TabIndex = 4;
			this.Button3.Click += new System.EventHandler( this.Button3_Click );
			// 
			// MessageBoxScreen
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add( this.Button3 );
			this.Controls.Add( this.Button2 );
			this.Controls.Add( this.Button1 );
			this.Controls.Add( this.LabelMessage );
			this.Controls.Add( this.PictureMessageType );
			this.Name = "MessageBoxScreen";
			( (System.ComponentModel.ISupportInitialize)(this.PictureMessageType) ).EndInit();
			this.ResumeLayout( false );
		}

		private System.ComponentModel.IContainer components = null;
		#endregion

        #region IBXPPSMobilePDCScreenBase MembersImplemention

        /// <summary>
        /// Calls through IBXPPSMobilePDCScreenBase go to ScreenBase's Close, which is the same call
        /// CloseScreen makes.
        /// </summary>
        void IBXPPSMobilePDCScreenBase.Close()
        {
            base.Close();
        }

        /// <summary>
        /// GetType is not virtual, so base.GetType() still returns the runtime type,
        /// MessageBoxScreen or a subclass.
        /// </summary>
        Type IBXPPSMobilePDCScreenBase.GetType()
        {
            return base.GetType();
        }

        #endregion

        #region IMScreenServices MembersImplemention

        /// <summary>
        /// The IMScreenServices properties are plain pass-throughs to the ScreenBase properties of
        /// the same name, with no checks or conversion added.
        /// </summary>
        ScreenMode IMScreenServices.ScreenMode
        {
            get
            {
                return base.ScreenMode;
            }
            set
            {
                base.ScreenMode = value;
            }
        }

        ScreenState IMScreenServices.ScreenState
        {
            get
            {
                return base.ScreenState;
            }
            set
            {
                base.ScreenState = value;
            }
        }

        int IMScreenServices.IdleTimeoutInSeconds
        {
            get
            {
                return base.IdleTimeoutInSeconds;
            }
            set
            {
                base.IdleTimeoutInSeconds = value;
            }
        }

        int IMScreenServices.ScreenTimeoutInSeconds
        {
            get
            {
                return base.ScreenTimeoutInSeconds;
            }
            set
            {
                base.ScreenTimeoutInSeconds = value;
            }
        }

        #endregion


    }
}
