using System.Windows.Forms;


namespace BXPPSMobilePDCClient.Screens {
    public partial class BatchAttributePickerScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TextOperation = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextProductionOrder = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextBatch = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextBatchQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.TextItem = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.ButtonSetValue = new BXMobileClientFramework.Controls.BxButton();
            this.TextUoM = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextAttributeName = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.CheckRequired = new BXMobileClientFramework.Controls.BxLabelledCheckBox();
            this.TextAttributeValue = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.DataBatchAttributeValidValuesHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.DataBatchAttributeValidValues = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataBatchAttributeValidValuesScrollBar = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.DataRepeaterVVDescription = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.DataRepeaterVVCode = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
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
            this.TextOperation.Location = new System.Drawing.Point(16, 55);
            this.TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.Size = new System.Drawing.Size(1040, 35);
            this.TextOperation.TabIndex = 1;
            this.TextOperation.TabStop = false;
            this.TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextOperation.UoM = null;
            this.TextOperation.Value = null;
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
            this.TextProductionOrder.Location = new System.Drawing.Point(16, 16);
            this.TextProductionOrder.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextProductionOrder.Name = "TextProductionOrder";
            this.TextProductionOrder.Size = new System.Drawing.Size(817, 35);
            this.TextProductionOrder.TabIndex = 0;
            this.TextProductionOrder.TabStop = false;
            this.TextProductionOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextProductionOrder.UoM = null;
            this.TextProductionOrder.Value = null;
            // 
            // TextBatch
            // 
            this.TextBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBatch.Caption = "Batch Number";
            this.TextBatch.CustomLabel = "Batch Number";
            this.TextBatch.CustomValue = "";
            this.TextBatch.IsCustomControl = false;
            this.TextBatch.LabelWidth = 300;
            this.TextBatch.Location = new System.Drawing.Point(16, 133);
            this.TextBatch.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBatch.Name = "TextBatch";
            this.TextBatch.Size = new System.Drawing.Size(575, 35);
            this.TextBatch.TabIndex = 3;
            this.TextBatch.TabStop = false;
            this.TextBatch.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBatch.UoM = null;
            this.TextBatch.Value = null;
            // 
            // TextBatchQuantity
            // 
            this.TextBatchQuantity.Caption = "Quantity";
            this.TextBatchQuantity.CustomLabel = "Quantity";
            this.TextBatchQuantity.CustomValue = "";
            this.TextBatchQuantity.IsCustomControl = false;
            this.TextBatchQuantity.LabelWidth = 300;
            this.TextBatchQuantity.Location = new System.Drawing.Point(607, 133);
            this.TextBatchQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBatchQuantity.Name = "TextBatchQuantity";
            this.TextBatchQuantity.Size = new System.Drawing.Size(449, 35);
            this.TextBatchQuantity.TabIndex = 4;
            this.TextBatchQuantity.TabStop = false;
            this.TextBatchQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBatchQuantity.UoM = null;
            this.TextBatchQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.BehindTextField;
            this.TextBatchQuantity.Value = null;
            this.TextBatchQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Quantity;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomLabel = "Cancel";
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(232, 481);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 12;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // TextItem
            // 
            this.TextItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextItem.Caption = "Item";
            this.TextItem.CustomLabel = "Item";
            this.TextItem.CustomValue = "";
            this.TextItem.IsCustomControl = false;
            this.TextItem.LabelWidth = 300;
            this.TextItem.Location = new System.Drawing.Point(16, 94);
            this.TextItem.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextItem.Name = "TextItem";
            this.TextItem.Size = new System.Drawing.Size(1039, 35);
            this.TextItem.TabIndex = 51;
            this.TextItem.TabStop = false;
            this.TextItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextItem.UoM = null;
            this.TextItem.Value = null;
            // 
            // ButtonSetValue
            // 
            this.ButtonSetValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonSetValue.CustomEventHandler = null;
            this.ButtonSetValue.CustomLabel = "Set";
            this.ButtonSetValue.CustomValue = null;
            this.ButtonSetValue.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonSetValue.IsCustomControl = false;
            this.ButtonSetValue.Location = new System.Drawing.Point(16, 481);
            this.ButtonSetValue.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonSetValue.Name = "ButtonSetValue";
            this.ButtonSetValue.Size = new System.Drawing.Size(200, 50);
            this.ButtonSetValue.TabIndex = 55;
            this.ButtonSetValue.Text = "Set";
            this.ButtonSetValue.Click += new System.EventHandler(this.ButtonSet_Click);
            // 
            // TextUoM
            // 
            this.TextUoM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextUoM.Caption = "UoM";
            this.TextUoM.CustomLabel = "UoM";
            this.TextUoM.CustomValue = "";
            this.TextUoM.IsCustomControl = false;
            this.TextUoM.LabelWidth = 100;
            this.TextUoM.Location = new System.Drawing.Point(849, 16);
            this.TextUoM.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextUoM.Name = "TextUoM";
            this.TextUoM.Size = new System.Drawing.Size(206, 35);
            this.TextUoM.TabIndex = 57;
            this.TextUoM.TabStop = false;
            this.TextUoM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextUoM.UoM = null;
            this.TextUoM.Value = null;
            // 
            // TextAttributeName
            // 
            this.TextAttributeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextAttributeName.Caption = "Attribute Name";
            this.TextAttributeName.CustomLabel = "Attribute Name";
            this.TextAttributeName.CustomValue = "";
            this.TextAttributeName.IsCustomControl = false;
            this.TextAttributeName.LabelWidth = 300;
            this.TextAttributeName.Location = new System.Drawing.Point(16, 172);
            this.TextAttributeName.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextAttributeName.Name = "TextAttributeName";
            this.TextAttributeName.Size = new System.Drawing.Size(575, 35);
            this.TextAttributeName.TabIndex = 60;
            this.TextAttributeName.TabStop = false;
            this.TextAttributeName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextAttributeName.UoM = null;
            this.TextAttributeName.Value = null;
            // 
            // CheckRequired
            // 
            this.CheckRequired.Caption = "Required";
            this.CheckRequired.CaptionOnRight = true;
            this.CheckRequired.CustomLabel = "Required";
            this.CheckRequired.CustomValue = "N";
            this.CheckRequired.Enabled = false;
            this.CheckRequired.IsCustomControl = false;
            this.CheckRequired.LabelWidth = 171;
            this.CheckRequired.Location = new System.Drawing.Point(607, 172);
            this.CheckRequired.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.CheckRequired.Name = "CheckRequired";
            this.CheckRequired.Size = new System.Drawing.Size(206, 35);
            this.CheckRequired.TabIndex = 61;
            this.CheckRequired.Value = false;
            // 
            // TextAttributeValue
            // 
            this.TextAttributeValue.AutoClickButtonOnTabPress = null;
            this.TextAttributeValue.Caption = "Attribute Value";
            this.TextAttributeValue.CustomEventHandler = null;
            this.TextAttributeValue.CustomLabel = "Attribute Value";
            this.TextAttributeValue.CustomValue = "";
            this.TextAttributeValue.IsCustomControl = false;
            this.TextAttributeValue.LabelWidth = 300;
            this.TextAttributeValue.Location = new System.Drawing.Point(16, 211);
            this.TextAttributeValue.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextAttributeValue.MaxLength = 32767;
            this.TextAttributeValue.Name = "TextAttributeValue";
            this.TextAttributeValue.PasswordChar = '\0';
            this.TextAttributeValue.ReadOnly = false;
            this.TextAttributeValue.Size = new System.Drawing.Size(1039, 35);
            this.TextAttributeValue.TabIndex = 62;
            this.TextAttributeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextAttributeValue.UoM = null;
            this.TextAttributeValue.Value = null;
            this.TextAttributeValue.ValueType = BXMobileClientFramework.Utilities.Types.Number;
            // 
            // DataBatchAttributeValidValuesHeader
            // 
            this.DataBatchAttributeValidValuesHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataBatchAttributeValidValuesHeader.DataRepeater = this.DataBatchAttributeValidValues;
            this.DataBatchAttributeValidValuesHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataBatchAttributeValidValuesHeader.Location = new System.Drawing.Point(16, 253);
            this.DataBatchAttributeValidValuesHeader.Name = "DataBatchAttributeValidValuesHeader";
            this.DataBatchAttributeValidValuesHeader.Size = new System.Drawing.Size(1004, 35);
            this.DataBatchAttributeValidValuesHeader.TabIndex = 66;
            this.DataBatchAttributeValidValuesHeader.Visible = false;
            // 
            // DataBatchAttributeValidValues
            // 
            this.DataBatchAttributeValidValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataBatchAttributeValidValues.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataBatchAttributeValidValues.CustomEventHandler = null;
            this.DataBatchAttributeValidValues.CustomInternalDataEventHandler = null;
            this.DataBatchAttributeValidValues.CustomLabel = null;
            this.DataBatchAttributeValidValues.CustomValue = null;
            this.DataBatchAttributeValidValues.DataSource = null;
            this.DataBatchAttributeValidValues.DefaultImage = null;
            this.DataBatchAttributeValidValues.FocusedIndex = -1;
            this.DataBatchAttributeValidValues.FocusedItem = null;
            this.DataBatchAttributeValidValues.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataBatchAttributeValidValues.HasCustomExternalScreen = false;
            this.DataBatchAttributeValidValues.Header = this.DataBatchAttributeValidValuesHeader;
            this.DataBatchAttributeValidValues.IsCustomControl = false;
            this.DataBatchAttributeValidValues.Location = new System.Drawing.Point(16, 288);
            this.DataBatchAttributeValidValues.Name = "DataBatchAttributeValidValues";
            this.DataBatchAttributeValidValues.ScrollBar = this.DataBatchAttributeValidValuesScrollBar;
            this.DataBatchAttributeValidValues.SelectedSortingMethod = null;
            this.DataBatchAttributeValidValues.SelectedSortingMethodIsAscending = false;
            this.DataBatchAttributeValidValues.ShowHeaderCaptions = false;
            this.DataBatchAttributeValidValues.Size = new System.Drawing.Size(1004, 136);
            this.DataBatchAttributeValidValues.SortingMethods = null;
            this.DataBatchAttributeValidValues.TabIndex = 63;
            this.DataBatchAttributeValidValues.Text = "bxDataRepeater1";
            this.DataBatchAttributeValidValues.Visible = false;
            this.DataBatchAttributeValidValues.Visualizer = null;
            this.DataBatchAttributeValidValues.FocusedChanged += new System.EventHandler(this.DataBatchAttributeValidValues_FocusedChanged);
            // 
            // DataBatchAttributeValidValuesScrollBar
            // 
            this.DataBatchAttributeValidValuesScrollBar.Location = new System.Drawing.Point(1020, 288);
            this.DataBatchAttributeValidValuesScrollBar.Maximum = 1;
            this.DataBatchAttributeValidValuesScrollBar.Name = "DataBatchAttributeValidValuesScrollBar";
            this.DataBatchAttributeValidValuesScrollBar.Size = new System.Drawing.Size(35, 136);
            this.DataBatchAttributeValidValuesScrollBar.SmallChange = 22;
            this.DataBatchAttributeValidValuesScrollBar.TabIndex = 65;
            this.DataBatchAttributeValidValuesScrollBar.TabStop = false;
            this.DataBatchAttributeValidValuesScrollBar.Text = "ScrollBar";
            this.DataBatchAttributeValidValuesScrollBar.Value = 0;
            this.DataBatchAttributeValidValuesScrollBar.Visible = false;
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.DataRepeaterVVDescription);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterVVCode);
            this.PanelVisualizer.Location = new System.Drawing.Point(19, 294);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(995, 45);
            this.PanelVisualizer.TabIndex = 64;
            this.PanelVisualizer.Visible = false;
            // 
            // DataRepeaterVVDescription
            // 
            this.DataRepeaterVVDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataRepeaterVVDescription.DataField = "Value";
            this.DataRepeaterVVDescription.Location = new System.Drawing.Point(508, 3);
            this.DataRepeaterVVDescription.Name = "DataRepeaterVVDescription";
            this.DataRepeaterVVDescription.Size = new System.Drawing.Size(484, 33);
            this.DataRepeaterVVDescription.TabIndex = 17;
            this.DataRepeaterVVDescription.Text = "VV Description";
            this.DataRepeaterVVDescription.UoM = null;
            // 
            // DataRepeaterVVCode
            // 
            this.DataRepeaterVVCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataRepeaterVVCode.DataField = "Key";
            this.DataRepeaterVVCode.Location = new System.Drawing.Point(3, 3);
            this.DataRepeaterVVCode.Name = "DataRepeaterVVCode";
            this.DataRepeaterVVCode.Size = new System.Drawing.Size(499, 33);
            this.DataRepeaterVVCode.TabIndex = 0;
            this.DataRepeaterVVCode.Text = "VV Code";
            this.DataRepeaterVVCode.UoM = null;
            // 
            // BatchAttributePickerScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Batch Attribute Value";
            this.Controls.Add(this.DataBatchAttributeValidValuesScrollBar);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.TextAttributeValue);
            this.Controls.Add(this.CheckRequired);
            this.Controls.Add(this.TextAttributeName);
            this.Controls.Add(this.TextUoM);
            this.Controls.Add(this.ButtonSetValue);
            this.Controls.Add(this.TextItem);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.TextBatchQuantity);
            this.Controls.Add(this.TextOperation);
            this.Controls.Add(this.TextProductionOrder);
            this.Controls.Add(this.TextBatch);
            this.Controls.Add(this.DataBatchAttributeValidValuesHeader);
            this.Controls.Add(this.DataBatchAttributeValidValues);
            this.FocusedControlOnActivate = this.TextAttributeValue;
            this.Name = "BatchAttributePickerScreen";
            this.ScreenState = AppLogicBaseInterfaces.ScreenState.Disabled;
            this.Size = new System.Drawing.Size(1075, 551);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextOperation;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextProductionOrder;
        private BXMobileClientFramework.Controls.BxDataRepeater DataBatchAttributeValidValues;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextBatch;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextBatchQuantity;
        private BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextItem;
        private BXMobileClientFramework.Controls.BxButton ButtonSetValue;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextUoM;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextAttributeName;
        private BXMobileClientFramework.Controls.BxLabelledCheckBox CheckRequired;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextAttributeValue;
        private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataBatchAttributeValidValuesHeader;
        private BXMobileClientFramework.Controls.BxVScrollBar DataBatchAttributeValidValuesScrollBar;
        private Panel PanelVisualizer;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterVVDescription;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterVVCode;
    }
}
