using System.Drawing;
using System.Windows.Forms;

namespace BXPPSMobilePDCClient.Screens
{
    partial class PTMLogScreen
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
            TextEmployee = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            PanelVisualizer = new System.Windows.Forms.Panel();
            bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            bxDataRepeaterValueElement9 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            bxDataRepeaterValueElement5 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            bxDataRepeaterValueElement6 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            ScrollOperations = new BXMobileClientFramework.Controls.BxVScrollBar();
            DataLogs = new BXMobileClientFramework.Controls.BxDataRepeater();
            DataLogsHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            PanelVisualizer.SuspendLayout();
            SuspendLayout();
            // 
            // TextEmployee
            // 
            TextEmployee.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextEmployee.Caption = "Employee";
            TextEmployee.CustomValue = null;
            TextEmployee.IsCustomControl = false;
            TextEmployee.LabelWidth = 300;
            TextEmployee.Location = new Point(16, 16);
            TextEmployee.Margin = new Padding(0, 0, 16, 4);
            TextEmployee.Name = "TextEmployee";
            TextEmployee.Size = new Size(752, 35);
            TextEmployee.TabIndex = 3;
            TextEmployee.TabStop = false;
            TextEmployee.TextAlign = HorizontalAlignment.Left;
            TextEmployee.UoM = null;
            TextEmployee.Value = null;
            // 
            // PanelVisualizer
            // 
            PanelVisualizer.Controls.Add(bxDataRepeaterValueElement1);
            PanelVisualizer.Controls.Add(bxDataRepeaterValueElement9);
            PanelVisualizer.Controls.Add(bxDataRepeaterValueElement5);
            PanelVisualizer.Controls.Add(bxDataRepeaterValueElement6);
            PanelVisualizer.Location = new Point(28, 138);
            PanelVisualizer.Name = "PanelVisualizer";
            PanelVisualizer.Size = new Size(705, 63);
            PanelVisualizer.TabIndex = 24;
            PanelVisualizer.Visible = false;
            // 
            // bxDataRepeaterValueElement1
            // 
            bxDataRepeaterValueElement1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bxDataRepeaterValueElement1.DataField = "InfoText2";
            bxDataRepeaterValueElement1.Font = new Font("Tahoma", 13F);
            bxDataRepeaterValueElement1.Location = new Point(386, 35);
            bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
            bxDataRepeaterValueElement1.Size = new Size(313, 22);
            bxDataRepeaterValueElement1.TabIndex = 14;
            bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
            bxDataRepeaterValueElement1.TextAlign = HorizontalAlignment.Right;
            bxDataRepeaterValueElement1.UoM = null;
            // 
            // bxDataRepeaterValueElement9
            // 
            bxDataRepeaterValueElement9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            bxDataRepeaterValueElement9.DataField = "UIDate";
            bxDataRepeaterValueElement9.Location = new Point(3, 0);
            bxDataRepeaterValueElement9.Name = "bxDataRepeaterValueElement9";
            bxDataRepeaterValueElement9.Size = new Size(377, 33);
            bxDataRepeaterValueElement9.TabIndex = 13;
            bxDataRepeaterValueElement9.Text = "bxDataRepeaterValueElement9";
            bxDataRepeaterValueElement9.UoM = null;
            // 
            // bxDataRepeaterValueElement5
            // 
            bxDataRepeaterValueElement5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            bxDataRepeaterValueElement5.DataField = "InfoText1";
            bxDataRepeaterValueElement5.Font = new Font("Tahoma", 13F);
            bxDataRepeaterValueElement5.Location = new Point(3, 35);
            bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
            bxDataRepeaterValueElement5.Size = new Size(377, 22);
            bxDataRepeaterValueElement5.TabIndex = 7;
            bxDataRepeaterValueElement5.Text = "bxDataRepeaterValueElement5";
            bxDataRepeaterValueElement5.UoM = null;
            // 
            // bxDataRepeaterValueElement6
            // 
            bxDataRepeaterValueElement6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bxDataRepeaterValueElement6.DataField = "UIInterval";
            bxDataRepeaterValueElement6.Location = new Point(386, 0);
            bxDataRepeaterValueElement6.Name = "bxDataRepeaterValueElement6";
            bxDataRepeaterValueElement6.Size = new Size(313, 33);
            bxDataRepeaterValueElement6.TabIndex = 6;
            bxDataRepeaterValueElement6.Text = "bxDataRepeaterValueElement6";
            bxDataRepeaterValueElement6.TextAlign = HorizontalAlignment.Right;
            bxDataRepeaterValueElement6.UoM = null;
            // 
            // ScrollOperations
            // 
            ScrollOperations.Location = new Point(733, 106);
            ScrollOperations.Maximum = 1;
            ScrollOperations.Name = "ScrollOperations";
            ScrollOperations.Size = new Size(35, 310);
            ScrollOperations.SmallChange = 22;
            ScrollOperations.TabIndex = 22;
            ScrollOperations.TabStop = false;
            ScrollOperations.Text = "bxVScrollBar1";
            ScrollOperations.Value = 0;
            // 
            // DataLogs
            // 
            DataLogs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataLogs.BackColor = Color.FromArgb(231, 231, 231);
            DataLogs.CustomEventHandler = null;
            DataLogs.CustomInternalDataEventHandler = null;
            DataLogs.CustomValue = null;
            DataLogs.DataSource = null;
            DataLogs.DefaultImage = null;
            DataLogs.FocusedIndex = -1;
            DataLogs.FocusedItem = null;
            DataLogs.ForeColor = Color.FromArgb(0, 0, 0);
            DataLogs.HasCustomExternalScreen = false;
            DataLogs.Header = DataLogsHeader;
            DataLogs.IsCustomControl = false;
            DataLogs.Location = new Point(19, 106);
            DataLogs.Name = "DataLogs";
            DataLogs.ScrollBar = ScrollOperations;
            DataLogs.SelectedSortingMethod = null;
            DataLogs.SelectedSortingMethodIsAscending = false;
            DataLogs.Size = new Size(714, 310);
            DataLogs.SortingMethods = null;
            DataLogs.TabIndex = 23;
            DataLogs.Visualizer = null;
            // 
            // DataLogsHeader
            // 
            DataLogsHeader.BackColor = Color.FromArgb(246, 246, 246);
            DataLogsHeader.DataRepeater = DataLogs;
            DataLogsHeader.Font = new Font("Tahoma", 20F, FontStyle.Regular, GraphicsUnit.Point, 238);
            DataLogsHeader.Location = new Point(19, 71);
            DataLogsHeader.Name = "DataLogsHeader";
            DataLogsHeader.Size = new Size(714, 35);
            DataLogsHeader.TabIndex = 42;
            // 
            // ButtonCancel
            // 
            ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonCancel.CustomEventHandler = null;
            ButtonCancel.CustomValue = null;
            ButtonCancel.HotKey = Keys.Escape;
            ButtonCancel.IsCustomControl = false;

