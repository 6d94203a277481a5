namespace BXPPSMobilePDCClient.Screens
{
    partial class QCParameterValueScreen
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextOperation = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextParameter = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextValue = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.CheckValue = new BXMobileClientFramework.Controls.BxLabelledCheckBox();
            this.ScrollBookings = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.DataValue = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataValueHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.ButtonModify = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.ValueVisualizer = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement2 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.ButtonSetNext = new BXMobileClientFramework.Controls.BxButton();
            this.ValueVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextOperation
            // 
            this.TextOperation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextOperation.Caption = "Operation";
            this.TextOperation.CustomLabel = "Operation";
            this.TextOperation.CustomValue = "";
            this.TextOperation.IsCustomControl = false;
            this.TextOperation.LabelWidth = 300;
            this.TextOperation.Location = new System.Drawing.Point(16, 16);
            this.TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.Size = new System.Drawing.Size(752, 35);
            this.TextOperation.TabIndex = 1;
            this.TextOperation.TabStop = false;
            this.TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextOperation.UoM = null;
            this.TextOperation.Value = null;
            // 
            // TextParameter
            // 
            this.TextParameter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextParameter.Caption = "Parameter";
            this.TextParameter.CustomLabel = "Parameter";
            this.TextParameter.CustomValue = "";
            this.TextParameter.IsCustomControl = false;
            this.TextParameter.LabelWidth = 300;
            this.TextParameter.Location = new System.Drawing.Point(16, 55);
            this.TextParameter.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextParameter.Name = "TextParameter";
            this.TextParameter.Size = new System.Drawing.Size(752, 35);
            this.TextParameter.TabIndex = 2;
            this.TextParameter.TabStop = false;
            this.TextParameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextParameter.UoM = null;
            this.TextParameter.Value = null;
            // 
            // TextValue
            // 
            this.TextValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextValue.AutoClickButtonOnTabPress = null;
            this.TextValue.Caption = "Value";
            this.TextValue.CustomEventHandler = null;
            this.TextValue.CustomLabel = "Value";
            this.TextValue.CustomValue = "";
            this.TextValue.IsCustomControl = false;
            this.TextValue.LabelWidth = 300;
            this.TextValue.Location = new System.Drawing.Point(16, 94);
            this.TextValue.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextValue.MaxLength = 32767;
            this.TextValue.Name = "TextValue";
            this.TextValue.PasswordChar = '\0';
            this.TextValue.ReadOnly = false;
            this.TextValue.Size = new System.Drawing.Size(752, 35);
            this.TextValue.TabIndex = 5;
            this.TextValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextValue.UoM = null;
            this.TextValue.Value = null;
            // 
            // CheckValue
            // 
            this.CheckValue.Caption = "Value";
            this.CheckValue.CustomLabel = "Value";
            this.CheckValue.CustomValue = "N";
            this.CheckValue.IsCustomControl = false;
            this.CheckValue.LabelWidth = 300;
            this.CheckValue.Location = new System.Drawing.Point(16, 94);
            this.CheckValue.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.CheckValue.Name = "CheckValue";
            this.CheckValue.Size = new System.Drawing.Size(335, 35);
            this.CheckValue.TabIndex = 6;
            this.CheckValue.Value = false;
            // 
            // ScrollBookings
            // 
            this.ScrollBookings.Location = new System.Drawing.Point(734, 172);
            this.ScrollBookings.Maximum = 1;
            this.ScrollBookings.Name = "ScrollBookings";
            this.ScrollBookings.Size = new System.Drawing.Size(35, 239);
            this.ScrollBookings.SmallChange = 22;
            this.ScrollBookings.TabIndex = 12;
            this.ScrollBookings.TabStop = false;
            this.ScrollBookings.Text = "bxVScrollBar1";
            this.ScrollBookings.Value = 0;
            // 
            // DataValue
            // 
            this.DataValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataValue.CustomEventHandler = null;
            this.DataValue.CustomInternalDataEventHandler = null;
            this.DataValue.CustomLabel = null;
            this.DataValue.CustomValue = null;
            this.DataValue.DataSource = null;
            this.DataValue.DefaultImage = null;
            this.DataValue.FocusedIndex = -1;
            this.DataValue.FocusedItem = null;
            this.DataValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataValue.HasCustomExternalScreen = false;
            this.DataValue.Header = this.DataValueHeader;
            this.DataValue.IsCustomControl = false;
            this.DataValue.Location = new System.Drawing.Point(16, 172);
            this.DataValue.Name = "DataValue";
            this.DataValue.ScrollBar = this.ScrollBookings;
            this.DataValue.SelectedSortingMethod = null;
            this.DataValue.SelectedSortingMethodIsAscending = false;
            this.DataValue.ShowHeaderCaptions = false;
            this.DataValue.Size = new System.Drawing.Size(718, 239);
            this.DataValue.SortingMethods = null;
            this.DataValue.TabIndex = 13;
            this.DataValue.Visualizer = null;
            this.DataValue.FocusedChanged += new System.EventHandler(this.DataValue_FocusedChanged);
            this.DataValue.DoubleClick += new System.EventHandler(this.DataValue_DoubleClick);
            // 
            // DataValueHeader
            // 
            this.DataValueHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataValueHeader.DataRepeater = this.DataValue;
            this.DataValueHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataValueHeader.Location = new System.Drawing.Point(16, 137);
            this.DataValueHeader.Name = "DataValueHeader";
            this.DataValueHeader.Size = new System.Drawing.Size(718, 35);
            this.DataValueHeader.TabIndex = 42;
            // 
            // ButtonModify
            // 
            this.ButtonModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonModify.CustomEventHandler = null;
            this.ButtonModify.CustomLabel = "Set";
            this.ButtonModify.CustomValue = null;
            this.ButtonModify.HotKey = System.Windows.Forms.Keys.Return;
            this.ButtonModify.IsCustomControl = false;
            this.ButtonModify.Location = new System.Drawing.Point(16, 430);
            this.ButtonModify.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonModify.Name = "ButtonModify";
            this.ButtonModify.Size = new System.Drawing.Size(200, 50);
            this.ButtonModify.TabIndex = 14;
            this.ButtonModify.Text = "Set";
            this.ButtonModify.Click += new System.EventHandler(this.ButtonModify_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomLabel = "Cancel";
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(448, 430);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 15;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ValueVisualizer
            // 
            this.ValueVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
            this.ValueVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.ValueVisualizer.Location = new System.Drawing.Point(264, 215);
            this.ValueVisualizer.Name = "ValueVisualizer";
            this.ValueVisualizer.Size = new System.Drawing.Size(273, 71);
            this.ValueVisualizer.TabIndex = 16;
            this.ValueVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement2.DataField = "Key";
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(267, 35);
            this.bxDataRepeaterValueElement2.TabIndex = 2;
            this.bxDataRepeaterValueElement2.Text = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.DataField = "Value";
            this.bxDataRepeaterValueElement1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 44);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(267, 23);
            this.bxDataRepeaterValueElement1.TabIndex = 1;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            // 
            // ButtonSetNext
            // 
            this.ButtonSetNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonSetNext.CustomEventHandler = null;
            this.ButtonSetNext.CustomLabel = "Set & Next";
            this.ButtonSetNext.CustomValue = null;
            this.ButtonSetNext.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonSetNext.IsCustomControl = false;
            this.ButtonSetNext.Location = new System.Drawing.Point(232, 430);
            this.ButtonSetNext.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonSetNext.Name = "ButtonSetNext";
            this.ButtonSetNext.Size = new System.Drawing.Size(200, 50);
            this.ButtonSetNext.TabIndex = 43;
            this.ButtonSetNext.Text = "Set & Next";
            this.ButtonSetNext.Click += new System.EventHandler(this.ButtonSetNext_Click);
            // 
            // QCParameterValueScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Set Value";
            this.Controls.Add(this.ButtonSetNext);
            this.Controls.Add(this.DataValueHeader);
            this.Controls.Add(this.ValueVisualizer);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonModify);
            this.Controls.Add(this.ScrollBookings);
            this.Controls.Add(this.DataValue);
            this.Controls.Add(this.CheckValue);
            this.Controls.Add(this.TextValue);
            this.Controls.Add(this.TextParameter);
            this.Controls.Add(this.TextOperation);
            this.Name = "QCParameterValueScreen";
            this.TimeOutEnabled = true;
            this.ValueVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextOperation;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextParameter;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextValue;
        private BXMobileClientFramework.Controls.BxLabelledCheckBox CheckValue;
        private BXMobileClientFramework.Controls.BxVScrollBar ScrollBookings;
        private BXMobileClientFramework.Controls.BxDataRepeater DataValue;
        private BXMobileClientFramework.Controls.BxButton ButtonModify;
        private BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private System.Windows.Forms.Panel ValueVisualizer;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataValueHeader;
        private BXMobileClientFramework.Controls.BxButton ButtonSetNext;
    }
}
