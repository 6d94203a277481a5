using System;
using BXMobileClientFramework.Controls;
using VelviVan;
using BXMobileClientFramework.Utilities;

namespace BXPPSMobilePDCClient.Screens
{
	partial class JobConfirmationScreen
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
            this.TextProductionOrder = new BxLabelledStaticTextBox();
            this.TextOperation = new BxLabelledStaticTextBox();
            this.TextSummary = new BxLabelledStaticTextBox();
            this.TextSerialBarch = new BxLabelledStaticTextBox();
            this.TextByProducts = new BxLabelledStaticTextBox();
            this.TextMaterials = new BxLabelledStaticTextBox();
            this.ButtonDone = new BxButton();
            this.ButtonCancel = new BxButton();
            this.TextError = new BxLabelledStaticTextBox();
            this.TextBooking = new BxLabelledStaticTextBox();
            this.ButtonReject = new BxButton();
            this.ButtonApprove = new BxButton();
            this.TextJobCompletion = new BxLabelledStaticTextBox();
            this.SuspendLayout();
            // 
            // TextProductionOrder
            // 
            this.TextProductionOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextProductionOrder.Caption = "Production Order";
            this.TextProductionOrder.CustomLabel = "Production Order";
            this.TextProductionOrder.CustomValue = "";
            this.TextProductionOrder.IsCustomControl = false;
            this.TextProductionOrder.LabelWidth = 300;
            this.TextProductionOrder.Location = new System.Drawing.Point(16, 55);
            this.TextProductionOrder.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextProductionOrder.Name = "TextProductionOrder";
            this.TextProductionOrder.Size = new System.Drawing.Size(1069, 35);
            this.TextProductionOrder.TabIndex = 4;
            this.TextProductionOrder.TabStop = false;
            this.TextProductionOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextProductionOrder.UoM = null;
            this.TextProductionOrder.Value = null;
            // 
            // TextOperation
            // 
            this.TextOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextOperation.Caption = "Operation";
            this.TextOperation.CustomLabel = "Operation";
            this.TextOperation.CustomValue = "";
            this.TextOperation.IsCustomControl = false;
            this.TextOperation.LabelWidth = 300;
            this.TextOperation.Location = new System.Drawing.Point(16, 94);
            this.TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.Size = new System.Drawing.Size(1069, 35);
            this.TextOperation.TabIndex = 5;
            this.TextOperation.TabStop = false;
            this.TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextOperation.UoM = null;
            this.TextOperation.Value = null;
            // 
            // TextSummary
            // 
            this.TextSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSummary.Caption = "Summary";
            this.TextSummary.CustomLabel = "Summary";
            this.TextSummary.CustomValue = "";
            this.TextSummary.IsCustomControl = false;
            this.TextSummary.LabelWidth = 300;
            this.TextSummary.Location = new System.Drawing.Point(16, 133);
            this.TextSummary.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextSummary.Name = "TextSummary";
            this.TextSummary.Size = new System.Drawing.Size(1069, 35);
            this.TextSummary.TabIndex = 6;
            this.TextSummary.TabStop = false;
            this.TextSummary.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextSummary.UoM = null;
            this.TextSummary.Value = null;
            // 
            // TextSerialBarch
            // 
            this.TextSerialBarch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSerialBarch.Caption = "Serial / Batch Numbers";
            this.TextSerialBarch.CustomLabel = "Serial / Batch Numbers";
            this.TextSerialBarch.CustomValue = "";
            this.TextSerialBarch.IsCustomControl = false;
            this.TextSerialBarch.LabelWidth = 300;
            this.TextSerialBarch.Location = new System.Drawing.Point(16, 172);
            this.TextSerialBarch.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextSerialBarch.Name = "TextSerialBarch";
            this.TextSerialBarch.Size = new System.Drawing.Size(1069, 35);
            this.TextSerialBarch.TabIndex = 7;
            this.TextSerialBarch.TabStop = false;
            this.TextSerialBarch.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextSerialBarch.UoM = null;
            this.TextSerialBarch.Value = null;
            // 
            // TextByProducts
            // 
            this.TextByProducts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextByProducts.Caption = "By-products";
            this.TextByProducts.CustomLabel = "By-products";
            this.TextByProducts.CustomValue = "";
            this.TextByProducts.IsCustomControl = false;
            this.TextByProducts.LabelWidth = 300;
            this.TextByProducts.Location = new System.Drawing.Point(16, 211);
            this.TextByProducts.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextByProducts.Name = "TextByProducts";
            this.TextByProducts.Size = new System.Drawing.Size(1069, 35);
            this.TextByProducts.TabIndex = 8;
            this.TextByProducts.TabStop = false;
            this.TextByProducts.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextByProducts.UoM = null;
            this.TextByProducts.Value = null;
            // 
            // TextMaterials
            // 
            this.TextMaterials.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextMaterials.Caption = "Materials";
            this.TextMaterials.CustomLabel = "Materials";
            this.TextMaterials.CustomValue = "";
            this.TextMaterials.IsCustomControl = false;
            this.TextMaterials.LabelWidth = 300;
            this.TextMaterials.Location = new System.Drawing.Point(16, 250);
            this.TextMaterials.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextMaterials.Name = "TextMaterials";
            this.TextMaterials.Size = new System.Drawing.Size(1069, 35);
            this.TextMaterials.TabIndex = 9;
            this.TextMaterials.TabStop = false;
            this.TextMaterials.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextMaterials.UoM = null;
            this.TextMaterials.Value = null;
            // 
            // ButtonDone
            // 
            this.ButtonDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonDone.CustomEventHandler = null;
            this.ButtonDone.CustomLabel = "Done";
            this.ButtonDone.CustomValue = null;
            this.ButtonDone.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonDone.IsCustomControl = false;
            this.ButtonDone.Location = new System.Drawing.Point(16, 400);
            this.ButtonDone.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDone.Name = "ButtonDone";
            this.ButtonDone.Size = new System.Drawing.Size(200, 50);
            this.ButtonDone.TabIndex = 10;
            this.ButtonDone.Text = "Done";
            this.ButtonDone.Click += new System.EventHandler(this.ButtonDone_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomLabel = "Cancel";
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(232, 400);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 11;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // TextError
            // 
            this.TextError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextError.Caption = "Error";
            this.TextError.CustomLabel = "Error";
            this.TextError.CustomValue = "";
            this.TextError.IsCustomControl = false;
            this.TextError.LabelWidth = 300;
            this.TextError.Location = new System.Drawing.Point(16, 328);
            this.TextError.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextError.Name = "TextError";
            this.TextError.Size = new System.Drawing.Size(1069, 35);
            this.TextError.TabIndex = 14;
            this.TextError.TabStop = false;
            this.TextError.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextError.UoM = null;
            this.TextError.Value = null;
            // 
            // TextBooking
            // 
            this.TextBooking.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBooking.Caption = "PDC Booking";
            this.TextBooking.CustomLabel = "PDC Booking";
            this.TextBooking.CustomValue = "";
            this.TextBooking.IsCustomControl = false;
            this.TextBooking.LabelWidth = 300;
            this.TextBooking.Location = new System.Drawing.Point(16, 16);
            this.TextBooking.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBooking.Name = "TextBooking";
            this.TextBooking.Size = new System.Drawing.Size(1069, 35);
            this.TextBooking.TabIndex = 15;
            this.TextBooking.TabStop = false;
            this.TextBooking.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBooking.UoM = null;
            this.TextBooking.Value = null;
            this.TextBooking.Load += new System.EventHandler(this.TextBooking_Load);
            // 
            // ButtonReject
            // 
            this.ButtonReject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonReject.CustomEventHandler = null;
            this.ButtonReject.CustomLabel = "Reject";
            this.ButtonReject.CustomValue = null;
            this.ButtonReject.HotKey = System.Windows.Forms.Keys.F3;
            this.ButtonReject.IsCustomControl = false;
            this.ButtonReject.Location = new System.Drawing.Point(664, 400);
            this.ButtonReject.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonReject.Name = "ButtonReject";
            this.ButtonReject.Size = new System.Drawing.Size(200, 50);
            this.ButtonReject.TabIndex = 12;
            this.ButtonReject.Text = "Reject";
            this.ButtonReject.Click += new System.EventHandler(this.ButtonReject_Click);
            // 
            // ButtonApprove
            // 
            this.ButtonApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonApprove.CustomEventHandler = null;
            this.ButtonApprove.CustomLabel = "Approve";
            this.ButtonApprove.CustomValue = null;
            this.ButtonApprove.HotKey = System.Windows.Forms.Keys.F2;
            this.ButtonApprove.IsCustomControl = false;
            this.ButtonApprove.Location = new System.Drawing.Point(448, 400);
            this.ButtonApprove.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonApprove.Name = "ButtonApprove";
            this.ButtonApprove.Size = new System.Drawing.Size(200, 50);
            this.ButtonApprove.TabIndex = 13;
            this.ButtonApprove.Text = "Approve";
            this.ButtonApprove.Click += new System.EventHandler(this.ButtonApprove_Click);
            // 
            // TextJobCompletion
            // 
            this.TextJobCompletion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextJobCompletion.Caption = "Completion";
            this.TextJobCompletion.CustomLabel = "Completion";
            this.TextJobCompletion.CustomValue = "";
            this.TextJobCompletion.IsCustomControl = false;
            this.TextJobCompletion.LabelWidth = 300;
            this.TextJobCompletion.Location = new System.Drawing.Point(16, 289);
            this.TextJobCompletion.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextJobCompletion.Name = "TextJobCompletion";
            this.TextJobCompletion.Size = new System.Drawing.Size(1069, 35);
            this.TextJobCompletion.TabIndex = 16;
            this.TextJobCompletion.TabStop = false;
            this.TextJobCompletion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextJobCompletion.UoM = null;
            this.TextJobCompletion.Value = null;
            // 
            // JobConfirmationScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.TextJobCompletion);
            this.Controls.Add(this.TextBooking);
            this.Controls.Add(this.TextError);
            this.Controls.Add(this.ButtonApprove);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonReject);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.TextMaterials);
            this.Controls.Add(this.TextByProducts);
            this.Controls.Add(this.TextSerialBarch);
            this.Controls.Add(this.TextSummary);
            this.Controls.Add(this.TextProductionOrder);
            this.Controls.Add(this.TextOperation);
            this.FocusedControlOnActivate = this.ButtonDone;
            this.Name = "JobConfirmationScreen";
            this.ScreenState = AppLogicBaseInterfaces.ScreenState.Small;
            this.Size = new System.Drawing.Size(1097, 470);
            this.ResumeLayout(false);

		}
		#endregion

		private BxLabelledStaticTextBox TextProductionOrder;
		private BxLabelledStaticTextBox TextOperation;
		private BxLabelledStaticTextBox TextSummary;
		private BxLabelledStaticTextBox TextSerialBarch;
		private BxLabelledStaticTextBox TextByProducts;
		private BxLabelledStaticTextBox TextMaterials;
		private BxButton ButtonDone;
		private BxButton ButtonCancel;
		private BxLabelledStaticTextBox TextError;
		private BxLabelledStaticTextBox TextBooking;
		private BxButton ButtonReject;
		private BxButton ButtonApprove;
		private BxLabelledStaticTextBox TextJobCompletion;
	}
}
