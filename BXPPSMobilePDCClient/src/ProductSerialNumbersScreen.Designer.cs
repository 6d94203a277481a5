using BXMobileClientFramework.Controls;
using BXMobileClientFramework.Utilities;

namespace BXPPSMobilePDCClient.Screens
{
    partial class ProductSerialNumbersScreen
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
            TextRejectedTotalQuantity = new BxLabelledStaticTextBox();
            TextRejectedQuantity = new BxLabelledStaticTextBox();
            PanelVisualizer = new System.Windows.Forms.Panel();
            bxDataRepeaterValueElement3 = new BxDataRepeaterValueElement();
            bxDataRepeaterValueElement1 = new BxDataRepeaterValueElement();
            ButtonDone = new BxButton();
            DataSerials = new BxDataRepeater();
            DataSerialsHeader = new BxDataRepeaterHeader();
            ScrollBar = new BxVScrollBar();
            TextSerial = new BxLabelledTextBox();
            TextCompletedTotalQuantity = new BxLabelledStaticTextBox();
            TextCompletedQuantity = new BxLabelledStaticTextBox();
            TextOperation = new BxLabelledStaticTextBox();
            TextProductionOrder = new BxLabelledStaticTextBox();
            ButtonDelete = new BxButton();
            ButtonCancel = new BxButton();
            ButtonRejected = new BxButton();
            PanelVisualizer.SuspendLayout();
            SuspendLayout();
            // 
            // TextRejectedTotalQuantity
            // 
            TextRejectedTotalQuantity.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            TextRejectedTotalQuantity.Caption = "Of";
            TextRejectedTotalQuantity.CustomValue = null;
            TextRejectedTotalQuantity.IsCustomControl = false;
            TextRejectedTotalQuantity.LabelWidth = 80;
            TextRejectedTotalQuantity.Location = new System.Drawing.Point(532, 375);
            TextRejectedTotalQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            TextRejectedTotalQuantity.Name = "TextRejectedTotalQuantity";
            TextRejectedTotalQuantity.Size = new System.Drawing.Size(280, 35);
            TextRejectedTotalQuantity.TabIndex = 20;
            TextRejectedTotalQuantity.TabStop = false;
            TextRejectedTotalQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TextRejectedTotalQuantity.UoM = null;
            TextRejectedTotalQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            TextRejectedTotalQuantity.Value = null;
            TextRejectedTotalQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Numeric;
            // 
            // TextRejectedQuantity
            // 
            TextRejectedQuantity.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            TextRejectedQuantity.Caption = "Rejected Quantity";
            TextRejectedQuantity.CustomValue = null;
            TextRejectedQuantity.IsCustomControl = false;
            TextRejectedQuantity.LabelWidth = 300;
            TextRejectedQuantity.Location = new System.Drawing.Point(16, 375);
            TextRejectedQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            TextRejectedQuantity.Name = "TextRejectedQuantity";
            TextRejectedQuantity.Size = new System.Drawing.Size(500, 35);
            TextRejectedQuantity.TabIndex = 19;
            TextRejectedQuantity.TabStop = false;
            TextRejectedQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TextRejectedQuantity.UoM = null;
            TextRejectedQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            TextRejectedQuantity.Value = null;
            TextRejectedQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Numeric;
            // 
            // PanelVisualizer
            // 
            PanelVisualizer.Controls.Add(bxDataRepeaterValueElement3);
            PanelVisualizer.Controls.Add(bxDataRepeaterValueElement1);
            PanelVisualizer.Location = new System.Drawing.Point(33, 217);
            PanelVisualizer.Name = "PanelVisualizer";
            PanelVisualizer.Size = new System.Drawing.Size(828, 41);
            PanelVisualizer.TabIndex = 18;
            PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement3
            // 
            bxDataRepeaterValueElement3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            bxDataRepeaterValueElement3.DataField = "UI_RejectedString";
            bxDataRepeaterValueElement3.Location = new System.Drawing.Point(620, 3);
            bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
            bxDataRepeaterValueElement3.Size = new System.Drawing.Size(205, 33);
            bxDataRepeaterValueElement3.TabIndex = 7;
            bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
            bxDataRepeaterValueElement3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            bxDataRepeaterValueElement3.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            bxDataRepeaterValueElement1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            bxDataRepeaterValueElement1.DataField = "SerialBatchNumber";
            bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 3);
            bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            bxDataRepeaterValueElement1.Size = new System.Drawing.Size(611, 33);
            bxDataRepeaterValueElement1.TabIndex = 0;
            bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            bxDataRepeaterValueElement1.UoM = null;
            // 
            // ButtonDone
            // 
            ButtonDone.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ButtonDone.CustomEventHandler = null;
            ButtonDone.CustomValue = null;
            ButtonDone.HotKey = System.Windows.Forms.Keys.F1;
            ButtonDone.IsCustomControl = false;
            ButtonDone.Location = new System.Drawing.Point(16, 430);
            ButtonDone.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            ButtonDone.Name = "ButtonDone";
            ButtonDone.Size = new System.Drawing.Size(200, 50);
            ButtonDone.TabIndex = 15;
            ButtonDone.Text = "Done";
            ButtonDone.Click += ButtonDone_Click;
            // 
            // DataSerials
            // 
            DataSerials.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DataSerials.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            DataSerials.CustomEventHandler = null;
            DataSerials.CustomInternalDataEventHandler = null;
            DataSerials.CustomValue = null;
            DataSerials.DataSource = null;
            DataSerials.DefaultImage = null;
            DataSerials.FocusedIndex = -1;
            DataSerials.FocusedItem = null;
            DataSerials.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            DataSerials.HasCustomExternalScreen = false;
            DataSerials.Header = DataSerialsHeader;
            DataSerials.IsCustomControl = false;
            DataSerials.Location = new System.Drawing.Point(16, 173);
            DataSerials.Name = "DataSerials";
            DataSerials.ScrollBar = ScrollBar;
            DataSerials.SelectedSortingMethod = null;
            DataSerials.SelectedSortingMethodIsAscending = false;
            DataSerials.Size = new System.Drawing.Size(851, 160);
            DataSerials.SortingMethods = null;
            DataSerials.TabIndex = 14;
            DataSerials.Text = "bxDataRepeater1";
            DataSerials.Visualizer = null;
            DataSerials.FocusedChanged += DataSerials_FocusedChanged;
            // 
            // DataSerialsHeader
            // 
            DataSerialsHeader.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            DataSerialsHeader.DataRepeater = DataSerials;
            DataSerialsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            DataSerialsHeader.Location = new System.Drawing.Point(16, 138);
            DataSerialsHeader.Name = "DataSerialsHeader";
            DataSerialsHeader.Size = new System.Drawing.Size(851, 35);
            DataSerialsHeader.TabIndex = 42;
            // 
            // ScrollBar
            // 
            ScrollBar.Location = new System.Drawing.Point(867, 173);
            ScrollBar.Maximum = 1;
            ScrollBar.Name = "ScrollBar";
            ScrollBar.Size = new System.Drawing.Size(35, 160);
            ScrollBar.SmallChange = 22;
            ScrollBar.TabIndex = 21;
            ScrollBar.TabStop = false;
            ScrollBar.Text = "ScrollBar";
            ScrollBar.Value = 0;
            // 
            // TextSerial
            // 
            TextSerial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextSerial.AutoClickButtonOnTabPress = null;
            TextSerial.Caption = "Serial Number";
            TextSerial.CustomEventHandler = null;
            TextSerial.CustomValue = null;
            TextSerial.IsCustomControl = false;
            TextSerial.LabelWidth = 300;
            TextSerial.Location = new System.Drawing.Point(16, 94);
            TextSerial.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            TextSerial.MaxLength = 32767;
            TextSerial.Name = "TextSerial";
            TextSerial.PasswordChar = '\0';
            TextSerial.ReadOnly = false;
            TextSerial.Size = new System.Drawing.Size(886, 35);
            TextSerial.TabIndex = 13;
            TextSerial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            TextSerial.UoM = null;
            TextSerial.Value = null;
            TextSerial.TextBoxValidating += TextSerial_TextBoxValidating;
            // 
            // TextCompletedTotalQuantity
            // 
            TextCompletedTotalQuantity.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            TextCompletedTotalQuantity.Caption = "Of";
            TextCompletedTotalQuantity.CustomValue = null;
            TextCompletedTotalQuantity.IsCustomControl = false;
            TextCompletedTotalQuantity.LabelWidth = 80;
            TextCompletedTotalQuantity.Location = new System.Drawing.Point(532, 337);
            TextCompletedTotalQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            TextCompletedTotalQuantity.Name = "TextCompletedTotalQuantity";
            TextCompletedTotalQuantity.Size = new System.Drawing.Size(280, 35);
            TextCompletedTotalQuantity.TabIndex = 23;
            TextCompletedTotalQuantity.TabStop = false;
            TextCompletedTotalQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TextCompletedTotalQuantity.UoM = null;
            TextCompletedTotalQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            TextCompletedTotalQuantity.Value = null;
            TextCompletedTotalQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Numeric;
            // 
            // TextCompletedQuantity
            // 
            TextCompletedQuantity.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            TextCompletedQuantity.Caption = "Quantity";
            TextCompletedQuantity.CustomValue = null;
            TextCompletedQuantity.IsCustomControl = false;
            TextCompletedQuantity.LabelWidth = 300;
            TextCompletedQuantity.Location = new System.Drawing.Point(16, 336);
            TextCompletedQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            TextCompletedQuantity.Name = "TextCompletedQuantity";
            TextCompletedQuantity.Size = new System.Drawing.Size(500, 35);
            TextCompletedQuantity.TabIndex = 22;
            TextCompletedQuantity.TabStop = false;
            TextCompletedQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TextCompletedQuantity.UoM = null;
            TextCompletedQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            TextCompletedQuantity.Value = null;
            TextCompletedQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Numeric;
            // 
            // TextOperation
            // 
            TextOperation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextOperation.Caption = "Operation";
            TextOperation.CustomValue = null;
            TextOperation.IsCustomControl = false;
            TextOperation.LabelWidth = 300;
            TextOperation.Location = new System.Drawing.Point(16, 55);
            TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            TextOperation.Name = "TextOperation";
            TextOperation.Size = new System.Drawing.Size(886, 35);
            TextOperation.TabIndex = 25;
            TextOperation.TabStop = false;
            TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            TextOperation.UoM = null;
            TextOperation.Value = null;
            // 
            // TextProductionOrder
            // 
            TextProductionOrder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextProductionOrder.Caption = "Production Order";
            TextProductionOrder.CustomValue = null;
            TextProductionOrder.IsCustomControl = false;
            TextProductionOrder.LabelWidth = 300;
            TextProductionOrder.Location = new System.Drawing.Point(16, 16);
            TextProductionOrder.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            TextProductionOrder.Name = "TextProductionOrder";
            TextProductionOrder.Size = new System.Drawing.Size(886, 35);
            TextProductionOrder.TabIndex = 24;
            TextProductionOrder.TabStop = false;
            TextProductionOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            TextProductionOrder.UoM = null;
            TextProductionOrder.Value = null;
            // 
            // ButtonDelete
            // 
            ButtonDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ButtonDelete.CustomEventHandler = null;
            ButtonDelete.CustomValue = null;
            ButtonDelete.HotKey = System.Windows.Forms.Keys.F2;
            ButtonDelete.IsCustomControl = false;
            ButtonDelete.Location = new System.Drawing.Point(448, 430);
            ButtonDelete.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            ButtonDelete.Name = "ButtonDelete";
            ButtonDelete.Size = new System.Drawing.Size(200, 50);
            ButtonDelete.TabIndex = 17;
            ButtonDelete.Text = "Delete";
            ButtonDelete.Click += ButtonDelete_Click;
            // 
            // ButtonCancel
            // 
            ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ButtonCancel.CustomEventHandler = null;
            ButtonCancel.CustomValue = null;
            ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            ButtonCancel.IsCustomControl = false;
            ButtonCancel.Location = new System.Drawing.Point(232, 430);
            ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new System.Drawing.Size(200, 50);
            ButtonCancel.TabIndex = 16;
            ButtonCancel.Text = "Cancel";
            ButtonCancel.Click += ButtonCancel_Click;
            // 
            // ButtonRejected
            // 
            ButtonRejected.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ButtonRejected.CustomEventHandler = null;
            ButtonRejected.CustomValue = null;
            ButtonRejected.HotKey = System.Windows.Forms.Keys.F3;
            ButtonRejected.IsCustomControl = false;
            ButtonRejected.Location = new System.Drawing.Point(667, 430);
            ButtonRejected.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            ButtonRejected.Name = "ButtonRejected";
            ButtonRejected.Size = new System.Drawing.Size(200, 50);
            ButtonRejected.TabIndex = 26;
            ButtonRejected.Text = "Rejected";
            ButtonRejected.Click += ButtonRejected_Click;
            // 
            // ProductSerialNumbersScreen
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Caption = "Product Serial Numbers";
            Controls.Add(DataSerialsHeader);
            Controls.Add(ButtonRejected);
            Controls.Add(ButtonCancel);
            Controls.Add(TextOperation);
            Controls.Add(TextProductionOrder);
            Controls.Add(TextCompletedTotalQuantity);
            Controls.Add(TextCompletedQuantity);
            Controls.Add(ScrollBar);
            Controls.Add(TextRejectedTotalQuantity);
            Controls.Add(TextRejectedQuantity);
            Controls.Add(PanelVisualizer);
            Controls.Add(ButtonDelete);
            Controls.Add(ButtonDone);
            Controls.Add(DataSerials);
            Controls.Add(TextSerial);
            FocusedControlOnActivate = TextSerial;
            Name = "ProductSerialNumbersScreen";
            Size = new System.Drawing.Size(920, 500);
            PanelVisualizer.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private BxLabelledStaticTextBox TextRejectedTotalQuantity;
        private BxLabelledStaticTextBox TextRejectedQuantity;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BxButton ButtonDone;
        private BxDataRepeater DataSerials;
        private BxLabelledTextBox TextSerial;
        private BxVScrollBar ScrollBar;
        private BxLabelledStaticTextBox TextCompletedTotalQuantity;
        private BxLabelledStaticTextBox TextCompletedQuantity;
        private BxLabelledStaticTextBox TextOperation;
        private BxLabelledStaticTextBox TextProductionOrder;
        private BxButton ButtonDelete;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement3;
        private BxButton ButtonCancel;
        private BxButton ButtonRejected;
        private BxDataRepeaterHeader DataSerialsHeader;
    }
}
