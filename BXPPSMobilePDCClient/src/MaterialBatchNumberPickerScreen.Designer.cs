using BXMobileClientFramework.DataSource;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.EventInterfaces;
using BXPPSMobilePDCData;
using System.Collections.Generic;

namespace BXPPSMobilePDCClient.Screens
{
	public class MaterialBatchNumberPickerScreen : ScreenBase, PeltaLio.Screens.IMaterialBatchNumberPickerScreen, PeltaLio.Screens.IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement2;
		private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement5;
		private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextTotalQuantity;
		private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextQuantity;
		private BXMobileClientFramework.Controls.BxVScrollBar ScrollBar;
		private BXMobileClientFramework.Controls.BxDataRepeaterValueElement bxDataRepeaterValueElement1;
		private System.Windows.Forms.Panel PanelVisualizer;
		private BXMobileClientFramework.Controls.BxButton ButtonCancel;
		private BXMobileClientFramework.Controls.BxButton ButtonDone;
		private BXMobileClientFramework.Controls.BxDataRepeater DataBatches;
		private BXMobileClientFramework.Controls.BxLabelledTextBox TextBatch;
		private BXMobileClientFramework.Controls.BxLabelledStaticTextBox TextItem;
		private BXMobileClientFramework.Controls.BxDataRepeaterValueElement AvailableQuantityField;
		private BXMobileClientFramework.Controls.BxDataRepeaterValueElement SelectedQuantityField;
		private BXMobileClientFramework.Controls.BxLabelledTextBox TextBatchQuantity;
		private BXMobileClientFramework.Controls.BxButton ButtonAdd;
		private BXMobileClientFramework.Controls.BxButton ButtonUpdate;
		private BXMobileClientFramework.Controls.BxDataRepeaterHeader DataBatchesHeader;

		private IMaterialBatchNumberPickerEvents ScreenEvents { get; set; }
		private Dictionary<string, SerialBatchItem> BatchItems { get; set; }

		private System.ComponentModel.IContainer components = null;

		public MaterialBatchNumberPickerScreen()
		{
			InitializeComponent();

			ScreenEvents = AppLogic.Me.GetMaterialBatchNumberPickerEvents(this);
		}

		public override void OnScreenLoad()
		{
			ScreenEvents.OnLoad();

			DataBatches.Visualizer = PanelVisualizer;
		}

		public override void OnScreenUnload()
		{
			ScreenEvents.OnUnload();
		}

		public override void OnScreenActivate()
		{
		}

		public override void OnTimeOut()
		{
			ScreenEvents.OnTimeOut();
		}

		public void ClearBatchNumberField()
		{
			TextBatch.Text = "";
		}

		public void FocusOnBatchNumberField()
		{
			TextBatch.Focus();
		}

		public void ClearBatchQuantityField()
		{
			TextBatchQuantity.Value = null;
		}

		public void FocusOnBatchQuantityField()
		{
			TextBatchQuantity.Focus();
		}

		public void SetBatchQuantityField(decimal quantity)
		{
			TextBatchQuantity.Value = quantity;
		}