            ButtonCancel.Location = new Point(16, 435);
            ButtonCancel.Margin = new Padding(0, 16, 16, 4);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new Size(200, 50);
            ButtonCancel.TabIndex = 25;
            ButtonCancel.Text = "OK";
            ButtonCancel.Click += ButtonCancel_Click;
            // 
            // PTMLogScreen
            // 
            AutoScaleDimensions = new SizeF(15F, 33F);
            AutoScaleMode = AutoScaleMode.Font;
            Caption = "Log";
            Controls.Add(DataLogsHeader);
            Controls.Add(ButtonCancel);
            Controls.Add(PanelVisualizer);
            Controls.Add(ScrollOperations);
            Controls.Add(DataLogs);
            Controls.Add(TextEmployee);
            FocusedControlOnActivate = DataLogs;
            Name = "PTMLogScreen";
            TimeOutEnabled = true;
            PanelVisualizer.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        #region Controls declaration 
        /* Note: eMcon file and designer will be edited based on the following text boxes declaration. */
        private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextEmployee;
        private Panel PanelVisualizer;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement9;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement5;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement6;
        private BXMobileClientFramework.Controls.BxVScrollBar ScrollOperations;
        private BXMobileClientFramework.Controls.BxDataRepeater DataLogs;
        private BXMobileClientFramework.Controls.BxButton ButtonCancel;
        private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
        private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataLogsHeader;
        #endregion
    }
}
