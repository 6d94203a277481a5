/*
 * Builds the outsourced operation selection screen, which takes an operation, a supplier and a
 * delivery. All decisions are left to an IQCOutsourcedOperationSelectionEvents object that
 * AppLogic.Me returns for this screen. Lifecycle hooks, validation of each field, choose-from-list
 * clicks and the OK and Cancel buttons are forwarded to that object. The events object drives the
 * screen back through the Clear, Focus and Fill methods, and chooser results return through
 * OnItemReceivedFromChooser. Field text is built with AddDetailsToText and stripped with
 * RemoveDetailsFromText before it is forwarded.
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
	public class QCOutsourcedOperationSelectionScreen : ScreenBase, IQCOutsourcedOperationSelectionScreen, IChooserParent
	{
		/// <summary>
		/// Set once in the constructor and dereferenced by every handler without a check, so it has
		/// to exist before any lifecycle or control event fires.
		/// </summary>
		protected IQCOutsourcedOperationSelectionEvents ScreenEvents { get; set; }

		public QCOutsourcedOperationSelectionScreen() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Called after InitializeComponent so the controls are already created when the events
			// object receives this screen.
			ScreenEvents = AppLogic.Me.GetQCOutsourcedOperationSelectionEvents(this);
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
			// Forwards the text with its details removed; e.Cancel is left untouched, so
			// validation is never blocked here.
			ScreenEvents.OnOperationIDScanned(BXMobileClientFramework.Utilities.Utility.RemoveDetailsFromText(TextOperation.Text));
		}

		private void TextSupplier_TextBoxValidating(object sender, CancelEventArgs e)
		{
			ScreenEvents.OnSupplierCodeEntered(BXMobileClientFramework.Utilities.Utility.RemoveDetailsFromText(TextSupplier.Text));
		}

		private void TextDelivery_TextBoxValidating(object sender, CancelEventArgs e)
		{
			ScreenEvents.OnDeliveryNumberEntered(BXMobileClientFramework.Utilities.Utility.RemoveDetailsFromText(TextDelivery.Text));
		}

		/// <summary>
		/// Only requests the supplier list; the selection comes back asynchronously via
		/// OnItemReceivedFromChooser with an id telling the events object which chooser answered.
		/// </summary>
		private void TextSupplier_CFLClick(object sender, EventArgs e)
		{
			ScreenEvents.OnOpenSupplierCFL();
		}

		private void TextDelivery_CFLClick(object sender, EventArgs e)
		{
			ScreenEvents.OnOpenDeliveryCFL();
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

		#region Interface IQCOutsourcedOperationSelectionScreen

		public void ClearOperationField()
		{
			TextOperation.Text = "";
		}

		public void FocusOnOperationField()
		{
			TextOperation.Focus();
		}

		public void FillOperationField(BXPPSMobilePDCData.Operation operation)
		{
			if (operation != null)
			{
				// The detail text joins code, name and production order number with " - ", for
				// example "10 - Cut - 55", attached to ScannedOperationID.
				TextOperation.Text = BXMobileClientFramework.Utilities.Utility.AddDetailsToText(operation.ScannedOperationID, $"{operation.OperationCode} - {operation.OperationName} - {operation.ProductionOrderDocNum}");
			}
			else
				ClearOperationField();
		}

		public void ClearDeliveryField()
		{
			TextDelivery.Text = "";
		}

		public void FocusOnDeliveryField()
		{
			TextDelivery.Focus();
		}

		public void FillDeliveryfield(BXPPSMobilePDCData.Delivery delivery)
		{
			if (delivery != null)
			{
				// Uses DocNumber as the identifier and passes Quantity and DueDate to
				// DeliveryDetailsFormat as they are, while SetDeliveryNames converts them with
				// ToUIString before calling the same formatter.
				TextDelivery.Text = BXMobileClientFramework.Utilities.Utility.AddDetailsToText(delivery.DocNumber.ToString(), VelviVan.L.DeliveryDetailsFormat(delivery.Quantity, delivery.DueDate));
			}
			else
				ClearDeliveryField();
		}

		public void ClearSupplierField()
		{
			TextSupplier.Text = "";
		}

		public void FocusOSupplierField()
		{
			TextSupplier.Focus();
		}

		public void FillSupplierField(BXPPSMobilePDCData.BusinessPartner supplier)
		{
			if (supplier != null)
			{
				// A null supplier clears the field instead of writing text.
				TextSupplier.Text = BXMobileClientFramework.Utilities.Utility.AddDetailsToText(supplier.Code, supplier.Name);
			}
			else
				ClearSupplierField();
		}

		public void CloseScreen()
		{
			Close();
		}

		public void SetDeliveryNames(List<BXPPSMobilePDCData.Delivery> deliveries)
		{
			foreach (BXPPSMobilePDCData.Delivery delivery in deliveries)
			{
				// Quantity is formatted as a quantity with no unit alignment and an empty unit
				// string, and DueDate through the date overload. Each entry's UIName is
				// overwritten in place; a null list throws at the foreach.
				delivery.UIName = VelviVan.L.DeliveryDetailsFormat(BXMobileClientFramework.Utilities.Utility.ToUIString(delivery.Quantity, Types.Quantity, UoMAlignment.None, ""), BXMobileClientFramework.Utilities.Utility.ToUIString(delivery.DueDate));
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
			// Components are disposed only when disposing is true; base.Dispose runs in both
			// cases.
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
		/// Tab order runs Operation (5), Supplier (6), Delivery (7), OK (8), Cancel (9).
		/// TextOperation has no CFL handler, unlike Supplier and Delivery. TextOperation is focused
		/// on activation, timeouts are enabled, and F1 and Escape trigger OK and Cancel.
		/// </summary>
		private BXMobileClientFramework.Controls.BxButton ButtonCancel;
		private BXMobileClientFramework.Controls.BxButton ButtonOk;
		private BXMobileClientFramework.Controls.BxLabelledTextBox TextSupplier;
		private BXMobileClientFramework.Controls.BxLabelledTextBox TextDelivery;
		private BXMobileClientFramework.Controls.BxLabelledTextBox TextOperation;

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
			this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
			this.ButtonOk = new BXMobileClientFramework.Controls.BxButton();
			this.TextSupplier = new BXMobileClientFramework.Controls.BxLabelledTextBox();
			this.TextDelivery = new BXMobileClientFramework.Controls.BxLabelledTextBox();
			this.TextOperation = new BXMobileClientFramework.Controls.BxLabelledTextBox();
			this.SuspendLayout();
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
			this.ButtonCancel.Location = new System.Drawing.Point(240, 432);
			this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
			this.ButtonCancel.TabIndex = 9;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// ButtonOk
			// 
			this.ButtonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.ButtonOk.HotKey = System.Windows.Forms.Keys.F1;
			this.ButtonOk.Location = new System.Drawing.Point(24, 432);
			this.ButtonOk.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonOk.Name = "ButtonOk";
			this.ButtonOk.Size = new System.Drawing.Size(200, 50);
			this.ButtonOk.TabIndex = 8;
			this.ButtonOk.Text = "OK";
			this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
			// 
			// TextSupplier
			// 
			this.TextSupplier.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextSupplier.AutoClickButtonOnTabPress = null;
			this.TextSupplier.Caption = "Supplier";
			this.TextSupplier.CFLButtonEnabled = true;
			this.TextSupplier.LabelWidth = 300;
			this.TextSupplier.Location = new System.Drawing.Point(24, 57);
			this.TextSupplier.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextSupplier.MaxLength = 32767;
			this.TextSupplier.Name = "TextSupplier";
			this.TextSupplier.PasswordChar = '\0';
			this.TextSupplier.ReadOnly = false;
			this.TextSupplier.Size = new System.Drawing.Size(752, 35);
			this.TextSupplier.TabIndex = 6;
			this.TextSupplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextSupplier.UoM = null;
			this.TextSupplier.Value = null;
			this.TextSupplier.CFLClick += new System.EventHandler(this.TextSupplier_CFLClick);
			this.TextSupplier.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextSupplier_TextBoxValidating);
			// 
			// TextDelivery
			// 
			this.TextDelivery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextDelivery.AutoClickButtonOnTabPress = null;
			this.TextDelivery.Caption = "Delivery";
			this.TextDelivery.CFLButtonEnabled = true;
			this.TextDelivery.LabelWidth = 300;
			this.TextDelivery.Location = new System.Drawing.Point(24, 96);
			this.TextDelivery.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextDelivery.MaxLength = 32767;
			this.TextDelivery.Name = "TextDelivery";
			this.TextDelivery.PasswordChar = '\0';
			this.TextDelivery.ReadOnly = false;
			this.TextDelivery.Size = new System.Drawing.Size(752, 35);
			this.TextDelivery.TabIndex = 7;
			this.TextDelivery.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextDelivery.UoM = null;
			this.TextDelivery.Value = null;
			this.TextDelivery.CFLClick += new System.EventHandler(this.TextDelivery_CFLClick);
			this.TextDelivery.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextDelivery_TextBoxValidating);
			// 
			// TextOperation
			// 
			this.TextOperation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextOperation.AutoClickButtonOnTabPress = null;
			this.TextOperation.Caption = "Operation";
			this.TextOperation.LabelWidth = 300;
			this.TextOperation.Location = new System.Drawing.Point(24, 18);
			this.TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextOperation.MaxLength = 32767;
			this.TextOperation.Name = "TextOperation";
			this.TextOperation.PasswordChar = '\0';
			this.TextOperation.ReadOnly = false;
			this.TextOperation.Size = new System.Drawing.Size(752, 35);
			this.TextOperation.TabIndex = 5;
			this.TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextOperation.UoM = null;
			this.TextOperation.Value = null;
			this.TextOperation.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextOperation_TextBoxValidating);
			// 
			// QCOutsourcedOperationSelectionScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Caption = "Outsourced Operation Selection";
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonOk);
			this.Controls.Add(this.TextSupplier);
			this.Controls.Add(this.TextDelivery);
			this.Controls.Add(this.TextOperation);
			this.FocusedControlOnActivate = this.TextOperation;
			this.Name = "QCOutsourcedOperationSelectionScreen";
			this.TimeOutEnabled = true;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
