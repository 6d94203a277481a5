namespace BXPPSMobilePDCClient.Screens
{
    partial class MaterialSerialNumberPickerScreen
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
            this.TextItem = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextSerial = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.DataSerials = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.bxVScrollBar1 = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.ButtonDone = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonDelete = new BXMobileClientFramework.Controls.BxButton();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.TextQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextTotalQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.DataSerialsHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.bxDataRepeaterValueElement2 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement5 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextItem
            // 
            this.TextItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextItem.Caption = "Item";
            this.TextItem.CustomValue = null;
            this.TextItem.IsCustomControl = false;
            this.TextItem.LabelWidth = 300;
            this.TextItem.Location = new System.Drawing.Point(16, 16);
            this.TextItem.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextItem.Name = "TextItem";
            this.TextItem.Size = new System.Drawing.Size(967, 35);
            this.TextItem.TabIndex = 0;
            this.TextItem.TabStop = false;
            this.TextItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextItem.UoM = null;
            this.TextItem.Value = null;
            // 
            // TextSerial
            // 
            this.TextSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSerial.AutoClickButtonOnTabPress = null;
            this.TextSerial.Caption = "Serial Number";
            this.TextSerial.CustomEventHandler = null;
            this.TextSerial.CustomValue = null;
            this.TextSerial.IsCustomControl = false;
            this.TextSerial.LabelWidth = 300;
            this.TextSerial.Location = new System.Drawing.Point(16, 55);
            this.TextSerial.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextSerial.MaxLength = 32767;
            this.TextSerial.Name = "TextSerial";
            this.TextSerial.PasswordChar = '\0';
            this.TextSerial.ReadOnly = false;
            this.TextSerial.Size = new System.Drawing.Size(967, 35);
            this.TextSerial.TabIndex = 1;
            this.TextSerial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextSerial.UoM = null;
            this.TextSerial.Value = null;
            this.TextSerial.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextSerial_TextBoxValidating);
            // 
            // DataSerials
            // 
            this.DataSerials.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DataSerials.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataSerials.CustomEventHandler = null;
            this.DataSerials.CustomInternalDataEventHandler = null;
            this.DataSerials.CustomValue = null;
            this.DataSerials.DataSource = null;
            this.DataSerials.DefaultImage = null;
            this.DataSerials.FocusedIndex = -1;
            this.DataSerials.FocusedItem = null;
            this.DataSerials.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataSerials.HasCustomExternalScreen = false;
            this.DataSerials.Header = this.DataSerialsHeader;
            this.DataSerials.IsCustomControl = false;
            this.DataSerials.Location = new System.Drawing.Point(16, 137);
            this.DataSerials.Name = "DataSerials";
            this.DataSerials.ScrollBar = this.bxVScrollBar1;
            this.DataSerials.SelectedSortingMethod = null;
            this.DataSerials.SelectedSortingMethodIsAscending = false;
            this.DataSerials.Size = new System.Drawing.Size(932, 235);
            this.DataSerials.SortingMethods = null;
            this.DataSerials.TabIndex = 3;
            this.DataSerials.Text = "bxDataRepeater1";
            this.DataSerials.Visualizer = null;
            this.DataSerials.FocusedChanged += new System.EventHandler(this.DataSerials_FocusedChanged);
            // 
            // bxVScrollBar1
            // 
            this.bxVScrollBar1.Location = new System.Drawing.Point(948, 137);
            this.bxVScrollBar1.Maximum = 1;
            this.bxVScrollBar1.Name = "bxVScrollBar1";
            this.bxVScrollBar1.Size = new System.Drawing.Size(35, 235);
            this.bxVScrollBar1.SmallChange = 22;
            this.bxVScrollBar1.TabIndex = 9;
            this.bxVScrollBar1.TabStop = false;
            this.bxVScrollBar1.Text = "ScrollBar";
            this.bxVScrollBar1.Value = 0;
            // 
            // ButtonDone
            // 
            this.ButtonDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonDone.CustomEventHandler = null;
            this.ButtonDone.CustomValue = null;
            this.ButtonDone.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonDone.IsCustomControl = false;
            this.ButtonDone.Location = new System.Drawing.Point(16, 430);
            this.ButtonDone.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDone.Name = "ButtonDone";
            this.ButtonDone.Size = new System.Drawing.Size(200, 50);
            this.ButtonDone.TabIndex = 4;
            this.ButtonDone.Text = "Done";
            this.ButtonDone.Click += new System.EventHandler(this.ButtonDone_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(232, 430);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 5;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonDelete.CustomEventHandler = null;
            this.ButtonDelete.CustomValue = null;
            this.ButtonDelete.HotKey = System.Windows.Forms.Keys.F2;
            this.ButtonDelete.IsCustomControl = false;
            this.ButtonDelete.Location = new System.Drawing.Point(448, 430);
            this.ButtonDelete.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(200, 50);
            this.ButtonDelete.TabIndex = 7;
            this.ButtonDelete.Text = "Delete";
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Location = new System.Drawing.Point(37, 157);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(894, 66);
            this.PanelVisualizer.TabIndex = 8;
            this.PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.DataField = "Number";
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(888, 33);
            this.bxDataRepeaterValueElement1.TabIndex = 0;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            // 
            // TextQuantity
            // 
            this.TextQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextQuantity.Caption = "Quantity";
            this.TextQuantity.CustomValue = null;
            this.TextQuantity.IsCustomControl = false;
            this.TextQuantity.LabelWidth = 300;
            this.TextQuantity.Location = new System.Drawing.Point(16, 375);
            this.TextQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextQuantity.Name = "TextQuantity";
            this.TextQuantity.Size = new System.Drawing.Size(500, 35);
            this.TextQuantity.TabIndex = 10;
            this.TextQuantity.TabStop = false;
            this.TextQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextQuantity.UoM = null;
            this.TextQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Suffix;
            this.TextQuantity.Value = null;
            this.TextQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Decimal;
            // 
            // TextTotalQuantity
            // 
            this.TextTotalQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextTotalQuantity.Caption = "Of";
            this.TextTotalQuantity.CustomValue = null;
            this.TextTotalQuantity.IsCustomControl = false;
            this.TextTotalQuantity.LabelWidth = 80;
            this.TextTotalQuantity.Location = new System.Drawing.Point(532, 375);
            this.TextTotalQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextTotalQuantity.Name = "TextTotalQuantity";
            this.TextTotalQuantity.Size = new System.Drawing.Size(280, 35);
            this.TextTotalQuantity.TabIndex = 11;
            this.TextTotalQuantity.TabStop = false;
            this.TextTotalQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextTotalQuantity.UoM = null;
            this.TextTotalQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Suffix;
            this.TextTotalQuantity.Value = null;
            this.TextTotalQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Decimal;
            // 
            // DataSerialsHeader
            // 
            this.DataSerialsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataSerialsHeader.DataRepeater = this.DataSerials;
            this.DataSerialsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataSerialsHeader.Location = new System.Drawing.Point(16, 102);
            this.DataSerialsHeader.Name = "DataSerialsHeader";
            this.DataSerialsHeader.Size = new System.Drawing.Size(932, 35);
            this.DataSerialsHeader.TabIndex = 42;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement2.DataField = "Parent";
            this.bxDataRepeaterValueElement2.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(214, 39);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(420, 22);
            this.bxDataRepeaterValueElement2.TabIndex = 6;
            this.bxDataRepeaterValueElement2.Text = "Warehouse";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement5
            // 
            this.bxDataRepeaterValueElement5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement5.DataField = "Warehouse";
            this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(4, 39);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(204, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 5;
            this.bxDataRepeaterValueElement5.Text = "Warehouse";
            this.bxDataRepeaterValueElement5.UoM = null;
            // 
            // MaterialSerialNumberPickerScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Material Serial Number Picker";
            this.Controls.Add(this.DataSerialsHeader);
            this.Controls.Add(this.TextTotalQuantity);
            this.Controls.Add(this.TextQuantity);
            this.Controls.Add(this.bxVScrollBar1);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.DataSerials);
            this.Controls.Add(this.TextSerial);
            this.Controls.Add(this.TextItem);
            this.FocusedControlOnActivate = this.TextSerial;
            this.Name = "MaterialSerialNumberPickerScreen";
            this.ScreenState = AppLogicBaseInterfaces.ScreenState.Modal;
            this.Size = new System.Drawing.Size(1003, 500);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextItem;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextSerial;
        private BXMobileClientFramework.Controls.BxDataRepeater DataSerials;
        private BXMobileClientFramework.Controls.BxVScrollBar bxVScrollBar1;
        private BXMobileClientFramework.Controls.BxButton ButtonDone;
        private BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private BXMobileClientFramework.Controls.BxButton ButtonDelete;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextQuantity;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextTotalQuantity;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataSerialsHeader;
    }
}
