namespace BXPPSMobilePDCClient.Screens
{
    partial class ProductBinLocationPickerAdvScreen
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

        #region Autoinizialied Code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextItem = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.DataBinLocations = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataSerialsHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.bxVScrollBar1 = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.ButtonDone = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonDelete = new BXMobileClientFramework.Controls.BxButton();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.DataRepeaterQuantityField = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.DataRepeaterBinLocationName = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.TextQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextTotalQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextUoM = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextOperation = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextProductionOrder = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextBinLocation = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.TextSelectedQuantity = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextItem
            // 
            this.TextItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextItem.Caption = "Item";
            this.TextItem.CustomLabel = "Item";
            this.TextItem.CustomValue = null;
            this.TextItem.IsCustomControl = false;
            this.TextItem.LabelWidth = 300;
            this.TextItem.Location = new System.Drawing.Point(16, 94);
            this.TextItem.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextItem.Name = "TextItem";
            this.TextItem.Size = new System.Drawing.Size(967, 35);
            this.TextItem.TabIndex = 0;
            this.TextItem.TabStop = false;
            this.TextItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextItem.UoM = null;
            this.TextItem.Value = null;
            // 
            // DataBinLocations
            // 
            this.DataBinLocations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DataBinLocations.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataBinLocations.CustomEventHandler = null;
            this.DataBinLocations.CustomInternalDataEventHandler = null;
            this.DataBinLocations.CustomLabel = null;
            this.DataBinLocations.CustomValue = null;
            this.DataBinLocations.DataSource = null;
            this.DataBinLocations.DefaultImage = null;
            this.DataBinLocations.FocusedIndex = -1;
            this.DataBinLocations.FocusedItem = null;
            this.DataBinLocations.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataBinLocations.HasCustomExternalScreen = false;
            this.DataBinLocations.Header = this.DataSerialsHeader;
            this.DataBinLocations.IsCustomControl = false;
            this.DataBinLocations.Location = new System.Drawing.Point(16, 251);
            this.DataBinLocations.Name = "DataBinLocations";
            this.DataBinLocations.ScrollBar = this.bxVScrollBar1;
            this.DataBinLocations.SelectedSortingMethod = null;
            this.DataBinLocations.SelectedSortingMethodIsAscending = false;
            this.DataBinLocations.ShowHeaderCaptions = false;
            this.DataBinLocations.Size = new System.Drawing.Size(932, 117);
            this.DataBinLocations.SortingMethods = null;
            this.DataBinLocations.TabIndex = 3;
            this.DataBinLocations.Text = "bxDataRepeater1";
            this.DataBinLocations.Visualizer = null;
            this.DataBinLocations.FocusedChanged += new System.EventHandler(this.DataSerials_FocusedChanged);
            // 
            // DataSerialsHeader
            // 
            this.DataSerialsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataSerialsHeader.DataRepeater = this.DataBinLocations;
            this.DataSerialsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataSerialsHeader.Location = new System.Drawing.Point(16, 216);
            this.DataSerialsHeader.Name = "DataSerialsHeader";
            this.DataSerialsHeader.Size = new System.Drawing.Size(932, 35);
            this.DataSerialsHeader.TabIndex = 42;
            // 
            // bxVScrollBar1
            // 
            this.bxVScrollBar1.Location = new System.Drawing.Point(948, 251);
            this.bxVScrollBar1.Maximum = 1;
            this.bxVScrollBar1.Name = "bxVScrollBar1";
            this.bxVScrollBar1.Size = new System.Drawing.Size(35, 117);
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
            this.ButtonDone.CustomLabel = "Done";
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
            this.ButtonCancel.CustomLabel = "Cancel";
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
            this.ButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonDelete.CustomEventHandler = null;
            this.ButtonDelete.CustomLabel = "Delete";
            this.ButtonDelete.CustomValue = null;
            this.ButtonDelete.HotKey = System.Windows.Forms.Keys.F8;
            this.ButtonDelete.IsCustomControl = false;
            this.ButtonDelete.Location = new System.Drawing.Point(783, 430);
            this.ButtonDelete.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(200, 50);
            this.ButtonDelete.TabIndex = 7;
            this.ButtonDelete.Text = "Delete";
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.DataRepeaterQuantityField);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterBinLocationName);
            this.PanelVisualizer.Location = new System.Drawing.Point(34, 279);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(894, 40);
            this.PanelVisualizer.TabIndex = 8;
            this.PanelVisualizer.Visible = false;
            // 
            // DataRepeaterQuantityField
            // 
            this.DataRepeaterQuantityField.DataField = "Quantity";
            this.DataRepeaterQuantityField.Location = new System.Drawing.Point(668, 3);
            this.DataRepeaterQuantityField.Name = "DataRepeaterQuantityField";
            this.DataRepeaterQuantityField.Size = new System.Drawing.Size(223, 33);
            this.DataRepeaterQuantityField.TabIndex = 23;
            this.DataRepeaterQuantityField.Text = "Quantity";
            this.DataRepeaterQuantityField.UoM = null;
            this.DataRepeaterQuantityField.ValueType = BXMobileClientFramework.Utilities.Types.TDecQuantity;
            // 
            // DataRepeaterBinLocationName
            // 
            this.DataRepeaterBinLocationName.DataField = "BinLocationName";
            this.DataRepeaterBinLocationName.ForeColor = System.Drawing.Color.Black;
            this.DataRepeaterBinLocationName.Location = new System.Drawing.Point(3, 3);
            this.DataRepeaterBinLocationName.Name = "DataRepeaterBinLocationName";
            this.DataRepeaterBinLocationName.Size = new System.Drawing.Size(659, 33);
            this.DataRepeaterBinLocationName.TabIndex = 22;
            this.DataRepeaterBinLocationName.Text = "Bin Location";
            this.DataRepeaterBinLocationName.UoM = null;
            // 
            // TextQuantity
            // 
            this.TextQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextQuantity.Caption = "Quantity";
            this.TextQuantity.CustomLabel = "Quantity";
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
            this.TextQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextQuantity.Value = null;
            this.TextQuantity.ValueType = BXMobileClientFramework.Utilities.Types.TInteger;
            // 
            // TextTotalQuantity
            // 
            this.TextTotalQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextTotalQuantity.Caption = "Of";
            this.TextTotalQuantity.CustomLabel = "Of";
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
            this.TextTotalQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextTotalQuantity.Value = null;
            this.TextTotalQuantity.ValueType = BXMobileClientFramework.Utilities.Types.TInteger;
            // 
            // TextUoM
            // 
            this.TextUoM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextUoM.Caption = "UoM";
            this.TextUoM.CustomLabel = "UoM";
            this.TextUoM.CustomValue = null;
            this.TextUoM.IsCustomControl = false;
            this.TextUoM.LabelWidth = 100;
            this.TextUoM.Location = new System.Drawing.Point(777, 16);
            this.TextUoM.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextUoM.Name = "TextUoM";
            this.TextUoM.Size = new System.Drawing.Size(206, 35);
            this.TextUoM.TabIndex = 48;
            this.TextUoM.TabStop = false;
            this.TextUoM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextUoM.UoM = null;
            this.TextUoM.Value = null;
            // 
            // TextOperation
            // 
            this.TextOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextOperation.Caption = "Operation";
            this.TextOperation.CustomLabel = "Operation";
            this.TextOperation.CustomValue = null;
            this.TextOperation.IsCustomControl = false;
            this.TextOperation.LabelWidth = 300;
            this.TextOperation.Location = new System.Drawing.Point(16, 55);
            this.TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.Size = new System.Drawing.Size(967, 35);
            this.TextOperation.TabIndex = 47;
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
            this.TextProductionOrder.CustomValue = null;
            this.TextProductionOrder.IsCustomControl = false;
            this.TextProductionOrder.LabelWidth = 300;
            this.TextProductionOrder.Location = new System.Drawing.Point(16, 16);
            this.TextProductionOrder.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextProductionOrder.Name = "TextProductionOrder";
            this.TextProductionOrder.Size = new System.Drawing.Size(745, 35);
            this.TextProductionOrder.TabIndex = 46;
            this.TextProductionOrder.TabStop = false;
            this.TextProductionOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextProductionOrder.UoM = null;
            this.TextProductionOrder.Value = null;
            // 
            // TextBinLocation
            // 
            this.TextBinLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.TextBinLocation.Size = new System.Drawing.Size(967, 35);
            this.TextBinLocation.TabIndex = 54;
            this.TextBinLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBinLocation.UoM = null;
            this.TextBinLocation.Value = null;
            this.TextBinLocation.CFLClick += new System.EventHandler(this.TextBinLocation_CFLClick);
            this.TextBinLocation.Validating += new System.ComponentModel.CancelEventHandler(this.TextBinLocation_Validating);
            // 
            // TextSelectedQuantity
            // 
            this.TextSelectedQuantity.AutoClickButtonOnTabPress = null;
            this.TextSelectedQuantity.Caption = "Quantity";
            this.TextSelectedQuantity.CustomEventHandler = null;
            this.TextSelectedQuantity.CustomLabel = "Quantity";
            this.TextSelectedQuantity.CustomValue = null;
            this.TextSelectedQuantity.IsCustomControl = false;
            this.TextSelectedQuantity.LabelWidth = 300;
            this.TextSelectedQuantity.Location = new System.Drawing.Point(16, 172);
            this.TextSelectedQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextSelectedQuantity.MaxLength = 32767;
            this.TextSelectedQuantity.Name = "TextSelectedQuantity";
            this.TextSelectedQuantity.PasswordChar = '\0';
            this.TextSelectedQuantity.ReadOnly = false;
            this.TextSelectedQuantity.Size = new System.Drawing.Size(588, 35);
            this.TextSelectedQuantity.TabIndex = 53;
            this.TextSelectedQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextSelectedQuantity.UoM = null;
            this.TextSelectedQuantity.Value = null;
            this.TextSelectedQuantity.ValueType = BXMobileClientFramework.Utilities.Types.TDecQuantity;
            this.TextSelectedQuantity.Validating += new System.ComponentModel.CancelEventHandler(this.TextSelectedQuantity_Validating);
            // 
            // ProductBinLocationPickerAdvScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Product Bin Location Picker";
            this.Controls.Add(this.TextBinLocation);
            this.Controls.Add(this.TextSelectedQuantity);
            this.Controls.Add(this.TextUoM);
            this.Controls.Add(this.TextOperation);
            this.Controls.Add(this.TextProductionOrder);
            this.Controls.Add(this.DataSerialsHeader);
            this.Controls.Add(this.TextTotalQuantity);
            this.Controls.Add(this.TextQuantity);
            this.Controls.Add(this.bxVScrollBar1);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.DataBinLocations);
            this.Controls.Add(this.TextItem);
            this.Name = "ProductBinLocationPickerAdvScreen";
            this.ScreenState = AppLogicBaseInterfaces.ScreenState.Normal;
            this.Size = new System.Drawing.Size(1003, 500);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextItem;
        private BXMobileClientFramework.Controls.BxDataRepeater DataBinLocations;
        private BXMobileClientFramework.Controls.BxVScrollBar bxVScrollBar1;
        private BXMobileClientFramework.Controls.BxButton ButtonDone;
        private BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private BXMobileClientFramework.Controls.BxButton ButtonDelete;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextQuantity;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextTotalQuantity;
        private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataSerialsHeader;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextUoM;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextOperation;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextProductionOrder;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterBinLocationName;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement DataRepeaterQuantityField;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextBinLocation;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextSelectedQuantity;
    }
}
