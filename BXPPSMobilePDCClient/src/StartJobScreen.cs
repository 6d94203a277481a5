/*
 * A Windows Forms screen for starting a job: the user enters an operation, a work center and a
 * co-worker count, and uses buttons for setup, job start, approval, clear and logout. The screen
 * holds no business logic. Each user action (button click, field validation, chooser result,
 * message box answer, timeout) is forwarded to an IStartJobEvents handler obtained in the
 * constructor, and that handler drives the screen back through its public Fill, Set, Clear and
 * Focus methods. Fields can show a code with appended details, which are stripped before a value
 * is forwarded. Two chooser fields, written by OnItemReceivedFromChooser and read by the operation
 * validating handler, keep a chooser return from re-validating an unchanged operation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BXMobileClientFramework;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.Utilities;
using BXMobileClientFramework.UI;
using PeltaLio;
using PeltaLio.Screens;
using PeltaLio.EventInterfaces;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCClient.Screens
{
	public class StartJobScreen : ScreenBase, IStartJobScreen, IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent, IMessageBoxParent
	{
		#region Private Members

		/// <summary>
		/// Set only by OnItemReceivedFromChooser. The next operation validation resets it to false
		/// whether or not that validation is then skipped, so it suppresses at most one validation.
		/// </summary>
		private bool myChooserActivated = false;
		/// <summary>
		/// Snapshot of the operation field, compared in TextOperation_TextBoxValidating to decide
		/// whether the pending chooser skip still applies.
		/// </summary>
		private string myOperationTextAfterChooser;

		#endregion Private Members

		#region Public Properties

		/// <summary>
		/// Set from outside the screen and consumed in OnScreenActivate. Null or empty means no
		/// scan is pending.
		/// </summary>
		public string ScannedOperationID { get; set; }

		#endregion Public Properties

		#region Private Properties

		/// <summary>
		/// Assigned only in the constructor. Every event handler below forwards through it.
		/// </summary>
		private IStartJobEvents ScreenEvents { get; set; }

		#endregion Private Properties

		#region Forms Designer

		private BxButton ButtonStartSetup;
		private BxButton ButtonStartJob;
		private BxButton ButtonLogout;
		private BxButton ButtonClear;
		private BxButton ButtonApprove;
		private BxLabelledTextBox TextWorkCenter;
		private BxLabelledTextBox TextOperation;
		private BxLabelledTextBox TextDefaultWorkCenter;
		private BxLabelledTextBox TextCoWorkersNumber;

		#endregion Forms Designer
		private System.ComponentModel.IContainer components = null;

		#region Contructors / Destructors

		public StartJobScreen()
		{
			InitializeComponent();

			// The event handler is obtained after InitializeComponent so it receives a screen
			// whose controls already exist.
			ScreenEvents = AppLogic.Me.GetStartJobEvents(this);
		}

		#endregion Contructors / Destructors

		#region Public Methods

		/// <summary>
		/// The lifecycle overrides hand control straight to the app logic handler.
		/// </summary>
		public override void OnScreenLoad()
		{
			this.ScreenEvents.OnLoad();
		}

		public override void OnScreenUnload()
		{
			this.ScreenEvents.OnUnload();
		}

		public override void OnScreenActivate()
		{
			// A scan delivered while the screen was inactive is applied once on activation. It is
			// then cleared so a later reactivation does not process the same operation again.
			if (!string.IsNullOrEmpty(this.ScannedOperationID))
			{
				// The ID goes to Value and is forwarded as is, with no details stripping, because
				// it comes from the scan rather than from the display text.
				this.TextOperation.Value = this.ScannedOperationID;
				this.ScreenEvents.OnOperationIDScanned(this.ScannedOperationID);
				this.ScannedOperationID = null;
			}
		}

		public void SetCancelButtonCaption(bool comesFromRunningJobsScreen)
		{
			// The caption is only changed, never reset, so once switched it stays "Cancel" for
			// this instance.
			if (comesFromRunningJobsScreen)
				this.ButtonLogout.Text = "Cancel";
		}

		#region Text Change / Lost Focus/ Key Down /Click / Value Change

		/// <summary>
		/// The caption may read "Cancel" after SetCancelButtonCaption, but the click still raises
		/// OnLogout.
		/// </summary>
		private void ButtonLogout_Click(object sender, EventArgs e)
		{
			this.ScreenEvents.OnLogout();
		}

		public override void OnTimeOut()
		{
			this.ScreenEvents.OnTimeOut();
		}

		#endregion Text Change / Lost Focus/ Key Down /Click / Value Change

		//this method is needed in order to close this screen from device
		public void CloseScreen()
		{
			this.Close();
		}

		#endregion Public Methods

		#region Implementation of IStartJobScreen

		private void TextOperation_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//if comes from CFL
			//TextOperation_TextBoxValidating should not run,
			//otherwise it will raise again a window for missing procedure
			if (myChooserActivated)
			{
				myChooserActivated = false;
				// Only while the field still holds what it held then: a changed operation is validated.
				if (TextOperation.Text == myOperationTextAfterChooser) return;
			}
			// The field may show the code with appended details from AddDetailsToText. Strip them
			// so only the raw code goes to the app logic.
			this.ScreenEvents.OnOperationIDScanned(Utility.RemoveDetailsFromText(TextOperation.Text));
		}

		/// <summary>
		/// The default work center field is left as it is. Only the three editable fields are
		/// emptied.
		/// </summary>
		public void ClearOperationWorkCenterAndDetailsFields()
		{
			TextOperation.Text = "";
			TextWorkCenter.Text = "";
			TextCoWorkersNumber.Text = "";
		}

		/// <summary>
		/// Writes the bare code with no details. The WorkCenter overload further down appends the
		/// name instead.
		/// </summary>
		public void FillWorkCenterCode(string workCenterCode)
		{
			TextWorkCenter.Text = workCenterCode;
		}

		public void FillDefaultWorkCenterCode(string workCenterCode)
		{
			TextDefaultWorkCenter.Text = workCenterCode;
		}

		/// <summary>
		/// Disabling the field blocks manual entry and its CFL button along with it.
		/// </summary>
		public void SetWorkCenterEditable(bool isEditable)
		{
			TextWorkCenter.Enabled = isEditable;
		}

		public void SetOperationCFLEnabled(bool isEnabled)
		{
			this.TextOperation.CFLButtonEnabled = false;
		}

		#endregion Implementation of IStartJobScreen

		#region Private Methods

		/// <summary>
		/// The button now reads "Done", but its click still raises OnStartSetupPressed, so the
		/// handler must tell the two modes apart itself.
		/// </summary>
		public void SetSimplePDCModeControlState()
		{
			// The user does not need to start setup to complete a job.
			this.ButtonStartSetup.Text = "Done";
			this.ButtonStartJob.Visible = false;
			this.Caption = "SimpleJobCompletion";
		}

		public void FocusOnOperationField()
		{
			this.TextOperation.Focus();
		}

		public void FocusOnWorkCenterField()
		{
			this.TextWorkCenter.Focus();
		}

		#endregion Private Methods

		#region Form Events

		private void ButtonClear_Click(object sender, EventArgs e)
		{
			this.ScreenEvents.OnClearAllFields();
		}

		#endregion Form Events

		#region Button starts

		#region STARTSETUP

		private void ButtonStartSetup_Click(object sender, EventArgs e)
		{
			this.ScreenEvents.OnStartSetupPressed();
		}

		#endregion STARTSETUP

		#region STARTJOB

		private void ButtonStartJob_Click(object sender, EventArgs e)
		{
			this.ScreenEvents.OnStartjobPressed();
		}

		#endregion STARTJOB

		#region HOURS

		private void ButtonHours_Click(object sender, EventArgs e)
		{
		}

		#endregion HOURS

		#region Workcenter

		/// <summary>
		/// Unlike the operation field, this validation has no chooser guard and forwards on every
		/// validation.
		/// </summary>
		private void TextWorkCenter_TextBoxValidating(object sender,
			System.ComponentModel.CancelEventArgs e)
		{
			this.ScreenEvents.OnWorkCenterScanned(Utility.RemoveDetailsFromText(this.TextWorkCenter.Text));
		}

		#endregion Workcenter

		/// <summary>
		/// The details are code, name and document number joined by " - ". For example, code 10,
		/// name Cut and doc 500 give "10 - Cut - 500". This string is attached to
		/// ScannedOperationID, and the validating handler passes the field through
		/// RemoveDetailsFromText before forwarding it.
		/// </summary>
		public void FillOperation(Operation operation)
		{
			if (operation == null)
				this.TextOperation.Text = "";
			else
				this.TextOperation.Text = Utility.AddDetailsToText(operation.ScannedOperationID, operation.OperationCode + " - " + operation.OperationName + " - " + operation.ProductionOrderDocNum.ToString());
		}

		public void FillWorkCenterCode(WorkCenter workCenter)
		{
			if (workCenter == null)
				this.TextWorkCenter.Text = "";
			else
				this.TextWorkCenter.Text = Utility.AddDetailsToText(workCenter.Code, workCenter.Name);
		}

		#region Work Center CFL

		private void TextWorkCenter_CFLClick(object sender, EventArgs e)
		{
			this.ScreenEvents.OnWorkCenterCFLClicked();
		}

		public void OnItemReceivedFromChooser(string id, object item)
		{
			// Set before dispatching so that the TextBoxValidating raised when focus returns from
			// the chooser is skipped once, unless the operation was changed before it.
			this.myChooserActivated = true;
			// The chooser can return either a single WorkCenter or a list of co-workers, so the
			// item type decides which event is raised.
			if (item is WorkCenter)
				this.ScreenEvents.OnWorkCenterScanned((item as WorkCenter).Code);
			// A WorkCenter and a List<Employee> cannot be the same object, so at most one of the
			// two events fires.
			if (item is List<Employee>)
				this.ScreenEvents.OnCoWorkersSelected(item as List<Employee>);
			// The snapshot is taken after the events are raised, so any operation text the app
			// logic wrote during dispatch becomes the baseline for the skip check.
			this.myOperationTextAfterChooser = this.TextOperation.Text;
		}

		#endregion

		#endregion

		/// <summary>
		/// The button is labelled "Admin" in the designer code, but its click raises
		/// OnApprovePressed.
		/// </summary>
		private void ButtonApprove_Click(object sender, EventArgs e)
		{
			this.ScreenEvents.OnApprovePressed();
		}

		#region Implementation of IStartJobScreen

		/// <summary>
		/// The app logic toggles availability of the Admin/Approve button here.
		/// </summary>
		public void SetButtonApproveEnabled(bool enabled)
		{
			this.ButtonApprove.Enabled = enabled;
		}
		#endregion

		#region Implementation of IMessageBoxParent

		public void SetMessageBoxAnswer(int button, string messageBoxId)
		{
			// Only button 1 forwards the answer. Any other button closes the query without
			// notifying the app logic.
			if (button == 1)
				this.ScreenEvents.OnOKAnsweredForUserQueryWarningResponse(messageBoxId); 
		}

		#endregion

		public void EmptyWorkCenter()
		{
			// Both Value and Text are cleared together so neither keeps a stale work center.
			this.TextWorkCenter.Value = this.TextWorkCenter.Text = null;
		}

		public void SetCoWorkersEditable(bool isEditable)
		{
			this.TextCoWorkersNumber.Enabled = isEditable;
		}

		private void TextCoWorkersNumber_CFLClick(object sender, EventArgs e)
		{
			int numOfEmployees;

			// Nothing reaches the app logic unless the text parses as an integer. The count is
			// sent before the chooser opens so the app logic knows the current number first.
			if (int.TryParse(TextCoWorkersNumber.Text, out numOfEmployees))
			{
				this.ScreenEvents.OnCoWorkersScanned(numOfEmployees);
				this.ScreenEvents.OnCoWorkerCFLClicked();
			}
		}

		/// <summary>
		/// Runs on every validation of the field, separately from the CFL click path. The field's
		/// ValueType is Integer.
		/// </summary>
		private void TextCoWorkersNumber_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Convert.ToInt32 returns 0 for a null Value. Text that is not numeric throws a
			// FormatException rather than being ignored.
			this.ScreenEvents.OnCoWorkersScanned(Convert.ToInt32(this.TextCoWorkersNumber.Value));
		}

		/// <summary>
		/// Disposes the designer container when it is non-null, then lets ScreenBase release the
		/// form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out all nine controls and wires their events. The buttons get hotkeys F1
		/// to F4 and Escape. The tab order starts at the operation field (0) and then goes to the
		/// work center field (1). The operation field also receives focus on activation through
		/// FocusedControlOnActivate. The default work center field is disabled, so it is display
		/// only.
		/// </summary>
		private void InitializeComponent()
		{
			this.ButtonStartSetup = new BXMobileClientFramework.Controls.BxButton();
			this.ButtonStartJob = new BXMobileClientFramework.Controls.BxButton();
			this.ButtonLogout = new BXMobileClientFramework.Controls.BxButton();
			this.ButtonClear = new BXMobileClientFramework.Controls.BxButton();
			this.ButtonApprove = new BXMobileClientFramework.Controls.BxButton();
			this.TextWorkCenter = new BXMobileClientFramework.Controls.BxLabelledTextBox();
			this.TextOperation = new BXMobileClientFramework.Controls.BxLabelledTextBox();
			this.TextDefaultWorkCenter = new BXMobileClientFramework.Controls.BxLabelledTextBox();
			this.TextCoWorkersNumber = new BXMobileClientFramework.Controls.BxLabelledTextBox();
			this.SuspendLayout();
			// 
			// ButtonStartSetup
			// 
			this.ButtonStartSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonStartSetup.CustomEventHandler = null;
			this.ButtonStartSetup.CustomLabel = "Start Setup";
			this.ButtonStartSetup.CustomValue = null;
			this.ButtonStartSetup.HotKey = System.Windows.Forms.Keys.F1;
			this.ButtonStartSetup.IsCustomControl = false;
			this.ButtonStartSetup.Location = new System.Drawing.Point(16, 430);
			this.ButtonStartSetup.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonStartSetup.Name = "ButtonStartSetup";
			this.ButtonStartSetup.Size = new System.Drawing.Size(200, 50);
			this.ButtonStartSetup.TabIndex = 2;
			this.ButtonStartSetup.Text = "Start Setup";
			this.ButtonStartSetup.Click += new System.EventHandler(this.ButtonStartSetup_Click);
			// 
			// ButtonStartJob
			// 
			this.ButtonStartJob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonStartJob.CustomEventHandler = null;
			this.ButtonStartJob.CustomLabel = "Start Job";
			this.ButtonStartJob.CustomValue = null;
			this.ButtonStartJob.HotKey = System.Windows.Forms.Keys.F2;
			this.ButtonStartJob.IsCustomControl = false;
			this.ButtonStartJob.Location = new System.Drawing.Point(232, 430);
			this.ButtonStartJob.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonStartJob.Name = "ButtonStartJob";
			this.ButtonStartJob.Size = new System.Drawing.Size(200, 50);
			this.ButtonStartJob.TabIndex = 3;
			this.ButtonStartJob.Text = "Start Job";
			this.ButtonStartJob.Click += new System.EventHandler(this.ButtonStartJob_Click);
			// 
			// ButtonLogout
			// 
			this.ButtonLogout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonLogout.CustomEventHandler = null;
			this.ButtonLogout.CustomLabel = "Logout";
			this.ButtonLogout.CustomValue = null;
			this.ButtonLogout.HotKey = System.Windows.Forms.Keys.Escape;
			this.ButtonLogout.IsCustomControl = false;
			this.ButtonLogout.Location = new System.Drawing.Point(880, 430);
			this.ButtonLogout.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonLogout.Name = "ButtonLogout";
			this.ButtonLogout.Size = new System.Drawing.Size(200, 50);
			this.ButtonLogout.TabIndex = 6;
			this.ButtonLogout.Text = "Logout";
			this.ButtonLogout.Click += new System.EventHandler(this.ButtonLogout_Click);
			// 
			// ButtonClear
			// 
			this.ButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonClear.CustomEventHandler = null;
			this.ButtonClear.CustomLabel = "Clear";
			this.ButtonClear.CustomValue = null;
			this.ButtonClear.HotKey = System.Windows.Forms.Keys.F4;
			this.ButtonClear.IsCustomControl = false;
			this.ButtonClear.Location = new System.Drawing.Point(664, 430);
			this.ButtonClear.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonClear.Name = "ButtonClear";
			this.ButtonClear.Size = new System.Drawing.Size(200, 50);
			this.ButtonClear.TabIndex = 5;
			this.ButtonClear.Text = "Clear";
			this.ButtonClear.Click += new System.EventHandler(this.ButtonClear_Click);
			// 
			// ButtonApprove
			// 
			this.ButtonApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonApprove.CustomEventHandler = null;
			this.ButtonApprove.CustomLabel = "Admin";
			this.ButtonApprove.CustomValue = null;
			this.ButtonApprove.HotKey = System.Windows.Forms.Keys.F3;
			this.ButtonApprove.IsCustomControl = false;
			this.ButtonApprove.Location = new System.Drawing.Point(448, 430);
			this.ButtonApprove.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonApprove.Name = "ButtonApprove";
			this.ButtonApprove.Size = new System.Drawing.Size(200, 50);
			this.ButtonApprove.TabIndex = 4;
			this.ButtonApprove.Text = "Admin";
			this.ButtonApprove.Click += new System.EventHandler(this.ButtonApprove_Click);
			// 
			// TextWorkCenter
			// 
			this.TextWorkCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextWorkCenter.AutoClickButtonOnTabPress = null;
			this.TextWorkCenter.Caption = "Work Center";
			this.TextWorkCenter.CFLButtonEnabled = true;
			this.TextWorkCenter.CustomEventHandler = null;
			this.TextWorkCenter.CustomLabel = "Work Center";
			this.TextWorkCenter.CustomValue = "";
			this.TextWorkCenter.IsCustomControl = false;
			this.TextWorkCenter.LabelWidth = 300;
			this.TextWorkCenter.Location = new System.Drawing.Point(15, 94);
			this.TextWorkCenter.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextWorkCenter.MaxLength = 32767;
			this.TextWorkCenter.Name = "TextWorkCenter";
			this.TextWorkCenter.PasswordChar = '\0';
			this.TextWorkCenter.ReadOnly = false;
			this.TextWorkCenter.Size = new System.Drawing.Size(1065, 35);
			this.TextWorkCenter.TabIndex = 1;
			this.TextWorkCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextWorkCenter.UoM = null;
			this.TextWorkCenter.Value = null;
			this.TextWorkCenter.CFLClick += new System.EventHandler(this.TextWorkCenter_CFLClick);
			this.TextWorkCenter.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextWorkCenter_TextBoxValidating);
			// 
			// TextOperation
			// 
			this.TextOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextOperation.AutoClickButtonOnTabPress = null;
			this.TextOperation.Caption = "Operation";
			this.TextOperation.CustomEventHandler = null;
			this.TextOperation.CustomLabel = "Operation";
			this.TextOperation.CustomValue = "";
			this.TextOperation.IsCustomControl = false;
			this.TextOperation.LabelWidth = 300;
			this.TextOperation.Location = new System.Drawing.Point(15, 55);
			this.TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextOperation.MaxLength = 32767;
			this.TextOperation.Name = "TextOperation";
			this.TextOperation.PasswordChar = '\0';
			this.TextOperation.ReadOnly = false;
			this.TextOperation.Size = new System.Drawing.Size(1065, 35);
			this.TextOperation.TabIndex = 0;
			this.TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextOperation.UoM = null;
			this.TextOperation.Value = null;
			this.TextOperation.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextOperation_TextBoxValidating);
			// 
			// TextDefaultWorkCenter
			// 
			this.TextDefaultWorkCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextDefaultWorkCenter.AutoClickButtonOnTabPress = null;
			this.TextDefaultWorkCenter.Caption = "Default Work Center";
			this.TextDefaultWorkCenter.CustomEventHandler = null;
			this.TextDefaultWorkCenter.CustomLabel = "Default Work Center";
			this.TextDefaultWorkCenter.CustomValue = "";
			this.TextDefaultWorkCenter.Enabled = false;
			this.TextDefaultWorkCenter.IsCustomControl = false;
			this.TextDefaultWorkCenter.LabelWidth = 300;
			this.TextDefaultWorkCenter.Location = new System.Drawing.Point(16, 16);
			this.TextDefaultWorkCenter.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextDefaultWorkCenter.MaxLength = 32767;
			this.TextDefaultWorkCenter.Name = "TextDefaultWorkCenter";
			this.TextDefaultWorkCenter.PasswordChar = '\0';
			this.TextDefaultWorkCenter.ReadOnly = false;
			this.TextDefaultWorkCenter.Size = new System.Drawing.Size(1065, 35);
			this.TextDefaultWorkCenter.TabIndex = 7;
			this.TextDefaultWorkCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextDefaultWorkCenter.UoM = null;
			this.TextDefaultWorkCenter.Value = null;
			// 
			// TextCoWorkersNumber
			// 
			this.TextCoWorkersNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextCoWorkersNumber.AutoClickButtonOnTabPress = null;
			this.TextCoWorkersNumber.Caption = "Co-workers";
			this.TextCoWorkersNumber.CFLButtonEnabled = true;
			this.TextCoWorkersNumber.CustomEventHandler = null;
			this.TextCoWorkersNumber.CustomLabel = "Co-workers";
			this.TextCoWorkersNumber.CustomValue = "";
			this.TextCoWorkersNumber.IsCustomControl = false;
			this.TextCoWorkersNumber.LabelWidth = 300;
			this.TextCoWorkersNumber.Location = new System.Drawing.Point(16, 133);
			this.TextCoWorkersNumber.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextCoWorkersNumber.MaxLength = 32767;
			this.TextCoWorkersNumber.Name = "TextCoWorkersNumber";
			this.TextCoWorkersNumber.PasswordChar = '\0';
			this.TextCoWorkersNumber.ReadOnly = false;
			this.TextCoWorkersNumber.Size = new System.Drawing.Size(1065, 35);
			this.TextCoWorkersNumber.TabIndex = 8;
			this.TextCoWorkersNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextCoWorkersNumber.UoM = null;
			this.TextCoWorkersNumber.Value = null;
			this.TextCoWorkersNumber.ValueType = BXMobileClientFramework.Utilities.Types.Integer;
			this.TextCoWorkersNumber.CFLClick += new System.EventHandler(this.TextCoWorkersNumber_CFLClick);
			this.TextCoWorkersNumber.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextCoWorkersNumber_TextBoxValidating);
			// 
			// StartJobScreen
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Caption = "Start Job";
			this.Controls.Add(this.TextCoWorkersNumber);
			this.Controls.Add(this.TextDefaultWorkCenter);
			this.Controls.Add(this.TextWorkCenter);
			this.Controls.Add(this.TextOperation);
			this.Controls.Add(this.ButtonApprove);
			this.Controls.Add(this.ButtonClear);
			this.Controls.Add(this.ButtonLogout);
			this.Controls.Add(this.ButtonStartJob);
			this.Controls.Add(this.ButtonStartSetup);
			this.FocusedControlOnActivate = this.TextOperation;
			this.Name = "StartJobScreen";
			this.Size = new System.Drawing.Size(1098, 500);
			this.ResumeLayout(false);

		}

		#region Implementation of Screen interfaces

		/// <summary>
		/// These explicit implementations let the app logic close the form and query its type
		/// through the interface.
		/// </summary>
		void IBXPPSMobilePDCScreenBase.Close()
		{
			// Calls the ScreenBase Close directly, just as the public CloseScreen does through
			// this.Close.
			base.Close();
		}

		Type IBXPPSMobilePDCScreenBase.GetType()
		{
			// Returns the runtime type of this screen, StartJobScreen, through the base
			// implementation.
			return base.GetType();
		}


		/// <summary>
		/// These explicit interface properties forward to the ScreenBase members of the same name.
		/// </summary>
		AppLogicBaseInterfaces.ScreenMode AppLogicBaseInterfaces.IMScreenServices.ScreenMode
		{
			get
			{
				return this.ScreenMode;
			}

			set
			{
				this.ScreenMode = value;
			}
		}

		AppLogicBaseInterfaces.ScreenState AppLogicBaseInterfaces.IMScreenServices.ScreenState
		{
			get
			{
				return this.ScreenState;
			}

			set
			{
				this.ScreenState = value;
			}
		}

		/// <summary>
		/// The idle and screen timeouts are read and written on the ScreenBase values. OnTimeOut
		/// above is the override that forwards timeouts to the app logic.
		/// </summary>
		int AppLogicBaseInterfaces.IMScreenServices.IdleTimeoutInSeconds
		{
			get
			{
				return this.IdleTimeoutInSeconds;
			}

			set
			{
				this.IdleTimeoutInSeconds = value;
			}
		}

		int AppLogicBaseInterfaces.IMScreenServices.ScreenTimeoutInSeconds
		{
			get
			{
				return this.ScreenTimeoutInSeconds;
			}

			set
			{
				this.ScreenTimeoutInSeconds = value;
			}
		}

		#endregion

	}
}
