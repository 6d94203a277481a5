using BXMobileClientFramework.Controls;
namespace BXPPSMobilePDCClient.Screens
{
    partial class WCTListScreen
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
            this.ScrollBar = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.DataItems = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataItemsHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.ButtonModify = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonBack = new BXMobileClientFramework.Controls.BxButton();
            this.ButtonNew = new BXMobileClientFramework.Controls.BxButton();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.bxDataRepeaterValueElement4 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement7 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement6 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement5 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement3 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.bxDataRepeaterValueElement2 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.ButtonClose = new BXMobileClientFramework.Controls.BxButton();
            this.PanelVisualizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ScrollBar
            // 
            this.ScrollBar.Location = new System.Drawing.Point(826, 52);
            this.ScrollBar.Maximum = 1;
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(35, 359);
            this.ScrollBar.SmallChange = 22;
            this.ScrollBar.TabIndex = 1;
            this.ScrollBar.TabStop = false;
            this.ScrollBar.Text = "bxVScrollBar1";
            this.ScrollBar.Value = 0;
            // 
            // DataItems
            // 
            this.DataItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.DataItems.CustomEventHandler = null;
            this.DataItems.CustomInternalDataEventHandler = null;
            this.DataItems.CustomValue = null;
            this.DataItems.DataSource = null;
            this.DataItems.DefaultImage = null;
            this.DataItems.FocusedIndex = -1;
            this.DataItems.FocusedItem = null;
            this.DataItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataItems.HasCustomExternalScreen = false;
            this.DataItems.Header = this.DataItemsHeader;
            this.DataItems.IsCustomControl = false;
            this.DataItems.Location = new System.Drawing.Point(16, 52);
            this.DataItems.Name = "DataItems";
            this.DataItems.ScrollBar = this.ScrollBar;
            this.DataItems.SelectedSortingMethod = null;
            this.DataItems.SelectedSortingMethodIsAscending = false;
            this.DataItems.Size = new System.Drawing.Size(810, 359);
            this.DataItems.SortingMethods = null;
            this.DataItems.TabIndex = 0;
            this.DataItems.Text = "bxDataRepeater1";
            this.DataItems.Visualizer = null;
            this.DataItems.FocusedChanged += new System.EventHandler(this.DataItems_FocusedChanged);
            this.DataItems.DoubleClick += new System.EventHandler(this.DataItems_DoubleClick);
            // 
            // DataItemsHeader
            // 
            this.DataItemsHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.DataItemsHeader.DataRepeater = this.DataItems;
            this.DataItemsHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataItemsHeader.Location = new System.Drawing.Point(16, 17);
            this.DataItemsHeader.Name = "DataItemsHeader";
            this.DataItemsHeader.Size = new System.Drawing.Size(810, 35);
            this.DataItemsHeader.TabIndex = 43;
            // 
            // ButtonModify
            // 
            this.ButtonModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonModify.CustomEventHandler = null;
            this.ButtonModify.CustomValue = null;
            this.ButtonModify.HotKey = System.Windows.Forms.Keys.F2;
            this.ButtonModify.IsCustomControl = false;
            this.ButtonModify.Location = new System.Drawing.Point(448, 430);
            this.ButtonModify.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonModify.Name = "ButtonModify";
            this.ButtonModify.Size = new System.Drawing.Size(200, 50);
            this.ButtonModify.TabIndex = 4;
            this.ButtonModify.Text = "Modify / View";
            this.ButtonModify.Click += new System.EventHandler(this.ButtonModify_Click);
            // 
            // ButtonBack
            // 
            this.ButtonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonBack.CustomEventHandler = null;
            this.ButtonBack.CustomValue = null;
            this.ButtonBack.HotKey = System.Windows.Forms.Keys.Escape;
            this.ButtonBack.IsCustomControl = false;
            this.ButtonBack.Location = new System.Drawing.Point(16, 430);
            this.ButtonBack.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new System.Drawing.Size(200, 50);
            this.ButtonBack.TabIndex = 2;
            this.ButtonBack.Text = "Back";
            this.ButtonBack.Click += new System.EventHandler(this.ButtonBack_Click);
            // 
            // ButtonNew
            // 
            this.ButtonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonNew.CustomEventHandler = null;
            this.ButtonNew.CustomValue = null;
            this.ButtonNew.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonNew.IsCustomControl = false;
            this.ButtonNew.Location = new System.Drawing.Point(232, 430);
            this.ButtonNew.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonNew.Name = "ButtonNew";
            this.ButtonNew.Size = new System.Drawing.Size(200, 50);
            this.ButtonNew.TabIndex = 3;
            this.ButtonNew.Text = "New";
            this.ButtonNew.Click += new System.EventHandler(this.ButtonNew_Click);
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement4);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement7);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement6);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement3);
            this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
            this.PanelVisualizer.Location = new System.Drawing.Point(47, 100);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(753, 94);
            this.PanelVisualizer.TabIndex = 17;
            this.PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement4
            // 
            this.bxDataRepeaterValueElement4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement4.DataField = "UIState";
            this.bxDataRepeaterValueElement4.Location = new System.Drawing.Point(607, 3);
            this.bxDataRepeaterValueElement4.Name = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.Size = new System.Drawing.Size(143, 33);
            this.bxDataRepeaterValueElement4.TabIndex = 22;
            this.bxDataRepeaterValueElement4.Text = "bxDataRepeaterValueElement4";
            this.bxDataRepeaterValueElement4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement4.UoM = null;
            // 
            // bxDataRepeaterValueElement1
            // 
            this.bxDataRepeaterValueElement1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement1.DataField = "Comment";
            this.bxDataRepeaterValueElement1.Ellipsize = BXMobileClientFramework.Utilities.Ellipsize.End;
            this.bxDataRepeaterValueElement1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 66);
            this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(747, 22);
            this.bxDataRepeaterValueElement1.TabIndex = 21;
            this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            this.bxDataRepeaterValueElement1.UoM = null;
            // 
            // bxDataRepeaterValueElement7
            // 
            this.bxDataRepeaterValueElement7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement7.DataField = "EntryTypeDescription";
            this.bxDataRepeaterValueElement7.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement7.Location = new System.Drawing.Point(210, 40);
            this.bxDataRepeaterValueElement7.Name = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.Size = new System.Drawing.Size(540, 22);
            this.bxDataRepeaterValueElement7.TabIndex = 20;
            this.bxDataRepeaterValueElement7.Text = "bxDataRepeaterValueElement7";
            this.bxDataRepeaterValueElement7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bxDataRepeaterValueElement7.UoM = null;
            // 
            // bxDataRepeaterValueElement6
            // 
            this.bxDataRepeaterValueElement6.DataField = "Date";
            this.bxDataRepeaterValueElement6.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement6.Location = new System.Drawing.Point(3, 40);
            this.bxDataRepeaterValueElement6.Name = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.Size = new System.Drawing.Size(121, 22);
            this.bxDataRepeaterValueElement6.TabIndex = 19;
            this.bxDataRepeaterValueElement6.Text = "bxDataRepeaterValueElement6";
            this.bxDataRepeaterValueElement6.UoM = null;
            this.bxDataRepeaterValueElement6.ValueType = BXMobileClientFramework.Utilities.Types.Date;
            // 
            // bxDataRepeaterValueElement5
            // 
            this.bxDataRepeaterValueElement5.DataField = "Time";
            this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
            this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(130, 40);
            this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(74, 22);
            this.bxDataRepeaterValueElement5.TabIndex = 17;
            this.bxDataRepeaterValueElement5.Text = "bxDataRepeaterValueElement5";
            this.bxDataRepeaterValueElement5.UoM = null;
            this.bxDataRepeaterValueElement5.ValueType = BXMobileClientFramework.Utilities.Types.Time;
            // 
            // bxDataRepeaterValueElement3
            // 
            this.bxDataRepeaterValueElement3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxDataRepeaterValueElement3.DataField = "UIWorkCenterName";
            this.bxDataRepeaterValueElement3.Location = new System.Drawing.Point(330, 3);
            this.bxDataRepeaterValueElement3.Name = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.Size = new System.Drawing.Size(271, 33);
            this.bxDataRepeaterValueElement3.TabIndex = 16;
            this.bxDataRepeaterValueElement3.Text = "bxDataRepeaterValueElement3";
            this.bxDataRepeaterValueElement3.UoM = null;
            // 
            // bxDataRepeaterValueElement2
            // 
            this.bxDataRepeaterValueElement2.DataField = "UIEmployeeName";
            this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(3, 3);
            this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(321, 33);
            this.bxDataRepeaterValueElement2.TabIndex = 1;
            this.bxDataRepeaterValueElement2.Text = "bxDataRepeaterValueElement2";
            this.bxDataRepeaterValueElement2.UoM = null;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonClose.CustomEventHandler = null;
            this.ButtonClose.CustomValue = null;
            this.ButtonClose.HotKey = System.Windows.Forms.Keys.F3;
            this.ButtonClose.IsCustomControl = false;
            this.ButtonClose.Location = new System.Drawing.Point(664, 430);
            this.ButtonClose.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(200, 50);
            this.ButtonClose.TabIndex = 5;
            this.ButtonClose.Text = "Close";
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // WCTListScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Workcenter Ticket List";
            this.Controls.Add(this.DataItemsHeader);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonModify);
            this.Controls.Add(this.ButtonBack);
            this.Controls.Add(this.ButtonNew);
            this.Controls.Add(this.ScrollBar);
            this.Controls.Add(this.DataItems);
            this.FocusedControlOnActivate = this.DataItems;
            this.Name = "WCTListScreen";
            this.Size = new System.Drawing.Size(889, 500);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BxVScrollBar ScrollBar;
        private BxDataRepeater DataItems;
        private BxButton ButtonModify;
        private BxButton ButtonBack;
        private BxButton ButtonNew;
        private System.Windows.Forms.Panel PanelVisualizer;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement7;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement6;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement3;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement2;
        private BxButton ButtonClose;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BxDataRepeaterValueElement bxDataRepeaterValueElement4;
        private BxDataRepeaterHeader DataItemsHeader;

    }
}
