namespace BXPPSMobilePDCClient.Screens
{
    partial class ByProductsScreen
    {
        #region Component Designer generated code

        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextProductionOrder;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextOperation;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextProduct;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextQuantity;
        private BXMobileClientFramework.Controls.BxButton ButtonAdd;
        private BXMobileClientFramework.Controls.BxVScrollBar ScrollBar;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement4;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BXMobileClientFramework.Controls.BxDataRepeater DataProducts;
        private BXMobileClientFramework.Controls.BxButton ButtonDone;
        private BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private BXMobileClientFramework.Controls.BxButton ButtonUpdate;
        private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataProductsHeader;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextUoM;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextBinLocation;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement8;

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
            this.TextProductionOrder = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextOperation = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextProduct = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.TextQuantity = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.ButtonAdd = new BXMobileClientFramework.Controls.BxButton();
            this.ScrollBar = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement8 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement4 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.DataProducts = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataProductsHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.ButtonDone = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonUpdate = new BXMobileClientFramework.Controls.BxButton();
            this.TextUoM = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextBinLocation = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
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
            this.TextProductionOrder.Size = new System.Drawing.Size(1019, 35);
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
            this.TextOperation.CustomValue = null;
            this.TextOperation.IsCustomControl = false;
            this.TextOperation.LabelWidth = 300;
            this.TextOperation.Location = new System.Drawing.Point(16, 55);
            this.TextOperation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextOperation.Name = "TextOperation";
            this.TextOperation.Size = new System.Drawing.Size(1241, 35);
            this.TextOperation.TabIndex = 5;
            this.TextOperation.TabStop = false;
            this.TextOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextOperation.UoM = null;
            this.TextOperation.Value = null;
            // 
            // TextProduct
            // 
            this.TextProduct.AutoClickButtonOnTabPress = null;
            this.TextProduct.Caption = "Product";
            this.TextProduct.CustomEventHandler = null;
            this.TextProduct.CustomLabel = "Product";
            this.TextProduct.CustomValue = null;
            this.TextProduct.IsCustomControl = false;
            this.TextProduct.LabelWidth = 300;
            this.TextProduct.Location = new System.Drawing.Point(16, 94);
            this.TextProduct.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextProduct.MaxLength = 32767;
            this.TextProduct.Name = "TextProduct";
            this.TextProduct.PasswordChar = '\0';
            this.TextProduct.ReadOnly = false;
            this.TextProduct.Size = new System.Drawing.Size(632, 35);
            this.TextProduct.TabIndex = 8;
            this.TextProduct.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextProduct.UoM = null;
            this.TextProduct.Value = null;
            this.TextProduct.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextProduct_TextBoxValidating);
            // 
            // TextQuantity
            // 
            this.TextQuantity.AutoClickButtonOnTabPress = null;
            this.TextQuantity.Caption = "Quantity";
            this.TextQuantity.CustomEventHandler = null;
            this.TextQuantity.CustomLabel = "Quantity";
            this.TextQuantity.CustomValue = null;
            this.TextQuantity.IsCustomControl = false;
            this.TextQuantity.LabelWidth = 300;
            this.TextQuantity.Location = new System.Drawing.Point(16, 133);
            this.TextQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextQuantity.MaxLength = 32767;
            this.TextQuantity.Name = "TextQuantity";
            this.TextQuantity.PasswordChar = '\0';
            this.TextQuantity.ReadOnly = false;
            this.TextQuantity.Size = new System.Drawing.Size(632, 35);
            this.TextQuantity.TabIndex = 9;
            this.TextQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextQuantity.UoM = null;
            this.TextQuantity.Value = null;
            this.TextQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Quantity;
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.CustomEventHandler = null;
            this.ButtonAdd.CustomLabel = "Add";
            this.ButtonAdd.CustomValue = null;
            this.ButtonAdd.HotKey = System.Windows.Forms.Keys.F9;
            this.ButtonAdd.IsCustomControl = false;
            this.ButtonAdd.Location = new System.Drawing.Point(664, 133);
            this.ButtonAdd.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(200, 35);
            this.ButtonAdd.TabIndex = 10;
            this.ButtonAdd.Text = "Add";
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // ScrollBar
            // 
            this.ScrollBar.Location = new System.Drawing.Point(1222, 213);
            this.ScrollBar.Maximum = 1;
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(35, 198);
            this.ScrollBar.SmallChange = 22;
            this.ScrollBar.TabIndex = 14;
            this.ScrollBar.TabStop = false;
            this.ScrollBar.Text = "bxVScrollBar1";
            this.ScrollBar.Value = 0;
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement8);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement4);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Location = new System.Drawing.Point(22, 226);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(1098, 41);
            this.PanelVisualizer.TabIndex = 13;
            this.PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement8
            // 
            this.bxDataRepeaterValueElement8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement8.DataField = "BinLocationName";
            this.bxDataRepeaterValueElement8.Location = new System.Drawing.Point(457, 3);
            this.bxDataRepeaterValueElement8.Name = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.Size = new System.Drawing.Size(293, 33);
            this.bxDataRepeaterValueElement8.TabIndex = 22;
            this.bxDataRepeaterValueElement8.Text = "bxDataRepeaterValueElement8";
            this.bxDataRepeaterValueElement8.UoM = null;
            // 
            // bxDataRepeaterValueElement4
            // 
            this.bxDataRepeaterValueElement4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement4.DataField = "UICompletedQuantity";
            this.bxDataRepeaterValueElement4.Location = new System.Drawing.Point(753, 3);
            this.bxDataRepeaterValueElement4.Name = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.Size = new System.Drawing.Size(342, 33);
            this.bxDataRepeaterValueElement4.TabIndex = 3;
            this.bxDataRepeaterValueElement4.Text = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement4.UoM = null;
            this.bxDataRepeaterValueElement4.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.DataField = "ProductName";
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(164, 3);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(287, 33);
            this.bxDataRepeaterValueElement2.TabIndex = 1;
            this.bxDataRepeaterValueElement2.Text = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.DataField = "ProductCode";
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(155, 33);
            this.bxDataRepeaterValueElement1.TabIndex = 0;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            // 
            // DataProducts
            // 
            this.DataProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataProducts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataProducts.CustomEventHandler = null;
            this.DataProducts.CustomInternalDataEventHandler = null;
            this.DataProducts.CustomLabel = null;
            this.DataProducts.CustomValue = null;
            this.DataProducts.DataSource = null;
            this.DataProducts.DefaultImage = null;
            this.DataProducts.FocusedIndex = -1;
            this.DataProducts.FocusedItem = null;
            this.DataProducts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataProducts.HasCustomExternalScreen = false;
            this.DataProducts.Header = this.DataProductsHeader;
            this.DataProducts.IsCustomControl = false;
            this.DataProducts.Location = new System.Drawing.Point(16, 213);
            this.DataProducts.Name = "DataProducts";
            this.DataProducts.ScrollBar = this.ScrollBar;
            this.DataProducts.SelectedSortingMethod = null;
            this.DataProducts.SelectedSortingMethodIsAscending = false;
            this.DataProducts.Size = new System.Drawing.Size(1206, 198);
            this.DataProducts.SortingMethods = null;
            this.DataProducts.TabIndex = 11;
            this.DataProducts.Text = "bxDataRepeater1";
            this.DataProducts.Visualizer = null;
            this.DataProducts.FocusedChanged += new System.EventHandler(this.DataProducts_FocusedChanged);
            // 
            // DataProductsHeader
            // 
            this.DataProductsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataProductsHeader.DataRepeater = this.DataProducts;
            this.DataProductsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataProductsHeader.Location = new System.Drawing.Point(16, 178);
            this.DataProductsHeader.Name = "DataProductsHeader";
            this.DataProductsHeader.Size = new System.Drawing.Size(1206, 35);
            this.DataProductsHeader.TabIndex = 42;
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
            this.ButtonDone.TabIndex = 12;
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
            this.ButtonCancel.TabIndex = 13;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonUpdate
            // 
            this.ButtonUpdate.CustomEventHandler = null;
            this.ButtonUpdate.CustomLabel = "Update";
            this.ButtonUpdate.CustomValue = null;
            this.ButtonUpdate.HotKey = System.Windows.Forms.Keys.F10;
            this.ButtonUpdate.IsCustomControl = false;
            this.ButtonUpdate.Location = new System.Drawing.Point(880, 133);
            this.ButtonUpdate.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonUpdate.Name = "ButtonUpdate";
            this.ButtonUpdate.Size = new System.Drawing.Size(200, 35);
            this.ButtonUpdate.TabIndex = 15;
            this.ButtonUpdate.Text = "Update";
            this.ButtonUpdate.Click += new System.EventHandler(this.ButtonUpdate_Click);
            // 
            // TextUoM
            // 
            this.TextUoM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextUoM.Caption = "UoM";
            this.TextUoM.CustomLabel = "UoM";
            this.TextUoM.CustomValue = null;
            this.TextUoM.IsCustomControl = false;
            this.TextUoM.LabelWidth = 100;
            this.TextUoM.Location = new System.Drawing.Point(1051, 16);
            this.TextUoM.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextUoM.Name = "TextUoM";
            this.TextUoM.Size = new System.Drawing.Size(206, 35);
            this.TextUoM.TabIndex = 46;
            this.TextUoM.TabStop = false;
            this.TextUoM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextUoM.UoM = null;
            this.TextUoM.Value = null;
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
            this.TextBinLocation.Location = new System.Drawing.Point(664, 94);
            this.TextBinLocation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextBinLocation.MaxLength = 32767;
            this.TextBinLocation.Name = "TextBinLocation";
            this.TextBinLocation.PasswordChar = '\0';
            this.TextBinLocation.ReadOnly = false;
            this.TextBinLocation.Size = new System.Drawing.Size(593, 35);
            this.TextBinLocation.TabIndex = 47;
            this.TextBinLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBinLocation.UoM = null;
            this.TextBinLocation.Value = null;
            this.TextBinLocation.CFLClick += new System.EventHandler(this.TextBinLocation_CFLClick);
            this.TextBinLocation.Validating += new System.ComponentModel.CancelEventHandler(this.TextBinLocation_Validating);
            // 
            // ByProductsScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Products";
            this.Controls.Add(this.TextBinLocation);
            this.Controls.Add(this.TextUoM);
            this.Controls.Add(this.DataProductsHeader);
            this.Controls.Add(this.ButtonUpdate);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.ScrollBar);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.DataProducts);
            this.Controls.Add(this.TextProduct);
            this.Controls.Add(this.TextQuantity);
            this.Controls.Add(this.ButtonAdd);
            this.Controls.Add(this.TextProductionOrder);
            this.Controls.Add(this.TextOperation);
            this.Name = "ByProductsScreen";
            this.ScreenState = AppLogicBaseInterfaces.ScreenState.Full;
            this.Size = new System.Drawing.Size(1272, 500);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