		private void TextBatch_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ScreenEvents.OnBatchNumberScanned(TextBatch.Text);
		}

		private void DataBatches_FocusedChanged(object sender, System.EventArgs e)
		{
			ScreenEvents.OnSelectBatchNumber(DataBatches.FocusedItem as SerialBatchItem);
		}

		private void ButtonCancel_Click(object sender, System.EventArgs e)
		{
			ScreenEvents.OnCancelPressed();
		}

		private void ButtonDone_Click(object sender, System.EventArgs e)
		{
			ScreenEvents.OnProcessSelectedNumbers();
		}

		public void UpdateQuantityFields(decimal selectedQuantity, decimal totalQuantity, string uom)
		{
			TextQuantity.Value = selectedQuantity;
			TextTotalQuantity.Value = totalQuantity;

			TextQuantity.UoM = uom;
			TextTotalQuantity.UoM = uom;
			TextBatchQuantity.UoM = uom;

			SelectedQuantityField.UoM = uom;
			AvailableQuantityField.UoM = uom;

			DataBatches.Invalidate(true);
		}

		public void SelectSerialBatchItem(SerialBatchItem item)
		{
			DataBatches.FocusedItem = item;
		}

		public void CloseScreen()
		{
			Close();
		}

		private void ButtonAdd_Click(object sender, System.EventArgs e)
		{
			ScreenEvents.OnAddQuantity(TextBatchQuantity.Value == null ? 0.0m : (decimal)TextBatchQuantity.Value);
		}

		private void ButtonUpdate_Click(object sender, System.EventArgs e)
		{
			ScreenEvents.OnUpdateQuantity(TextBatchQuantity.Value == null ? 0.0m : (decimal)TextBatchQuantity.Value);
		}

		public void DisableControlsInViewMode()
		{
			TextBatch.Enabled = false;
			TextBatchQuantity.Enabled = false;
			ButtonAdd.Enabled = false;
			ButtonUpdate.Enabled = false;
		}

		public void SetListDataSource(List<SerialBatchItem> dataSource, List<PDCSerialBatch> materialBatches)
		{
			DataBatches.DataSource = dataSource;

			BatchItems = new Dictionary<string, SerialBatchItem>();

			//Add all of the batches to the list of batches
			foreach (SerialBatchItem batchNumber in dataSource)
			{
				BatchItems[batchNumber.Number] = batchNumber;
			}

			foreach (PDCSerialBatch batchNumber in materialBatches)
			{
				if (BatchItems.ContainsKey(batchNumber.SerialBatchNumber))
				{
					DataBatches.SetSelected(BatchItems[batchNumber.SerialBatchNumber]);
				}
			}
		}

		public void SetInformationTextBoxes(PDCMaterial material)
		{
			TextItem.Text = Utility.AddDetailsToText(material.ItemCode, material.ItemName);
		}

		#region Component Designer generated code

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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.bxDataRepeaterValueElement2 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
			this.bxDataRepeaterValueElement5 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
			this.TextTotalQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
			this.TextQuantity = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
			this.ScrollBar = new BXMobileClientFramework.Controls.BxVScrollBar();
			this.bxDataRepeaterValueElement1 = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
			this.PanelVisualizer = new System.Windows.Forms.Panel();
			this.AvailableQuantityField = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
			this.SelectedQuantityField = new BXMobileClientFramework.Controls.BxDataRepeaterValueElement();
			this.ButtonCancel = new BXMobileClientFramework.Controls.BxButton();
			this.ButtonDone = new BXMobileClientFramework.Controls.BxButton();
			this.DataBatches = new BXMobileClientFramework.Controls.BxDataRepeater();
			this.TextBatch = new BXMobileClientFramework.Controls.BxLabelledTextBox();
			this.TextItem = new BXMobileClientFramework.Controls.BxLabelledStaticTextBox();
			this.TextBatchQuantity = new BXMobileClientFramework.Controls.BxLabelledTextBox();
			this.ButtonAdd = new BXMobileClientFramework.Controls.BxButton();
			this.ButtonUpdate = new BXMobileClientFramework.Controls.BxButton();
			this.DataBatchesHeader = new BXMobileClientFramework.Controls.BxDataRepeaterHeader();
			this.PanelVisualizer.SuspendLayout();
			this.SuspendLayout();
			// 
			// bxDataRepeaterValueElement2
			// 
			this.bxDataRepeaterValueElement2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.bxDataRepeaterValueElement2.DataField = "Parent";
			this.bxDataRepeaterValueElement2.Font = new System.Drawing.Font("Tahoma", 13F);
			this.bxDataRepeaterValueElement2.Location = new System.Drawing.Point(214, 39);
			this.bxDataRepeaterValueElement2.Name = "bxDataRepeaterValueElement2";
			this.bxDataRepeaterValueElement2.Size = new System.Drawing.Size(457, 22);
			this.bxDataRepeaterValueElement2.TabIndex = 6;
			this.bxDataRepeaterValueElement2.Text = "Warehouse";
			this.bxDataRepeaterValueElement2.UoM = null;
			// 
			// bxDataRepeaterValueElement5
			// 
			this.bxDataRepeaterValueElement5.DataField = "Warehouse";
			this.bxDataRepeaterValueElement5.Font = new System.Drawing.Font("Tahoma", 13F);
			this.bxDataRepeaterValueElement5.Location = new System.Drawing.Point(4, 39);
			this.bxDataRepeaterValueElement5.Name = "bxDataRepeaterValueElement5";
			this.bxDataRepeaterValueElement5.Size = new System.Drawing.Size(204, 22);
			this.bxDataRepeaterValueElement5.TabIndex = 5;
			this.bxDataRepeaterValueElement5.Text = "Warehouse";
			this.bxDataRepeaterValueElement5.UoM = null;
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
			this.TextTotalQuantity.TabIndex = 21;
			this.TextTotalQuantity.TabStop = false;
			this.TextTotalQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextTotalQuantity.UoM = null;
			this.TextTotalQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
			this.TextTotalQuantity.Value = null;
			this.TextTotalQuantity.ValueType = BXMobileClientFramework.Utilities.Types.FormattedDecimal;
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
			this.TextQuantity.TabIndex = 20;
			this.TextQuantity.TabStop = false;
			this.TextQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextQuantity.UoM = null;
			this.TextQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
			this.TextQuantity.Value = null;
			this.TextQuantity.ValueType = BXMobileClientFramework.Utilities.Types.FormattedDecimal;
			// 
			// ScrollBar
			// 
			this.ScrollBar.Location = new System.Drawing.Point(1133, 179);
			this.ScrollBar.Maximum = 1;
			this.ScrollBar.Name = "ScrollBar";
			this.ScrollBar.Size = new System.Drawing.Size(35, 193);
			this.ScrollBar.SmallChange = 22;
			this.ScrollBar.TabIndex = 19;
			this.ScrollBar.TabStop = false;
			this.ScrollBar.Text = "ScrollBar";
			this.ScrollBar.Value = 0;
			// 
			// bxDataRepeaterValueElement1
			// 
			this.bxDataRepeaterValueElement1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.bxDataRepeaterValueElement1.DataField = "Number";
			this.bxDataRepeaterValueElement1.Location = new System.Drawing.Point(3, 3);
			this.bxDataRepeaterValueElement1.Name = "bxDataRepeaterValueElement1";
			this.bxDataRepeaterValueElement1.Size = new System.Drawing.Size(668, 33);
			this.bxDataRepeaterValueElement1.TabIndex = 0;
			this.bxDataRepeaterValueElement1.Text = "bxDataRepeaterValueElement1";
			this.bxDataRepeaterValueElement1.UoM = null;
			// 
			// PanelVisualizer
			// 
			this.PanelVisualizer.Controls.Add(this.AvailableQuantityField);
			this.PanelVisualizer.Controls.Add(this.SelectedQuantityField);
			this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement2);
			this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement5);
			this.PanelVisualizer.Controls.Add(this.bxDataRepeaterValueElement1);
			this.PanelVisualizer.Location = new System.Drawing.Point(38, 207);
			this.PanelVisualizer.Name = "PanelVisualizer";
			this.PanelVisualizer.Size = new System.Drawing.Size(894, 66);
			this.PanelVisualizer.TabIndex = 18;
			this.PanelVisualizer.Visible = false;
			// 
			// AvailableQuantityField
			// 
			this.AvailableQuantityField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AvailableQuantityField.DataField = "AvailableQuantity";
			this.AvailableQuantityField.Font = new System.Drawing.Font("Tahoma", 13F);
			this.AvailableQuantityField.Location = new System.Drawing.Point(677, 39);
			this.AvailableQuantityField.Name = "AvailableQuantityField";
			this.AvailableQuantityField.Size = new System.Drawing.Size(214, 22);
			this.AvailableQuantityField.TabIndex = 8;
			this.AvailableQuantityField.Text = "Warehouse";
			this.AvailableQuantityField.UoM = null;
			this.AvailableQuantityField.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
			this.AvailableQuantityField.ValueType = BXMobileClientFramework.Utilities.Types.FormattedDecimal;
			// 
			// SelectedQuantityField
			// 
			this.SelectedQuantityField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SelectedQuantityField.DataField = "SelectedQuantity";
			this.SelectedQuantityField.Location = new System.Drawing.Point(677, 3);
			this.SelectedQuantityField.Name = "SelectedQuantityField";
			this.SelectedQuantityField.Size = new System.Drawing.Size(214, 33);
			this.SelectedQuantityField.TabIndex = 7;
			this.SelectedQuantityField.Text = "bxDataRepeaterValueElement3";
			this.SelectedQuantityField.UoM = null;
			this.SelectedQuantityField.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
			this.SelectedQuantityField.ValueType = BXMobileClientFramework.Utilities.Types.FormattedDecimal;
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonCancel.CustomEventHandler = null;
			this.ButtonCancel.HotKey = System.Windows.Forms.Keys.Escape;
			this.ButtonCancel.Location = new System.Drawing.Point(232, 430);
			this.ButtonCancel.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(200, 50);
			this.ButtonCancel.TabIndex = 8;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// ButtonDone
			// 
			this.ButtonDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ButtonDone.CustomEventHandler = null;
			this.ButtonDone.HotKey = System.Windows.Forms.Keys.F1;
			this.ButtonDone.Location = new System.Drawing.Point(16, 430);
			this.ButtonDone.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonDone.Name = "ButtonDone";
			this.ButtonDone.Size = new System.Drawing.Size(200, 50);
			this.ButtonDone.TabIndex = 7;
			this.ButtonDone.Text = "Done";
			this.ButtonDone.Click += new System.EventHandler(this.ButtonDone_Click);
			// 
			// DataBatches
			// 
			this.DataBatches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.DataBatches.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.DataBatches.CustomEventHandler = null;
			this.DataBatches.CustomInternalDataEventHandler = null;
			this.DataBatches.CustomValue = null;
			this.DataBatches.DataSource = null;
			this.DataBatches.DefaultImage = null;
			this.DataBatches.FocusedIndex = -1;
			this.DataBatches.FocusedItem = null;
			this.DataBatches.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.DataBatches.HasCustomExternalScreen = false;
			this.DataBatches.Header = this.DataBatchesHeader;
			this.DataBatches.IsCustomControl = false;
			this.DataBatches.Location = new System.Drawing.Point(16, 179);
			this.DataBatches.Name = "DataBatches";
			this.DataBatches.ScrollBar = this.ScrollBar;
			this.DataBatches.SelectedSortingMethod = null;
			this.DataBatches.SelectedSortingMethodIsAscending = false;
			this.DataBatches.Size = new System.Drawing.Size(1117, 193);
			this.DataBatches.SortingMethods = null;
			this.DataBatches.TabIndex = 5;
			this.DataBatches.Text = "bxDataRepeater1";
			this.DataBatches.Visualizer = null;
			this.DataBatches.FocusedChanged += new System.EventHandler(this.DataBatches_FocusedChanged);
			// 
			// TextBatch
			// 
			this.TextBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBatch.AutoClickButtonOnTabPress = null;
			this.TextBatch.Caption = "Batch Number";
			this.TextBatch.CustomEventHandler = null;
			this.TextBatch.CustomValue = null;
			this.TextBatch.IsCustomControl = false;
			this.TextBatch.LabelWidth = 300;
			this.TextBatch.Location = new System.Drawing.Point(16, 55);
			this.TextBatch.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextBatch.MaxLength = 32767;
			this.TextBatch.Name = "TextBatch";
			this.TextBatch.PasswordChar = '\0';
			this.TextBatch.ReadOnly = false;
			this.TextBatch.Size = new System.Drawing.Size(1158, 35);
			this.TextBatch.TabIndex = 1;
			this.TextBatch.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextBatch.UoM = null;
			this.TextBatch.Value = null;
			this.TextBatch.TextBoxValidating += new System.ComponentModel.CancelEventHandler(this.TextBatch_TextBoxValidating);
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
			this.TextItem.Size = new System.Drawing.Size(1158, 35);
			this.TextItem.TabIndex = 0;
			this.TextItem.TabStop = false;
			this.TextItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.TextItem.UoM = null;
			this.TextItem.Value = null;
			// 
			// TextBatchQuantity
			// 
			this.TextBatchQuantity.AutoClickButtonOnTabPress = null;
			this.TextBatchQuantity.Caption = "Batch Quantity";
			this.TextBatchQuantity.CustomEventHandler = null;
			this.TextBatchQuantity.CustomValue = null;
			this.TextBatchQuantity.IsCustomControl = false;
			this.TextBatchQuantity.LabelWidth = 300;
			this.TextBatchQuantity.Location = new System.Drawing.Point(16, 94);
			this.TextBatchQuantity.Margin = new System.Windows.Forms.Padding(0, 0, 16, 4);
			this.TextBatchQuantity.MaxLength = 32767;
			this.TextBatchQuantity.Name = "TextBatchQuantity";
			this.TextBatchQuantity.PasswordChar = '\0';
			this.TextBatchQuantity.ReadOnly = false;
			this.TextBatchQuantity.Size = new System.Drawing.Size(632, 35);
			this.TextBatchQuantity.TabIndex = 2;
			this.TextBatchQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextBatchQuantity.UoM = null;
			this.TextBatchQuantity.UoMAlignment = BXMobileClientFramework.Utilities.UoMAlignment.Right;
			this.TextBatchQuantity.Value = null;
			this.TextBatchQuantity.ValueType = BXMobileClientFramework.Utilities.Types.FormattedDecimal;
			// 
			// ButtonAdd
			// 
			this.ButtonAdd.CustomEventHandler = null;
			this.ButtonAdd.HotKey = System.Windows.Forms.Keys.F9;
			this.ButtonAdd.Location = new System.Drawing.Point(664, 94);
			this.ButtonAdd.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonAdd.Name = "ButtonAdd";
			this.ButtonAdd.Size = new System.Drawing.Size(200, 35);
			this.ButtonAdd.TabIndex = 3;
			this.ButtonAdd.Text = "Add";
			this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
			// 
			// ButtonUpdate
			// 
			this.ButtonUpdate.CustomEventHandler = null;
			this.ButtonUpdate.HotKey = System.Windows.Forms.Keys.F10;
			this.ButtonUpdate.Location = new System.Drawing.Point(880, 94);
			this.ButtonUpdate.Margin = new System.Windows.Forms.Padding(0, 16, 16, 4);
			this.ButtonUpdate.Name = "ButtonUpdate";
			this.ButtonUpdate.Size = new System.Drawing.Size(200, 35);
			this.ButtonUpdate.TabIndex = 22;
			this.ButtonUpdate.Text = "Update";
			this.ButtonUpdate.Click += new System.EventHandler(this.ButtonUpdate_Click);
			// 
			// DataBatchesHeader
			// 
			this.DataBatchesHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.DataBatchesHeader.DataRepeater = this.DataBatches;
			this.DataBatchesHeader.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.DataBatchesHeader.Location = new System.Drawing.Point(16, 144);
			this.DataBatchesHeader.Name = "DataBatchesHeader";
			this.DataBatchesHeader.Size = new System.Drawing.Size(1117, 35);
			this.DataBatchesHeader.TabIndex = 41;
			// 
			// MaterialBatchNumberPickerScreen
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Caption = "Material Batch Number Picker";
			this.Controls.Add(this.DataBatchesHeader);
			this.Controls.Add(this.ButtonUpdate);
			this.Controls.Add(this.ButtonAdd);
			this.Controls.Add(this.TextBatchQuantity);
			this.Controls.Add(this.TextTotalQuantity);
			this.Controls.Add(this.TextQuantity);
			this.Controls.Add(this.ScrollBar);
			this.Controls.Add(this.PanelVisualizer);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonDone);
			this.Controls.Add(this.DataBatches);
			this.Controls.Add(this.TextBatch);
			this.Controls.Add(this.TextItem);
			this.FocusedControlOnActivate = this.TextBatch;
			this.Name = "MaterialBatchNumberPickerScreen";
			this.ScreenState = AppLogicBaseInterfaces.ScreenState.Modal;
			this.Size = new System.Drawing.Size(1189, 500);
			this.PanelVisualizer.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#region IBXPPSMobilePDCScreenBase Members

		void PeltaLio.Screens.IBXPPSMobilePDCScreenBase.Close()
		{
			base.Close();
		}

		System.Type PeltaLio.Screens.IBXPPSMobilePDCScreenBase.GetType()
		{
			return base.GetType();
		}

		#endregion

		#region IMScreenServices Members

		AppLogicBaseInterfaces.ScreenMode AppLogicBaseInterfaces.IMScreenServices.ScreenMode
		{
			get
			{
				return base.ScreenMode;
			}
			set
			{
				base.ScreenMode = value;
			}
		}

		AppLogicBaseInterfaces.ScreenState AppLogicBaseInterfaces.IMScreenServices.ScreenState
		{
			get
			{
				return base.ScreenState;
			}
			set
			{
				base.ScreenState = value;
			}
		}

		int AppLogicBaseInterfaces.IMScreenServices.IdleTimeoutInSeconds
		{
			get
			{
				return base.IdleTimeoutInSeconds;
			}
			set
			{
				base.IdleTimeoutInSeconds = value;
			}
		}

		int AppLogicBaseInterfaces.IMScreenServices.ScreenTimeoutInSeconds
		{
			get
			{
				return base.ScreenTimeoutInSeconds;
			}
			set
			{
				base.ScreenTimeoutInSeconds = value;
			}
		}

		#endregion
	}
}
