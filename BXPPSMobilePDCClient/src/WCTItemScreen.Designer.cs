namespace BXPPSMobilePDCClient.Screens
{
    partial class WCTItemScreen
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
            this.TextInformation = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextWorkCenter = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement9 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxLabelledStaticTextBox2 = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.ScrollEntryTypes = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.DataEntryTypes = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.TextComments = new BXMobileClientFramework.Controls.BxLabelledTextBox();
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonDone = new BXMobileClientFramework.Controls.BxButton();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextInformation
            // 
            this.TextInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TextInformation.Caption = "Information";
            this.TextInformation.CustomLabel = "Information";
            this.TextInformation.CustomValue = null;
            this.TextInformation.IsCustomControl = false;
            this.TextInformation.LabelWidth = 300;
            this.TextInformation.Location = new System.Drawing.Point(16, 16);
            this.TextInformation.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextInformation.Name = "TextInformation";
            this.TextInformation.Size = new System.Drawing.Size(806, 35);
            this.TextInformation.TabIndex = 0;
            this.TextInformation.TabStop = false;
            this.TextInformation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextInformation.UoM = null;
            this.TextInformation.Value = null;
            // 
            // TextWorkCenter
            // 
            this.TextWorkCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TextWorkCenter.AutoClickButtonOnTabPress = null;
            this.TextWorkCenter.Caption = "Work Center";
            this.TextWorkCenter.CFLButtonEnabled = true;
            this.TextWorkCenter.CustomEventHandler = null;
            this.TextWorkCenter.CustomLabel = "Work Center";
            this.TextWorkCenter.CustomValue = null;
            this.TextWorkCenter.IsCustomControl = false;
            this.TextWorkCenter.LabelWidth = 300;
            this.TextWorkCenter.Location = new System.Drawing.Point(16, 55);
            this.TextWorkCenter.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextWorkCenter.MaxLength = 32767;
            this.TextWorkCenter.Name = "TextWorkCenter";
            this.TextWorkCenter.PasswordChar = '\0';
            this.TextWorkCenter.ReadOnly = false;
            this.TextWorkCenter.Size = new System.Drawing.Size(806, 35);
            this.TextWorkCenter.TabIndex = 1;
            this.TextWorkCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextWorkCenter.UoM = null;
            this.TextWorkCenter.Value = null;
            this.TextWorkCenter.CFLClick += new System.EventHandler(this.TextWorkCenter_CFLClick);
            this.TextWorkCenter.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextWorkCenter_TextBoxValidating);
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement9);
            this.PanelVisualizer.Location = new System.Drawing.Point(384, 257);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(262, 41);
            this.PanelVisualizer.TabIndex = 27;
            this.PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement9
            // 
            this.bxDataRepeaterValueElement9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement9.DataField = "Name";
            this.bxDataRepeaterValueElement9.Location = new System.Drawing.Point(3, 0);
            this.bxDataRepeaterValueElement9.Name = "bxDataRepeaterValueElement9";
            this.bxDataRepeaterValueElement9.Size = new System.Drawing.Size(256, 33);
            this.bxDataRepeaterValueElement9.TabIndex = 13;
            this.bxDataRepeaterValueElement9.Text = "bxDataRepeaterValueElement9";
            this.bxDataRepeaterValueElement9.UoM = null;
            // 
            // bxLabelledStaticTextBox2
            // 
            this.bxLabelledStaticTextBox2.Caption = "Entry Type";
            this.bxLabelledStaticTextBox2.CustomLabel = "Entry Type";
            this.bxLabelledStaticTextBox2.CustomValue = null;
            this.bxLabelledStaticTextBox2.IsCustomControl = false;
            this.bxLabelledStaticTextBox2.LabelWidth = 302;
            this.bxLabelledStaticTextBox2.Location = new System.Drawing.Point(16, 184);
            this.bxLabelledStaticTextBox2.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.bxLabelledStaticTextBox2.Name = "bxLabelledStaticTextBox2";
            this.bxLabelledStaticTextBox2.Size = new System.Drawing.Size(299, 35);
            this.bxLabelledStaticTextBox2.TabIndex = 4;
            this.bxLabelledStaticTextBox2.TabStop = false;
            this.bxLabelledStaticTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.bxLabelledStaticTextBox2.UoM = null;
            this.bxLabelledStaticTextBox2.Value = null;
            // 
            // ScrollEntryTypes
            // 
            this.ScrollEntryTypes.Location = new System.Drawing.Point(785, 187);
            this.ScrollEntryTypes.Maximum = 1;
            this.ScrollEntryTypes.Name = "ScrollEntryTypes";
            this.ScrollEntryTypes.Size = new System.Drawing.Size(35, 295);
            this.ScrollEntryTypes.SmallChange = 22;
            this.ScrollEntryTypes.TabIndex = 29;
            this.ScrollEntryTypes.TabStop = false;
            this.ScrollEntryTypes.Text = "bxVScrollBar1";
            this.ScrollEntryTypes.Value = 0;
            // 
            // DataEntryTypes
            // 
            this.DataEntryTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DataEntryTypes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataEntryTypes.CustomEventHandler = null;
            this.DataEntryTypes.CustomInternalDataEventHandler = null;
            this.DataEntryTypes.CustomLabel = null;
            this.DataEntryTypes.CustomValue = null;
            this.DataEntryTypes.DataSource = null;
            this.DataEntryTypes.DefaultImage = null;
            this.DataEntryTypes.FocusedIndex = -1;
            this.DataEntryTypes.FocusedItem = null;
            this.DataEntryTypes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataEntryTypes.HasCustomExternalScreen = false;
            this.DataEntryTypes.IsCustomControl = false;
            this.DataEntryTypes.Location = new System.Drawing.Point(316, 187);
            this.DataEntryTypes.Name = "DataEntryTypes";
            this.DataEntryTypes.ScrollBar = this.ScrollEntryTypes;
            this.DataEntryTypes.SelectedSortingMethod = null;
            this.DataEntryTypes.SelectedSortingMethodIsAscending = false;
            this.DataEntryTypes.Size = new System.Drawing.Size(469, 295);
            this.DataEntryTypes.SortingMethods = null;
            this.DataEntryTypes.TabIndex = 5;
            this.DataEntryTypes.Visualizer = null;
            // 
            // TextComments
            // 
            this.TextComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TextComments.AutoClickButtonOnTabPress = null;
            this.TextComments.Caption = "Comment";
            this.TextComments.CustomEventHandler = null;
            this.TextComments.CustomLabel = "Comment";
            this.TextComments.CustomValue = null;
            this.TextComments.IsCustomControl = false;
            this.TextComments.LabelWidth = 300;
            this.TextComments.Location = new System.Drawing.Point(16, 94);
            this.TextComments.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
            this.TextComments.MaxLength = 32767;
            this.TextComments.MultiLine = true;
            this.TextComments.Name = "TextComments";
            this.TextComments.PasswordChar = '\0';
            this.TextComments.ReadOnly = false;
            this.TextComments.Size = new System.Drawing.Size(806, 86);
            this.TextComments.TabIndex = 6;
            this.TextComments.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextComments.UoM = null;
            this.TextComments.Value = null;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.CustomEventHandler = null;
            this.ButtonCancel.CustomLabel = "Cancel";
            this.ButtonCancel.CustomValue = null;
            this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonCancel.IsCustomControl = false;
            this.ButtonCancel.Location = new System.Drawing.Point(16, 501);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
            this.ButtonCancel.TabIndex = 7;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonDone
            // 
            this.ButtonDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonDone.CustomEventHandler = null;
            this.ButtonDone.CustomLabel = "Done";
            this.ButtonDone.CustomValue = null;
            this.ButtonDone.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonDone.IsCustomControl = false;
            this.ButtonDone.Location = new System.Drawing.Point(232, 501);
            this.ButtonDone.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDone.Name = "ButtonDone";
            this.ButtonDone.Size = new System.Drawing.Size(200, 50);
            this.ButtonDone.TabIndex = 8;
            this.ButtonDone.Text = "Done";
            this.ButtonDone.Click += new System.EventHandler(this.ButtonDone_Click);
            // 
            // WCTItemScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Workcenter Ticket Entry";
            this.Controls.Add(this.DataEntryTypes);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.TextComments);
            this.Controls.Add(this.ScrollEntryTypes);
            this.Controls.Add(this.bxLabelledStaticTextBox2);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.TextWorkCenter);
            this.Controls.Add(this.TextInformation);
            this.FocusedControlOnActivate = this.TextWorkCenter;
            this.Name = "WCTItemScreen";
            this.Size = new System.Drawing.Size(854, 571);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextInformation;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextWorkCenter;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement9;
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox bxLabelledStaticTextBox2;
        private BXMobileClientFramework.Controls.BxVScrollBar ScrollEntryTypes;
        private BXMobileClientFramework.Controls.BxDataRepeater DataEntryTypes;
        private BXMobileClientFramework.Controls.BxLabelledTextBox TextComments;
        private BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private BXMobileClientFramework.Controls.BxButton ButtonDone;
    }
}
