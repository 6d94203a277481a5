/*
 * Shows the material being booked, its serial-number list and selected-versus-total quantities. It
 * hands every user action to an events object obtained from AppLogic in the constructor: scanned
 * serials, list focus changes, Done and Delete. That object drives the screen back through public
 * methods such as SetListDataSource, AddSerialNumberItem, UpdateQuantityFields and CloseScreen.
 * Cancel closes directly without notifying it.
 */
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using System.ComponentModel;

namespace BXPPSMobilePDCClient.Screens
{
	/// <summary>
	/// Represents the Client UI for the Material (Component) Serial Number Picker screen. This screen does NOT contain any Business Logic
	/// or other non-UI code.
	/// </summary>
	public partial class MaterialSerialNumberPickerAdvScreen : ScreenBase, IMaterialSerialNumberPickerAdvScreen
	{
		#region Properties

		private IMaterialSerialNumberPickerAdvEvents ScreenEvents { get; set; }

		#endregion

		#region C-tor

		/// <summary>
		/// Instantiates a new instance of this class.
		/// </summary>
		public MaterialSerialNumberPickerAdvScreen()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the controls exist before the events object
			// receives this screen.
			ScreenEvents = AppLogic.Me.GetMaterialSerialNumberPickerAdvEvents(this); 
		}

		#endregion

		#region Methods

		#region Event Handlers

		/// <summary>
		/// Raised when the Screen Loads
		/// </summary>
		public override void OnScreenLoad()
		{
			ScreenEvents.OnLoad();
			// Attaches the hidden panel of field-bound value elements as the repeater's
			// Visualizer, after the events' OnLoad has run.
			DataSerials.Visualizer = PanelVisualizer;
			DataSerials.ShowHeaderCaptions = true;
		}

		public override void OnScreenUnload()
		{
			ScreenEvents.OnUnload();
		}

		public override void OnScreenActivate()
		{
			
		}

		/// <summary>
		/// Raised when timeout occurs
		/// </summary>
		public override void OnTimeOut()
		{
			ScreenEvents.OnTimeOut();
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			if (DataSerials != null)
			{
				// Splits the row at half the repeater width. For example, with width 932, serial
				// Left 3 and zero left padding, bin location starts at 466 and both elements get
				// width 463.
				DataRepeaterBinLocationName.Left = DataSerials.Width / 2;
				DataRepeaterBinLocationName.Width = DataRepeaterSerialNumber.Width = DataRepeaterBinLocationName.Left + DataRepeaterBinLocationName.Padding.Left - DataRepeaterSerialNumber.Left;
			}
		}
		#endregion
		public void ClearSerialNumberField()
		{
			TextSerial.Text = "";
		}

		public void FocusOnSerialNumberField()
		{
			TextSerial.Focus();
		}

		#region Texbox Events

		private void TextSerial_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The event is never cancelled, so focus always leaves the field; the raw text,
			// possibly empty, goes straight to the events object.
			ScreenEvents.OnSerialNumberScanned(TextSerial.Text);
		}

		#endregion

		private  void ButtonCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private  void ButtonDone_Click(object sender, System.EventArgs e)
		{
			// Done does not close the screen itself; closing happens only if the events call
			// CloseScreen.
			ScreenEvents.OnProcessSelectedNumbers();
		}

		

		public void UpdateQuantityFields(int selectedQuantity, int totalQuantity, string uom)
		{
			TextQuantity.Value = selectedQuantity;
			TextTotalQuantity.Value = totalQuantity;
			TextQuantity.UoM = uom;
			TextTotalQuantity.UoM = uom;
		}

		

		public void SelectSerialBatchItem(SerialBatchItem item)
		{
			DataSerials.FocusedItem = item;
		}

		public void CloseScreen()
		{
			Close();
		}

		private void ButtonDelete_Click(object sender, System.EventArgs e)
		{
			ScreenEvents.OnDeletePressed();
		}

		/// <summary>
		/// Only serial entry and Delete are disabled; Done and Cancel stay usable.
		/// </summary>
		public void DisableControlsInViewMode()
		{
			TextSerial.Enabled = false;
			ButtonDelete.Enabled = false;
		}

		public void SetListDataSource(System.Collections.Generic.List<SerialBatchItem> serialItems)
		{
			DataSerials.DataSource = serialItems;
		}

		public void SetInformationTextBoxes(PDCMaterial currentMaterial, PDCBooking pdcBooking)
		{
			TextItem.Text = Utility.AddDetailsToText(currentMaterial.ItemCode, currentMaterial.ItemName);
			// Produces "#" plus the document number, a space, then the product code with its name
			// attached.
			TextProductionOrder.Value = "#" + Utility.ToUIString(pdcBooking.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);
			TextOperation.Value = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " + pdcBooking.OperationName);
			TextUoM.Value = currentMaterial.InventoryUoM;
		}

		private void DataSerials_FocusedChanged(object sender, System.EventArgs e)
		{
			// The as-cast passes null when nothing is focused or the item is not a
			// SerialBatchItem.
			ScreenEvents.OnSelectSerialNumber(DataSerials.FocusedItem as SerialBatchItem);
		}

		public void SetUoMText(string mainProductUoM)
		{
			TextUoM.Text = mainProductUoM;
		}

		private void TextSerial_CFLClick(object sender, System.EventArgs e)
		{

		}
	
		public void AddSerialNumberItem(SerialBatchItem item)
		{
			DataSerials.InsertItem(item);
		}

		public void RemoveSerialNumberItem(SerialBatchItem item)
		{
			DataSerials.RemoveItem(item);
		}

		#endregion

		#region IScreen Members
		/// <summary>
		/// Explicit interface member forwarding to the base Close, matching CloseScreen.
		/// </summary>
		void IBXPPSMobilePDCScreenBase.Close()
		{
			base.Close();
		}

		System.Type IBXPPSMobilePDCScreenBase.GetType()
		{
			return base.GetType();
		}
		#endregion
	}
}
