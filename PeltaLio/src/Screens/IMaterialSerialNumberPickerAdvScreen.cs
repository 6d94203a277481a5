using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Material Serial Number Picker Adv screen offers its events.
	/// </summary>
	public interface IMaterialSerialNumberPickerAdvScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void ClearSerialNumberField();
		void FocusOnSerialNumberField();
		/// <summary>
		/// Selected and total quantities are whole numbers here, unlike the decimal batch pickers.
		/// </summary>
		void UpdateQuantityFields(int selectedQuantity, int totalQuantity, string uom);
		void SelectSerialBatchItem(SerialBatchItem item);
		void CloseScreen();
		void DisableControlsInViewMode();
		void SetListDataSource(List<SerialBatchItem> serialItems);
		void SetInformationTextBoxes(PDCMaterial currentMaterial, PDCBooking pdcBooking);
		void SetUoMText(string mainProductUoM);
		/// <summary>
		/// Adds one serial number item to the list; RemoveSerialNumberItem takes the same item back
		/// out.
		/// </summary>
		void AddSerialNumberItem(SerialBatchItem item);
		void RemoveSerialNumberItem(SerialBatchItem item);
	}
}
