using System;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.WinForm;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.WinForm.ScreenElement;
using System.Drawing;
using System.Windows.Forms;
using PeltaLio.Screens;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class BatchAttributesScreen : IBatchAttributesScreen
    {
        #region Controls
        
        private BxLabelledStaticTextBox TextOperation;
        private BxLabelledStaticTextBox TextProductionOrder;
        private BxVScrollBar ScrollBar;
        private Panel PanelVisualizer;
        private BxButton ButtonDone;
        private BxDataRepeater DataBatchAttributes;
        private BxLabelledStaticTextBox TextBatch;
        private BxLabelledStaticTextBox TextBatchQuantity;
        private BxButton ButtonCancel;
        private BxDataRepeaterHeader DataBatchAttributesHeader;
        private BxLabelledStaticTextBox TextItem;
        private BxButton ButtonSetValue;
        private BxLabelledStaticTextBox TextUoM;
        private BxDataRepeaterValueElement DataRepeaterAttributeFieldName;
        private BxDataRepeaterValueElement DataRepeaterRequired;
        private BxDataRepeaterValueElement DataRepeaterAttributeValue;

        #endregion

        /// <summary>
        /// type safe screen event
        /// </summary>
        private PeltaLio.EventInterfaces.IBatchAttributesEvents ScreenEvents
        { get; set; }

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

        private void InitializeComponent()
        {
            this.TextOperation = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextProductionOrder = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.ScrollBar = new BXMobileClientFramework.Controls.BxVScrollBar();
            this.PanelVisualizer = new System.Windows.Forms.Panel();
            this.DataRepeaterAttributeValue = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.DataRepeaterRequired = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.DataRepeaterAttributeFieldName = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
            this.ButtonDone = new BXMobileClientFramework.Controls.BxButton();
            this.DataBatchAttributes = new BXMobileClientFramework.Controls.BxDataRepeater();
            this.DataBatchAttributesHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
            this.TextBatch = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.TextBatchQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
            this.TextItem = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.ButtonSetValue = new BXMobileClientFramework.Controls.BxButton();
            this.TextUoM = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
            this.PanelVisualizer.SuspendLayout();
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
            this.TextProductionOrder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            // ScrollBar
            // 
            this.ScrollBar.Location = new System.Drawing.Point(1020, 210);
            this.ScrollBar.Maximum = 1;
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(35, 136);
            this.ScrollBar.SmallChange = 22;
            this.ScrollBar.TabIndex = 34;
            this.ScrollBar.TabStop = false;
            this.ScrollBar.Text = "ScrollBar";
            this.ScrollBar.Value = 0;
            // 
            // PanelVisualizer
            // 
            this.PanelVisualizer.Controls.Add(this.DataRepeaterAttributeValue);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterRequired);
            this.PanelVisualizer.Controls.Add(this.DataRepeaterAttributeFieldName);
            this.PanelVisualizer.Location = new System.Drawing.Point(19, 216);
            this.PanelVisualizer.Name = "PanelVisualizer";
            this.PanelVisualizer.Size = new System.Drawing.Size(995, 45);
            this.PanelVisualizer.TabIndex = 31;
            this.PanelVisualizer.Visible = false;
            // 
            // DataRepeaterAttributeValue
            // 
            this.DataRepeaterAttributeValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DataRepeaterAttributeValue.DataField = "UI_DisplayedAttributeValue";
            this.DataRepeaterAttributeValue.Location = new System.Drawing.Point(563, 3);
            this.DataRepeaterAttributeValue.Name = "DataRepeaterAttributeValue";
            this.DataRepeaterAttributeValue.Size = new System.Drawing.Size(429, 33);
            this.DataRepeaterAttributeValue.TabIndex = 17;
            this.DataRepeaterAttributeValue.Text = "Value";
            this.DataRepeaterAttributeValue.UoM = null;
            // 
            // DataRepeaterRequired
            // 
            this.DataRepeaterRequired.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DataRepeaterRequired.DataField = "IsRequired";
            this.DataRepeaterRequired.Location = new System.Drawing.Point(419, 3);
            this.DataRepeaterRequired.Name = "DataRepeaterRequired";
            this.DataRepeaterRequired.Size = new System.Drawing.Size(138, 33);
            this.DataRepeaterRequired.TabIndex = 16;
            this.DataRepeaterRequired.Text = "Required";
            this.DataRepeaterRequired.UoM = null;
            // 
            // DataRepeaterAttributeFieldName
            // 
            this.DataRepeaterAttributeFieldName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DataRepeaterAttributeFieldName.DataField = "AttributeName";
            this.DataRepeaterAttributeFieldName.Location = new System.Drawing.Point(3, 3);
            this.DataRepeaterAttributeFieldName.Name = "DataRepeaterAttributeFieldName";
            this.DataRepeaterAttributeFieldName.Size = new System.Drawing.Size(410, 33);
            this.DataRepeaterAttributeFieldName.TabIndex = 0;
            this.DataRepeaterAttributeFieldName.Text = "Attribute Name";
            this.DataRepeaterAttributeFieldName.UoM = null;
            // 
            // ButtonDone
            // 
            this.ButtonDone.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonDone.CustomEventHandler = null;
            this.ButtonDone.CustomLabel = "Done";
            this.ButtonDone.CustomValue = null;
            this.ButtonDone.HotKey = System.Windows.Forms.Keys.F1;
            this.ButtonDone.IsCustomControl = false;
            this.ButtonDone.Location = new System.Drawing.Point(16, 481);
            this.ButtonDone.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonDone.Name = "ButtonDone";
            this.ButtonDone.Size = new System.Drawing.Size(200, 50);
            this.ButtonDone.TabIndex = 11;
            this.ButtonDone.Text = "Done";
            this.ButtonDone.Click += new System.EventHandler(this.ButtonDone_Click);
            // 
            // DataBatchAttributes
            // 
            this.DataBatchAttributes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DataBatchAttributes.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.DataBatchAttributes.CustomEventHandler = null;
            this.DataBatchAttributes.CustomInternalDataEventHandler = null;
            this.DataBatchAttributes.CustomLabel = null;
            this.DataBatchAttributes.CustomValue = null;
            this.DataBatchAttributes.DataSource = null;
            this.DataBatchAttributes.DefaultImage = null;
            this.DataBatchAttributes.FocusedIndex = -1;
            this.DataBatchAttributes.FocusedItem = null;
            this.DataBatchAttributes.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.DataBatchAttributes.HasCustomExternalScreen = false;
            this.DataBatchAttributes.Header = this.DataBatchAttributesHeader;
            this.DataBatchAttributes.IsCustomControl = false;
            this.DataBatchAttributes.Location = new System.Drawing.Point(16, 210);
            this.DataBatchAttributes.Name = "DataBatchAttributes";
            this.DataBatchAttributes.ScrollBar = this.ScrollBar;
            this.DataBatchAttributes.SelectedSortingMethod = null;
            this.DataBatchAttributes.SelectedSortingMethodIsAscending = false;
            this.DataBatchAttributes.ShowHeaderCaptions = false;
            this.DataBatchAttributes.Size = new System.Drawing.Size(1004, 136);
            this.DataBatchAttributes.SortingMethods = null;
            this.DataBatchAttributes.TabIndex = 6;
            this.DataBatchAttributes.Text = "bxDataRepeater1";
            this.DataBatchAttributes.Visualizer = null;
            this.DataBatchAttributes.FocusedChanged += new System.EventHandler(this.DataBatchAttributes_FocusedChanged);
            // 
            // DataBatchAttributesHeader
            // 
            this.DataBatchAttributesHeader.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.DataBatchAttributesHeader.DataRepeater = this.DataBatchAttributes;
            this.DataBatchAttributesHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataBatchAttributesHeader.Location = new System.Drawing.Point(16, 175);
            this.DataBatchAttributesHeader.Name = "DataBatchAttributesHeader";
            this.DataBatchAttributesHeader.Size = new System.Drawing.Size(1004, 35);
            this.DataBatchAttributesHeader.TabIndex = 42;
            // 
            // TextBatch
            // 
            this.TextBatch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.TextBatchQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
            this.TextBatchQuantity.Value = null;
            this.TextBatchQuantity.ValueType = BXMobileClientFramework.Utilities.Types.Decimal;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            this.TextItem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.ButtonSetValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ButtonSetValue.CustomEventHandler = null;
            this.ButtonSetValue.CustomLabel = "Set Value";
            this.ButtonSetValue.CustomValue = null;
            this.ButtonSetValue.HotKey = System.Windows.Forms.Keys.F3;
            this.ButtonSetValue.IsCustomControl = false;
            this.ButtonSetValue.Location = new System.Drawing.Point(448, 481);
            this.ButtonSetValue.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
            this.ButtonSetValue.Name = "ButtonSetValue";
            this.ButtonSetValue.Size = new System.Drawing.Size(200, 50);
            this.ButtonSetValue.TabIndex = 55;
            this.ButtonSetValue.Text = "Set Value";
            this.ButtonSetValue.Click += new System.EventHandler(this.ButtonSetValue_Click);
            // 
            // TextUoM
            // 
            this.TextUoM.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            // BatchAttributesScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Batch Attributes";
            this.Controls.Add(this.TextUoM);
            this.Controls.Add(this.ButtonSetValue);
            this.Controls.Add(this.TextItem);
            this.Controls.Add(this.DataBatchAttributesHeader);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.TextBatchQuantity);
            this.Controls.Add(this.TextOperation);
            this.Controls.Add(this.TextProductionOrder);
            this.Controls.Add(this.ScrollBar);
            this.Controls.Add(this.PanelVisualizer);
            this.Controls.Add(this.ButtonDone);
            this.Controls.Add(this.DataBatchAttributes);
            this.Controls.Add(this.TextBatch);
            this.FocusedControlOnActivate = this.DataBatchAttributes;
            this.Name = "BatchAttributesScreen";
            this.ScreenState = AppLogicBaseInterfaces.ScreenState.Maximized;
            this.Size = new System.Drawing.Size(1075, 551);
            this.PanelVisualizer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
