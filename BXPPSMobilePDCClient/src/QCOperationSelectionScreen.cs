/*
 * Builds the in-house operation selection screen and hands all of its logic to an
 * IQCOperationSelectionEvents object that AppLogic.Me returns for this screen. Lifecycle hooks,
 * field validation, choose-from-list clicks and button presses are each forwarded to that object.
 * The events object then updates the screen through the public Clear, Focus and Fill methods.
 * Chooser results come back through OnItemReceivedFromChooser. Fill methods compose field text
 * with AddDetailsToText, and validation passes field text through RemoveDetailsFromText before
 * forwarding it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using BXMobileClientFramework;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.Utilities;
using AppLogicBaseCustomization;

using PeltaLio;
using PeltaLio.Screens;
using PeltaLio.EventInterfaces;

namespace BXPPSMobilePDCClient.Screens
{
	public class QCOperationSelectionScreen : ScreenBase, IQCOperationSelectionScreen, IChooserParent
	{
		/// <summary>
		/// Assigned once in the constructor and used by every handler without a null check, so it
		/// must be set before any event or lifecycle call arrives.
		/// </summary>
		protected IQCOperationSelectionEvents ScreenEvents { get; set; }

		public QCOperationSelectionScreen() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent, so the controls already exist if the events object
			// uses this screen reference while being created.
			ScreenEvents = AppLogic.Me.GetQCOperationSelectionEvents(this);
		}

		#region ScreenBase Overrides

		/// <summary>
		/// Called when screen is loaded and initialized.
		/// </summary>
		public override void OnScreenLoad()
		{
			ScreenEvents.OnLoad();
		}

		/// <summary>
		/// Activates the screen. Every time the control framework shows this screen OnActivate event 
		/// is called.
		/// </summary>
		public override void OnScreenActivate()
		{
		}

		/// <summary>
		/// Called when screen is unloaded. 
		/// </summary>
		public override void OnScreenUnload()
		{
			ScreenEvents.OnUnload();
		}

		/// <summary>
		/// Called when the timer times out
		/// </summary>
		public override void OnTimeOut()
		{
			ScreenEvents.OnTimeOut();
		}

		#endregion

		#region Screen Events

		private void TextOperation_TextBoxValidating(object sender, CancelEventArgs e)
		{
			// Forwards the text with its details removed and never sets e.Cancel, so this handler
			// itself never blocks validation.
			ScreenEvents.OnOperationIDScanned(BXMobileClientFramework.Utilities.Utility.RemoveDetailsFromText(TextOperation.Text));
		}

		private void TextWorkCenter_TextBoxValidating(object sender, CancelEventArgs e)
		{
			ScreenEvents.OnWorkCenterCodeEntered(BXMobileClientFramework.Utilities.Utility.RemoveDetailsFromText(TextWorkCenter.Text));
		}

		/// <summary>
		/// Only asks the events object to open the list; the chosen item arrives later through
		/// OnItemReceivedFromChooser.
		/// </summary>
		private void TextWorkCenter_CFLClick(object sender, EventArgs e)
		{
			ScreenEvents.OnOpenWorkCenterCFL();
		}

		private void TextEmployee_TextBoxValidating(object sender, CancelEventArgs e)
		{
			ScreenEvents.OnEmployeeIDEntered(BXMobileClientFramework.Utilities.Utility.RemoveDetailsFromText(TextEmployee.Text));
		}

		private void TextEmployee_CFLClick(object sender, EventArgs e)
		{
			ScreenEvents.OnOpenEmployeeCFL();
		}

		private void ButtonOk_Click(object sender, System.EventArgs e)
		{
			ScreenEvents.OnOkPressed();
		}

		private void ButtonCancel_Click(object sender, System.EventArgs e)
		{
			ScreenEvents.OnCancelPressed();
		}

		#endregion

		#region Interface IQCOperationSelectionScreen

		public void ClearOperationField()
		{
			TextOperation.Text = "";
		}

		public void FocusOnOperationField()
		{
			TextOperation.Focus();
		}

		public void FillOperation(BXPPSMobilePDCData.Operation operation)
		{
			if (operation != null)
			{
				// The detail part joins three values with " - "; for example ScannedOperationID
				// "OP1", OperationCode "10", OperationName "Cut" and ProductionOrderDocNum 55 give
				// AddDetailsToText("OP1", "10 - Cut - 55").
				TextOperation.Text = BXMobileClientFramework.Utilities.Utility.AddDetailsToText(operation.ScannedOperationID, $"{operation.OperationCode} - {operation.OperationName} - {operation.ProductionOrderDocNum}");

			}
			else
				ClearOperationField();
		}

		public void ClearEmployeeField()
		{
			TextEmployee.Text = "";
		}

		public void FocusOnEmployeeField()
		{
			TextEmployee.Focus();
		}

		public void FillEmployee(BXPPSMobilePDCData.Employee employee)
		{
			if (employee != null)
			{
				// Uses EmpPDCId as the identifier unless it is null or empty, in which case
				// EmpNumber is converted to text instead; the name detail comes from the same
				// formatter as SetEmployeeNames.
				TextEmployee.Text = BXMobileClientFramework.Utilities.Utility.AddDetailsToText(string.IsNullOrEmpty(employee.EmpPDCId) ? employee.EmpNumber.ToString() : employee.EmpPDCId, VelviVan.L.NameFormatFormat(employee.FirstName, employee.LastName));
			}
			else
				ClearEmployeeField();
		}

		public void ClearWorkCenterField()
		{
			TextWorkCenter.Text = "";
		}

		public void FocusOnWorkCenterField()
		{
			TextWorkCenter.Focus();
		}

		public void FillWorkCenter(BXPPSMobilePDCData.WorkCenter workCenter)
		{
			if (workCenter != null)
			{
				TextWorkCenter.Text = BXMobileClientFramework.Utilities.Utility.AddDetailsToText(workCenter.Code, workCenter.Name);
			}
			else
				ClearWorkCenterField();
		}

		public void CloseScreen()
		{
			Close();
		}

		/// <summary>
		/// Sets UIName on each list entry in place and returns nothing; an empty list changes
		/// nothing, and a null list throws when the foreach starts.
		/// </summary>
		public void SetEmployeeNames(List<BXPPSMobilePDCData.Employee> employees)
		{
			foreach (BXPPSMobilePDCData.Employee employee in employees)
			{
				employee.UIName = VelviVan.L.NameFormatFormat(employee.FirstName, employee.LastName);
			}
		}


		/// <summary>
		/// Define Interface method to handle item that has been returned from Chooser
		/// </summary>
		/// <param name="id">the Id of the item that has been returned from the Chooser</param>
		/// <param name="item">the item that was returned by the chooser.</param>
		public void OnItemReceivedFromChooser(string id, object item)
		{
			// Pass item from chooser to the screen events
			ScreenEvents.OnItemSelectedByChooser(id, item);
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose, not during finalization;
			// the base class is always called afterwards.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Tab order is Operation, Work Center, Employee, OK, Cancel. Only the work center and
		/// employee boxes enable and handle the CFL button. The screen focuses TextOperation on
		/// activation and enables timeouts, which reach OnTimeOut. F1 triggers OK and Escape
		/// triggers Cancel.
		/// </summary>
		private BXMobileClientFramework.Controls.BxLabelledTextBox TextWorkCenter;
		private BXMobileClientFramework.Controls.BxLabelledTextBox TextEmployee;
		private BXMobileClientFramework.Controls.BxLabelledTextBox TextOperation;
		private BXMobileClientFramework.Controls.BxButton ButtonOk;
		private BXMobileClientFramework.Controls.BxButton ButtonCancel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.TextWorkCenter = new BXMobileClientFramework.Controls.BxLabelledTextBox();
			this.TextEmployee = new BXMobileClientFramework.Controls.BxLabelledTextBox();
			this.TextOperation = new BXMobileClientFramework.Controls.BxLabelledTextBox();
			this.ButtonOk = new BXMobileClientFramework.Controls.BxButton();
			this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
			this.SuspendLayout();
			// 
			// TextWorkCenter
			// 
			this.TextWorkCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextWorkCenter.AutoClickButtonOnTabPress = null;
			this.TextWorkCenter.Caption = "Work Center";
			this.TextWorkCenter.CFLButtonEnabled = true;
			this.TextWorkCenter.LabelWidth = 300;
			this.TextWorkCenter.Location = new System.Drawing.Point(16, 55);
			this.TextWorkCenter.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextWorkCenter.MaxLength = 32767;
			this.TextWorkCenter.Name = "TextWorkCenter";
			this.TextWorkCenter.PasswordChar = '\0';
			this.TextWorkCenter.ReadOnly = false;
			this.TextWorkCenter.Size = new System.Drawing.Size(752, 35);
			this.TextWorkCenter.TabIndex = 1;
			this.TextWorkCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextWorkCenter.UoM = null;
			this.TextWorkCenter.Value = null;
			this.TextWorkCenter.CFLClick += new System.EventHandler(this.TextWorkCenter_CFLClick);
			this.TextWorkCenter.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextWorkCenter_TextBoxValidating);
			// 
			// TextEmployee
			// 
			this.TextEmployee.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextEmployee.AutoClickButtonOnTabPress = null;
			this.TextEmployee.Caption = "Employee";
			this.TextEmployee.CFLButtonEnabled = true;
			this.TextEmployee.LabelWidth = 300;
			this.TextEmployee.Location = new System.Drawing.Point(16, 94);
			this.TextEmployee.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextEmployee.MaxLength = 32767;
			this.TextEmployee.Name = "TextEmployee";
			this.TextEmployee.PasswordChar = '\0';
			this.TextEmployee.ReadOnly = false;
			this.TextEmployee.Size = new System.Drawing.Size(752, 35);
			this.TextEmployee.TabIndex = 2;
			this.TextEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextEmployee.UoM = null;
			this.TextEmployee.Value = null;
			this.TextEmployee.CFLClick += new System.EventHandler(this.TextEmployee_CFLClick);
			this.TextEmployee.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextEmployee_TextBoxValidating);
			// 
			// TextOperation
			// 
			this.TextOperation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextOperation.AutoClickButtonOnTabPress = null;
			this.TextOperation.Caption = "Operation";
			this.TextOperation.LabelWidth = 300;
			this.TextOperation.Location = new System.Drawing.Point(16, 16);
			this.TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextOperation.MaxLength = 32767;
			this.TextOperation.Name = "TextOperation";
			this.TextOperation.PasswordChar = '\0';
			this.TextOperation.ReadOnly = false;
			this.TextOperation.Size = new System.Drawing.Size(752, 35);
			this.TextOperation.TabIndex = 0;
			this.TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextOperation.UoM = null;
			this.TextOperation.Value = null;
			this.TextOperation.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextOperation_TextBoxValidating);
			// 
			// ButtonOk
			// 
			this.ButtonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.ButtonOk.HotKey = System.Windows.Forms.Keys.F1;
			this.ButtonOk.Location = new System.Drawing.Point(16, 430);
			this.ButtonOk.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonOk.Name = "ButtonOk";
			this.ButtonOk.Size = new System.Drawing.Size(200, 50);
			this.ButtonOk.TabIndex = 3;
			this.ButtonOk.Text = "OK";
			this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
			this.ButtonCancel.Location = new System.Drawing.Point(232, 430);
			this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
			this.ButtonCancel.TabIndex = 4;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// QCOperationSelectionScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Caption = "In-House Operation Selection";
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonOk);
			this.Controls.Add(this.TextWorkCenter);
			this.Controls.Add(this.TextEmployee);
			this.Controls.Add(this.TextOperation);
			this.FocusedControlOnActivate = this.TextOperation;
			this.Name = "QCOperationSelectionScreen";
			this.TimeOutEnabled = true;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
