namespace BXPPSMobilePDCClient.Screens
{
    partial class ProductBatchNumbersScreen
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

        private void InitializeComponent()
        {
            this.TextOperation = new global::BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextProductionOrder = new global::BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextCompletedTotalQuantity = new global::BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextCompletedQuantity = new global::BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.ScrollBar = new global::BXMobileClientFramework.Controls.BxVScrollBar();
            this.TextRejectedTotalQuantity = new global::BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextRejectedQuantity = new global::BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.PanelVisualizer = new global::System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement5 = new global::BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.ElementQuantity = new global::BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new global::BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.ButtonDelete = new global::BXMobileClientFramework.Controls.BxButton();
            this.ButtonDone = new global::BXMobileClientFramework.Controls.BxButton();
            this.DataBatches = new global::BXMobileClientFramework.Controls.BxDataRepeater();
            this.TextBatch = new global::BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.ButtonAdd = new global::BXMobileClientFramework.Controls.BxButton();
            this.TextBatchQuantity = new global::BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.ButtonCancel = new global::BXMobileClientFramework.Controls.BxButton();
            this.CheckRejected = new global::BXMobileClientFramework.Controls.BxLabelledCheckBox();
            this.ButtonUpdate = new global::BXMobileClientFramework.Controls.BxButton();
            this.DataBatchesHeader = new global::BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextOperation
            // 
            this.TextOperation.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right)));
            this.TextOperation.Caption = "Operation";
            this.TextOperation.CustomValue = null;
            this.TextOperation.IsCustomControl = false;
            this.TextOperation.LabelWidth = 300;
            this.TextOperation.Location = new global::System.Drawing.Point(16, 55);
            this.TextOperation.Margin = new global::System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.Size = new global::System.Drawing.Size(1040, 35);
            this.TextOperation.TabIndex = 1;
            this.TextOperation.TabStop = false;
            this.TextOperation.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.TextOperation.UoM = null;
            this.TextOperation.Value = null;
            // 
            // TextProductionOrder
            // 
            this.TextProductionOrder.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right)));
            this.TextProductionOrder.Caption = "Production Order";
            this.TextProductionOrder.CustomValue = null;
            this.TextProductionOrder.IsCustomControl = false;
            this.TextProductionOrder.LabelWidth = 300;
            this.TextProductionOrder.Location = new global::System.Drawing.Point(16, 16);
            this.TextProductionOrder.Margin = new global::System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextProductionOrder.Name = "TextProductionOrder";
            this.TextProductionOrder.Size = new global::System.Drawing.Size(1040, 35);
            this.TextProductionOrder.TabIndex = 0;
            this.TextProductionOrder.TabStop = false;
            this.TextProductionOrder.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.TextProductionOrder.UoM = null;
            this.TextProductionOrder.Value = null;
            // 
            // TextCompletedTotalQuantity
            // 
            this.TextCompletedTotalQuantity.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.TextCompletedTotalQuantity.Caption = "Of";
            this.TextCompletedTotalQuantity.CustomValue = null;
            this.TextCompletedTotalQuantity.IsCustomControl = false;
            this.TextCompletedTotalQuantity.LabelWidth = 80;
            this.TextCompletedTotalQuantity.Location = new global::System.Drawing.Point(532, 387);
            this.TextCompletedTotalQuantity.Margin = new global::System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextCompletedTotalQuantity.Name = "TextCompletedTotalQuantity";
            this.TextCompletedTotalQuantity.Size = new global::System.Drawing.Size(280, 35);
            this.TextCompletedTotalQuantity.TabIndex = 8;
            this.TextCompletedTotalQuantity.TabStop = false;
            this.TextCompletedTotalQuantity.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCompletedTotalQuantity.UoM = null;
            this.TextCompletedTotalQuantity.UoMAlignment = global::BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextCompletedTotalQuantity.Value = null;
            this.TextCompletedTotalQuantity.ValueType = global::BXMobileClientFramework.Utilities.Types.Quantity;
            // 
            // TextCompletedQuantity
            // 
            this.TextCompletedQuantity.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.TextCompletedQuantity.Caption = "Quantity";
            this.TextCompletedQuantity.CustomValue = null;
            this.TextCompletedQuantity.IsCustomControl = false;
            this.TextCompletedQuantity.LabelWidth = 300;
            this.TextCompletedQuantity.Location = new global::System.Drawing.Point(16, 387);
            this.TextCompletedQuantity.Margin = new global::System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextCompletedQuantity.Name = "TextCompletedQuantity";
            this.TextCompletedQuantity.Size = new global::System.Drawing.Size(500, 35);
            this.TextCompletedQuantity.TabIndex = 7;
            this.TextCompletedQuantity.TabStop = false;
            this.TextCompletedQuantity.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCompletedQuantity.UoM = null;
            this.TextCompletedQuantity.UoMAlignment = global::BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextCompletedQuantity.Value = null;
            this.TextCompletedQuantity.ValueType = global::BXMobileClientFramework.Utilities.Types.Quantity;
            // 
            // ScrollBar
            // 
            this.ScrollBar.Location = new global::System.Drawing.Point(1020, 222);
            this.ScrollBar.Maximum = 1;
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new global::System.Drawing.Size(35, 162);
            this.ScrollBar.SmallChange = 22;
            this.ScrollBar.TabIndex = 34;
            this.ScrollBar.TabStop = false;
            this.ScrollBar.Text = "ScrollBar";
            this.ScrollBar.Value = 0;
            // 
            // TextRejectedTotalQuantity
            // 
            this.TextRejectedTotalQuantity.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.TextRejectedTotalQuantity.Caption = "Of";
            this.TextRejectedTotalQuantity.CustomValue = null;
            this.TextRejectedTotalQuantity.IsCustomControl = false;
            this.TextRejectedTotalQuantity.LabelWidth = 80;
            this.TextRejectedTotalQuantity.Location = new global::System.Drawing.Point(532, 426);
            this.TextRejectedTotalQuantity.Margin = new global::System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextRejectedTotalQuantity.Name = "TextRejectedTotalQuantity";
            this.TextRejectedTotalQuantity.Size = new global::System.Drawing.Size(280, 35);
            this.TextRejectedTotalQuantity.TabIndex = 10;
            this.TextRejectedTotalQuantity.TabStop = false;
            this.TextRejectedTotalQuantity.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.TextRejectedTotalQuantity.UoM = null;
            this.TextRejectedTotalQuantity.UoMAlignment = global::BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextRejectedTotalQuantity.Value = null;
            this.TextRejectedTotalQuantity.ValueType = global::BXMobileClientFramework.Utilities.Types.Quantity;
            // 
            // TextRejectedQuantity
            // 
            this.TextRejectedQuantity.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.TextRejectedQuantity.Caption = "Rejected Quantity";
            this.TextRejectedQuantity.CustomValue = null;
            this.TextRejectedQuantity.IsCustomControl = false;
            this.TextRejectedQuantity.LabelWidth = 300;
            this.TextRejectedQuantity.Location = new global::System.Drawing.Point(16, 426);
            this.TextRejectedQuantity.Margin = new global::System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextRejectedQuantity.Name = "TextRejectedQuantity";
            this.TextRejectedQuantity.Size = new global::System.Drawing.Size(500, 35);
            this.TextRejectedQuantity.TabIndex = 9;
            this.TextRejectedQuantity.TabStop = false;
            this.TextRejectedQuantity.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.TextRejectedQuantity.UoM = null;
            this.TextRejectedQuantity.UoMAlignment = global::BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextRejectedQuantity.Value = null;
            this.TextRejectedQuantity.ValueType = global::BXMobileClientFramework.Utilities.Types.Quantity;
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelVisualizer.Controls.Add(this.ElementQuantity);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Location = new global::System.Drawing.Point(36, 272);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new global::System.Drawing.Size(828, 64);
            this.PanelVisualizer.TabIndex = 31;
            this.PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement5
            // 
            this.bxDataRepeaterValueElement5.DataField = "UI_RejectedString";
            this.bxDataRepeaterValueElement5.Font = new global::System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new global::System.Drawing.Point(8, 38);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new global::System.Drawing.Size(248, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 8;
            this.bxDataRepeaterValueElement5.Text = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.UoM = null;
            // 
            // ElementQuantity
            // 
            this.ElementQuantity.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.ElementQuantity.DataField = "Quantity";
            this.ElementQuantity.Location = new global::System.Drawing.Point(620, 3);
            this.ElementQuantity.Name = "ElementQuantity";
            this.ElementQuantity.Size = new global::System.Drawing.Size(205, 33);
            this.ElementQuantity.TabIndex = 7;
            this.ElementQuantity.Text = "bxDataRepeaterValueElement3";
            this.ElementQuantity.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.ElementQuantity.UoM = null;
            this.ElementQuantity.ValueType = global::BXMobileClientFramework.Utilities.Types.Quantity;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.DataField = "SerialBatchNumber";
            this.bxDataRepeaterValueElement1.Location = new global::System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new global::System.Drawing.Size(611, 33);
            this.bxDataRepeaterValueElement1.TabIndex = 0;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonDelete.CustomEventHandler = null;
            this.ButtonDelete.CustomValue = null;
            this.ButtonDelete.HotKey = global::System.Windows.Forms.Keys.F2;
            this.ButtonDelete.IsCustomControl = false;
            this.ButtonDelete.Location = new global::System.Drawing.Point(448, 481);
            this.ButtonDelete.Margin = new global::System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new global::System.Drawing.Size(200, 50);
            this.ButtonDelete.TabIndex = 13;
            this.ButtonDelete.Text = "Delete";
            this.ButtonDelete.Click += new global::System.EventHandler(this.ButtonDelete_Click);
            // 
            // ButtonDone
            // 
            this.ButtonDone.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonDone.CustomEventHandler = null;
            this.ButtonDone.CustomValue = null;
            this.ButtonDone.HotKey = global::System.Windows.Forms.Keys.F1;
            this.ButtonDone.IsCustomControl = false;
            this.ButtonDone.Location = new global::System.Drawing.Point(16, 481);
            this.ButtonDone.Margin = new global::System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDone.Name = "ButtonDone";
            this.ButtonDone.Size = new global::System.Drawing.Size(200, 50);
            this.ButtonDone.TabIndex = 11;
            this.ButtonDone.Text = "Done";
            this.ButtonDone.Click += new global::System.EventHandler(this.ButtonDone_Click);
            // 
            // DataBatches
            // 
            this.DataBatches.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right)));
            this.DataBatches.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataBatches.CustomEventHandler = null;
            this.DataBatches.CustomInternalDataEventHandler = null;
            this.DataBatches.CustomValue = null;
            this.DataBatches.DataSource = null;
            this.DataBatches.DefaultImage = null;
            this.DataBatches.FocusedIndex = -1;
            this.DataBatches.FocusedItem = null;
            this.DataBatches.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataBatches.HasCustomExternalScreen = false;
            this.DataBatches.Header = this.DataBatchesHeader;
            this.DataBatches.IsCustomControl = false;
            this.DataBatches.Location = new global::System.Drawing.Point(16, 222);
            this.DataBatches.Name = "DataBatches";
            this.DataBatches.ScrollBar = this.ScrollBar;
            this.DataBatches.SelectedSortingMethod = null;
            this.DataBatches.SelectedSortingMethodIsAscending = false;
            this.DataBatches.Size = new global::System.Drawing.Size(1004, 162);
            this.DataBatches.SortingMethods = null;
            this.DataBatches.TabIndex = 6;
            this.DataBatches.Text = "bxDataRepeater1";
            this.DataBatches.Visualizer = null;
            this.DataBatches.FocusedChanged += new global::System.EventHandler(this.DataBatches_FocusedChanged);
            // 
            // TextBatch
            // 
            this.TextBatch.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right)));
            this.TextBatch.AutoClickButtonOnTabPress = null;
            this.TextBatch.Caption = "Batch Number";
            this.TextBatch.CustomEventHandler = null;
            this.TextBatch.CustomValue = null;
            this.TextBatch.IsCustomControl = false;
            this.TextBatch.LabelWidth = 300;
            this.TextBatch.Location = new global::System.Drawing.Point(367, 94);
            this.TextBatch.Margin = new global::System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBatch.MaxLength = 32767;
            this.TextBatch.Name = "TextBatch";
            this.TextBatch.PasswordChar = '\0';
            this.TextBatch.ReadOnly = false;
            this.TextBatch.Size = new global::System.Drawing.Size(688, 35);
            this.TextBatch.TabIndex = 3;
            this.TextBatch.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBatch.UoM = null;
            this.TextBatch.Value = null;
            this.TextBatch.TextBoxValidating += new global::System.ComponentModel.CancelEventHandler(this.TextBatch_TextBoxValidating);
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.CustomEventHandler = null;
            this.ButtonAdd.CustomValue = null;
            this.ButtonAdd.HotKey = global::System.Windows.Forms.Keys.F9;
            this.ButtonAdd.IsCustomControl = false;
            this.ButtonAdd.Location = new global::System.Drawing.Point(664, 133);
            this.ButtonAdd.Margin = new global::System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new global::System.Drawing.Size(200, 35);
            this.ButtonAdd.TabIndex = 5;
            this.ButtonAdd.Text = "Add";
            this.ButtonAdd.Click += new global::System.EventHandler(this.ButtonAdd_Click);
            // 
            // TextBatchQuantity
            // 
            this.TextBatchQuantity.AutoClickButtonOnTabPress = null;
            this.TextBatchQuantity.Caption = "Batch Quantity";
            this.TextBatchQuantity.CustomEventHandler = null;
            this.TextBatchQuantity.CustomValue = null;
            this.TextBatchQuantity.IsCustomControl = false;
            this.TextBatchQuantity.LabelWidth = 300;
            this.TextBatchQuantity.Location = new global::System.Drawing.Point(16, 133);
            this.TextBatchQuantity.Margin = new global::System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBatchQuantity.MaxLength = 32767;
            this.TextBatchQuantity.Name = "TextBatchQuantity";
            this.TextBatchQuantity.PasswordChar = '\0';
            this.TextBatchQuantity.ReadOnly = false;
            this.TextBatchQuantity.Size = new global::System.Drawing.Size(632, 35);
            this.TextBatchQuantity.TabIndex = 4;
            this.TextBatchQuantity.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBatchQuantity.UoM = null;
            this.TextBatchQuantity.UoMAlignment = global::BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextBatchQuantity.Value = null;
            this.TextBatchQuantity.ValueType = global::BXMobileClientFramework.Utilities.Types.Quantity;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = global::System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new global::System.Drawing.Point(232, 481);
            this.ButtonCancel.Margin = new global::System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new global::System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 12;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new global::System.EventHandler(this.ButtonCancel_Click);
            // 
            // CheckRejected
            // 
            this.CheckRejected.Caption = "Rejected";
            this.CheckRejected.CustomValue = "N";
            this.CheckRejected.IsCustomControl = false;
            this.CheckRejected.LabelWidth = 300;
            this.CheckRejected.Location = new global::System.Drawing.Point(16, 94);
            this.CheckRejected.Margin = new global::System.Windows.Forms.Padding(0, 0, 16, 4);
            this.CheckRejected.Name = "CheckRejected";
            this.CheckRejected.Size = new global::System.Drawing.Size(335, 35);
            this.CheckRejected.TabIndex = 2;
            this.CheckRejected.Value = false;
            // 
            // ButtonUpdate
            // 
            this.ButtonUpdate.CustomEventHandler = null;
            this.ButtonUpdate.CustomValue = null;
            this.ButtonUpdate.HotKey = global::System.Windows.Forms.Keys.F10;
            this.ButtonUpdate.IsCustomControl = false;
            this.ButtonUpdate.Location = new global::System.Drawing.Point(880, 133);
            this.ButtonUpdate.Margin = new global::System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonUpdate.Name = "ButtonUpdate";
            this.ButtonUpdate.Size = new global::System.Drawing.Size(200, 35);
            this.ButtonUpdate.TabIndex = 35;
            this.ButtonUpdate.Text = "Update";
            this.ButtonUpdate.Click += new global::System.EventHandler(this.ButtonUpdate_Click);
            // 
            // DataBatchesHeader
            // 
            this.DataBatchesHeader.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataBatchesHeader.DataRepeater = this.DataBatches;
            this.DataBatchesHeader.Font = new global::System.Drawing.Font("Tahoma", 20F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataBatchesHeader.Location = new global::System.Drawing.Point(16, 187);
            this.DataBatchesHeader.Name = "DataBatchesHeader";
            this.DataBatchesHeader.Size = new global::System.Drawing.Size(1004, 35);
            this.DataBatchesHeader.TabIndex = 42;
            // 
            // ProductBatchNumbersScreen
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Product Batch Numbers";
            this.Controls.Add(this.DataBatchesHeader);
            this.Controls.Add(this.ButtonUpdate);
            this.Controls.Add(this.CheckRejected);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonAdd);
            this.Controls.Add(this.TextBatchQuantity);
            this.Controls.Add(this.TextOperation);
            this.Controls.Add(this.TextProductionOrder);
            this.Controls.Add(this.TextCompletedTotalQuantity);
            this.Controls.Add(this.TextCompletedQuantity);
            this.Controls.Add(this.ScrollBar);
            this.Controls.Add(this.TextRejectedTotalQuantity);
            this.Controls.Add(this.TextRejectedQuantity);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.DataBatches);
            this.Controls.Add(this.TextBatch);
            this.FocusedControlOnActivate = this.TextBatch;
            this.Name = "ProductBatchNumbersScreen";
            this.ScreenState = global::AppLogicBaseInterfaces.ScreenState.Normal;
            this.Size = new global::System.Drawing.Size(1075, 551);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private global::BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextOperation;
        private global::BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextProductionOrder;
        private global::BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextCompletedTotalQuantity;
        private global::BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextCompletedQuantity;
        private global::BXMobileClientFramework.Controls.BxVScrollBar ScrollBar;
        private global::BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextRejectedTotalQuantity;
        private global::BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextRejectedQuantity;
        private global::System.Windows.Forms.Panel PanelVisualizer;
        private global::BXMobileClientFramework.Controls.BxDataRepeaterValueElement ElementQuantity;
        private global::BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private global::BXMobileClientFramework.Controls.BxButton ButtonDelete;
        private global::BXMobileClientFramework.Controls.BxButton ButtonDone;
        private global::BXMobileClientFramework.Controls.BxDataRepeater DataBatches;
        private global::BXMobileClientFramework.Controls.BxLabelledTextBox TextBatch;
        private global::BXMobileClientFramework.Controls.BxButton ButtonAdd;
        private global::BXMobileClientFramework.Controls.BxLabelledTextBox TextBatchQuantity;
        private global::BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private global::BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private global::BXMobileClientFramework.Controls.BxLabelledCheckBox CheckRejected;
        private global::BXMobileClientFramework.Controls.BxButton ButtonUpdate;
        private global::BXMobileClientFramework.Controls.BxDataRepeaterHeader DataBatchesHeader;
    }
}
