using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Batch Attribute Picker screen offers its events.
	/// </summary>
	public interface IBatchAttributePickerScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void CloseScreen();
		void SetListDataSource(List<BatchAttributeValidValue> dataSource);
		void SetInformationTextBoxes(PDCBooking pdcBooking);
		void SetUoMText(string uom);
		void SetItemText(PDCProduct product);
		void SetQuantity(decimal qty);
		void SetBatchNumber(string batchNumber);
		void SetAttributeName(string attributeName);
		/// <summary>
		/// The value is shown according to the attribute type. GetAttributeValue hands it back as a
		/// plain object, so the caller converts it.
		/// </summary>
		void SetAttributeValue(object value, BatchAttributeTypeWMSConvertor type);
		void SetIsRequired(bool isRequired);
		/// <summary>
		/// Marks which of the valid values in the list is chosen.
		/// </summary>
		void SetSelectedListItem(BatchAttributeValidValue selectedItem);
		object GetAttributeValue();
	}
}
