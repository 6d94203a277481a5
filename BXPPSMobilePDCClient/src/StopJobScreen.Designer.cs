using BXMobileClientFramework.Controls;
using BXMobileClientFramework.Utilities;

namespace BXPPSMobilePDCClient.Screens
{
    partial class StopJobScreen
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.TextProductionOrder = new BxLabelledStaticTextBox();
            this.TextOperation = new BxLabelledStaticTextBox();
            this.TextStarted = new BxLabelledStaticTextBox();
            this.TextMinutes = new BxLabelledTextBox();
            this.TextThisDay = new BxLabelledStaticTextBox();
            this.TextQuantity = new BxLabelledTextBox();
            this.TextRejectedQuantity = new BxLabelledTextBox();
            this.ButtonOK = new BxButton();
            this.ButtonCancel = new BxButton();
            this.ButtonDoneAndStay = new BxButton();
            this.CheckSetup = new BxLabelledCheckBox();
            this.TextComments = new BxLabelledTextBox();
            this.TextUoM = new BxLabelledStaticTextBox();
            this.TextBinLocation = new BxLabelledTextBox();
            this.LabelMin = new System.Windows.Forms.Label();
            this.CheckCompleted = new BxLabelledCheckBox();
            this.SuspendLayout();
            // 
            // TextProductionOrder
            // 
            this.TextProductionOrder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextProductionOrder.Caption = "Production Order";
            this.TextProductionOrder.CustomLabel = "Production Order";
            this.TextProductionOrder.CustomValue = null;
            this.TextProductionOrder.IsCustomControl = false;
            this.TextProductionOrder.LabelWidth = 300;
            this.TextProductionOrder.Location = new System.Drawing.Point(16, 16);
            this.TextProductionOrder.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextProductionOrder.Name = "TextProductionOrder";
            this.TextProductionOrder.Size = new System.Drawing.Size(555, 35);
            this.TextProductionOrder.TabIndex = 0;
            this.TextProductionOrder.TabStop = false;
            this.TextProductionOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextProductionOrder.UoM = null;
            this.TextProductionOrder.Value = null;
            // 
            // TextOperation
            // 
            this.TextOperation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextOperation.Caption = "Operation";
            this.TextOperation.CustomLabel = "Operation";
            this.TextOperation.CustomValue = null;
            this.TextOperation.IsCustomControl = false;
            this.TextOperation.LabelWidth = 300;
            this.TextOperation.Location = new System.Drawing.Point(16, 55);
            this.TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.Size = new System.Drawing.Size(765, 35);
            this.TextOperation.TabIndex = 1;
            this.TextOperation.TabStop = false;
            this.TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextOperation.UoM = null;
            this.TextOperation.Value = null;
            // 
            // TextStarted
            // 
            this.TextStarted.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextStarted.Caption = "Started";
            this.TextStarted.CustomLabel = "Started";
            this.TextStarted.CustomValue = null;
            this.TextStarted.IsCustomControl = false;
            this.TextStarted.LabelWidth = 300;
            this.TextStarted.Location = new System.Drawing.Point(16, 94);
            this.TextStarted.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextStarted.Name = "TextStarted";
            this.TextStarted.Size = new System.Drawing.Size(387, 35);
            this.TextStarted.TabIndex = 2;
            this.TextStarted.TabStop = false;
            this.TextStarted.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextStarted.UoM = null;
            this.TextStarted.Value = null;
            // 
            // TextMinutes
            // 
            this.TextMinutes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextMinutes.AutoClickButtonOnTabPress = null;
            this.TextMinutes.Caption = "Duration";
            this.TextMinutes.CustomEventHandler = null;
            this.TextMinutes.CustomLabel = "Duration";
            this.TextMinutes.CustomValue = null;
            this.TextMinutes.IsCustomControl = false;
            this.TextMinutes.LabelWidth = 300;
            this.TextMinutes.Location = new System.Drawing.Point(16, 172);
            this.TextMinutes.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextMinutes.MaxLength = 32767;
            this.TextMinutes.Name = "TextMinutes";
            this.TextMinutes.PasswordChar = '\0';
            this.TextMinutes.ReadOnly = false;
            this.TextMinutes.Size = new System.Drawing.Size(387, 35);
            this.TextMinutes.TabIndex = 14;
            this.TextMinutes.TabStop = false;
            this.TextMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextMinutes.UoM = null;
            this.TextMinutes.Value = null;
            this.TextMinutes.ValueType = Types.Integer;
            this.TextMinutes.Validating += new System.ComponentModel.CancelEventHandler(this.TextMinutes_Validating);
            // 
            // TextThisDay
            // 
            this.TextThisDay.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextThisDay.Caption = "This Day";
            this.TextThisDay.CustomLabel = "This Day";
            this.TextThisDay.CustomValue = null;
            this.TextThisDay.IsCustomControl = false;
            this.TextThisDay.LabelWidth = 300;
            this.TextThisDay.Location = new System.Drawing.Point(472, 172);
            this.TextThisDay.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextThisDay.Name = "TextThisDay";
            this.TextThisDay.Size = new System.Drawing.Size(309, 35);
            this.TextThisDay.TabIndex = 4;
            this.TextThisDay.TabStop = false;
            this.TextThisDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextThisDay.UoM = null;
            this.TextThisDay.UoMAlignment = UoMAlignment.Right;
            this.TextThisDay.Value = null;
            this.TextThisDay.ValueType = Types.Integer;
            // 
            // TextQuantity
            // 
            this.TextQuantity.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextQuantity.AutoClickButtonOnTabPress = null;
            this.TextQuantity.Caption = "Quantity";
            this.TextQuantity.CustomEventHandler = null;
            this.TextQuantity.CustomLabel = "Quantity";
            this.TextQuantity.CustomValue = null;
            this.TextQuantity.IsCustomControl = false;
            this.TextQuantity.LabelWidth = 300;
            this.TextQuantity.Location = new System.Drawing.Point(16, 211);
            this.TextQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextQuantity.MaxLength = 32767;
            this.TextQuantity.Name = "TextQuantity";
            this.TextQuantity.PasswordChar = '\0';
            this.TextQuantity.ReadOnly = false;
            this.TextQuantity.Size = new System.Drawing.Size(387, 35);
            this.TextQuantity.TabIndex = 5;
            this.TextQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextQuantity.UoM = null;
            this.TextQuantity.Value = null;
            this.TextQuantity.ValueType = Types.Quantity;
            this.TextQuantity.Validating += new System.ComponentModel.CancelEventHandler(this.TextQuantity_Validating);
            // 
            // TextRejectedQuantity
            // 
            this.TextRejectedQuantity.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextRejectedQuantity.AutoClickButtonOnTabPress = null;
            this.TextRejectedQuantity.Caption = "Rejected Quantity";
            this.TextRejectedQuantity.CustomEventHandler = null;
            this.TextRejectedQuantity.CustomLabel = "Rejected Quantity";
            this.TextRejectedQuantity.CustomValue = null;
            this.TextRejectedQuantity.IsCustomControl = false;
            this.TextRejectedQuantity.LabelWidth = 300;
            this.TextRejectedQuantity.Location = new System.Drawing.Point(413, 211);
            this.TextRejectedQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextRejectedQuantity.MaxLength = 32767;
            this.TextRejectedQuantity.Name = "TextRejectedQuantity";
            this.TextRejectedQuantity.PasswordChar = '\0';
            this.TextRejectedQuantity.ReadOnly = false;
            this.TextRejectedQuantity.Size = new System.Drawing.Size(368, 35);
            this.TextRejectedQuantity.TabIndex = 6;
            this.TextRejectedQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextRejectedQuantity.UoM = null;
            this.TextRejectedQuantity.Value = null;
            this.TextRejectedQuantity.ValueType = Types.Quantity;
            this.TextRejectedQuantity.Validating += new System.ComponentModel.CancelEventHandler(this.TextRejectedQuantity_Validating);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonOK.CustomEventHandler = null;
            this.ButtonOK.CustomLabel = "Done";
            this.ButtonOK.CustomValue = null;
            this.ButtonOK.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonOK.IsCustomControl = false;
            this.ButtonOK.Location = new System.Drawing.Point(16, 430);
            this.ButtonOK.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(200, 50);
            this.ButtonOK.TabIndex = 11;
            this.ButtonOK.Text = "Done";
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomLabel = "Cancel";
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(448, 430);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 13;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonDoneAndStay
            // 
            this.ButtonDoneAndStay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonDoneAndStay.CustomEventHandler = null;
            this.ButtonDoneAndStay.CustomLabel = "Done And Stay";
            this.ButtonDoneAndStay.CustomValue = null;
            this.ButtonDoneAndStay.HotKey = System.Windows.Forms.Keys.F2;
            this.ButtonDoneAndStay.IsCustomControl = false;
            this.ButtonDoneAndStay.Location = new System.Drawing.Point(232, 430);
            this.ButtonDoneAndStay.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDoneAndStay.Name = "ButtonDoneAndStay";
            this.ButtonDoneAndStay.Size = new System.Drawing.Size(200, 50);
            this.ButtonDoneAndStay.TabIndex = 12;
            this.ButtonDoneAndStay.Text = "Done And Stay";
            this.ButtonDoneAndStay.Click += new System.EventHandler(this.ButtonDoneAndStay_Click);
            // 
            // CheckSetup
            // 
            this.CheckSetup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CheckSetup.Caption = "Setup";
            this.CheckSetup.CaptionOnRight = true;
            this.CheckSetup.CustomLabel = "Setup";
            this.CheckSetup.CustomValue = "N";
            this.CheckSetup.IsCustomControl = false;
            this.CheckSetup.LabelWidth = 171;
            this.CheckSetup.Location = new System.Drawing.Point(575, 133);
            this.CheckSetup.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.CheckSetup.Name = "CheckSetup";
            this.CheckSetup.Size = new System.Drawing.Size(206, 35);
            this.CheckSetup.TabIndex = 17;
            this.CheckSetup.Value = false;
            this.CheckSetup.ValueModified += new System.EventHandler(this.CheckSetup_ValueModified);
            // 
            // TextComments
            // 
            this.TextComments.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextComments.AutoClickButtonOnTabPress = null;
            this.TextComments.Caption = "Comment";
            this.TextComments.CustomEventHandler = null;
            this.TextComments.CustomLabel = "Comment";
            this.TextComments.CustomValue = null;
            this.TextComments.IsCustomControl = false;
            this.TextComments.LabelWidth = 300;
            this.TextComments.Location = new System.Drawing.Point(16, 250);
            this.TextComments.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextComments.MaxLength = 32767;
            this.TextComments.MultiLine = true;
            this.TextComments.Name = "TextComments";
            this.TextComments.PasswordChar = '\0';
            this.TextComments.ReadOnly = false;
            this.TextComments.Size = new System.Drawing.Size(765, 160);
            this.TextComments.TabIndex = 15;
            this.TextComments.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextComments.UoM = null;
            this.TextComments.Value = null;
            // 
            // TextUoM
            // 
            this.TextUoM.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.TextUoM.Caption = "UoM";
            this.TextUoM.CustomLabel = "UoM";
            this.TextUoM.CustomValue = null;
            this.TextUoM.IsCustomControl = false;
            this.TextUoM.LabelWidth = 100;
            this.TextUoM.Location = new System.Drawing.Point(575, 16);
            this.TextUoM.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextUoM.Name = "TextUoM";
            this.TextUoM.Size = new System.Drawing.Size(206, 35);
            this.TextUoM.TabIndex = 18;
            this.TextUoM.TabStop = false;
            this.TextUoM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextUoM.UoM = null;
            this.TextUoM.Value = null;
            // 
            // TextBinLocation
            // 
            this.TextBinLocation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextBinLocation.AutoClickButtonOnTabPress = null;
            this.TextBinLocation.Caption = "Bin Location";
            this.TextBinLocation.CFLButtonEnabled = true;
            this.TextBinLocation.CustomEventHandler = null;
            this.TextBinLocation.CustomLabel = "Bin Location";
            this.TextBinLocation.CustomValue = null;
            this.TextBinLocation.IsCustomControl = false;
            this.TextBinLocation.LabelWidth = 300;
            this.TextBinLocation.Location = new System.Drawing.Point(16, 133);
            this.TextBinLocation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBinLocation.MaxLength = 32767;
            this.TextBinLocation.Name = "TextBinLocation";
            this.TextBinLocation.PasswordChar = '\0';
            this.TextBinLocation.ReadOnly = false;
            this.TextBinLocation.Size = new System.Drawing.Size(387, 35);
            this.TextBinLocation.TabIndex = 16;
            this.TextBinLocation.TabStop = false;
            this.TextBinLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBinLocation.UoM = null;
            this.TextBinLocation.Value = null;
            this.TextBinLocation.CFLClick += new System.EventHandler(this.TextBinLocation_CFLClick);
            this.TextBinLocation.Validating += new System.ComponentModel.CancelEventHandler(this.TextBinLocation_Validating);
            // 
            // LabelMin
            // 
            this.LabelMin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LabelMin.Location = new System.Drawing.Point(407, 172);
            this.LabelMin.Name = "LabelMin";
            this.LabelMin.Size = new System.Drawing.Size(64, 35);
            this.LabelMin.TabIndex = 18;
            this.LabelMin.Text = "min";
            // 
            // CheckCompleted
            // 
            this.CheckCompleted.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CheckCompleted.Caption = "Completed";
            this.CheckCompleted.CaptionOnRight = true;
            this.CheckCompleted.CustomLabel = "Completed";
            this.CheckCompleted.CustomValue = "N";
            this.CheckCompleted.IsCustomControl = false;
            this.CheckCompleted.LabelWidth = 171;
            this.CheckCompleted.Location = new System.Drawing.Point(419, 94);
            this.CheckCompleted.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.CheckCompleted.Name = "CheckCompleted";
            this.CheckCompleted.Size = new System.Drawing.Size(206, 35);
            this.CheckCompleted.TabIndex = 19;
            this.CheckCompleted.Value = false;
            this.CheckCompleted.ValueModified += new System.EventHandler(this.CheckCompleted_ValueModified);
            // 
            // StopJobScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.CheckCompleted);
            this.Controls.Add(this.LabelMin);
            this.Controls.Add(this.TextBinLocation);
            this.Controls.Add(this.TextUoM);
            this.Controls.Add(this.TextComments);
            this.Controls.Add(this.CheckSetup);
            this.Controls.Add(this.ButtonDoneAndStay);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.TextRejectedQuantity);
            this.Controls.Add(this.TextQuantity);
            this.Controls.Add(this.TextThisDay);
            this.Controls.Add(this.TextMinutes);
            this.Controls.Add(this.TextStarted);
            this.Controls.Add(this.TextOperation);
            this.Controls.Add(this.TextProductionOrder);
            this.FocusedControlOnActivate = this.TextQuantity;
            this.Name = "StopJobScreen";
            this.ScreenState = AppLogicBaseInterfaces.ScreenState.Normal;
            this.ResumeLayout(false);

        }

        #endregion

        private BxLabelledStaticTextBox TextProductionOrder;
        private BxLabelledStaticTextBox TextOperation;
        private BxLabelledStaticTextBox TextStarted;
        private BxLabelledTextBox TextMinutes;
        private BxLabelledStaticTextBox TextThisDay;
        private BxLabelledTextBox TextQuantity;
        private BxLabelledTextBox TextRejectedQuantity;
        private BxButton ButtonOK;
        private BxButton ButtonCancel;
        private BxButton ButtonDoneAndStay;
        private BxLabelledCheckBox CheckSetup;
        private BxLabelledTextBox TextComments;
        private BxLabelledStaticTextBox TextUoM;
        private BxLabelledTextBox TextBinLocation;
        private System.Windows.Forms.Label LabelMin;
        private BxLabelledCheckBox CheckCompleted;
    }
}
