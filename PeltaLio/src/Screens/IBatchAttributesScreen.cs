using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Batch Attributes screen offers its events.
	/// </summary>
	public interface IBatchAttributesScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void CloseScreen();
		void SetListDataSource(List<BatchAttribute> dataSource);
		void SetInformationTextBoxes(PDCBooking pdcBooking);
		void SetUoMText(string uom);
		void SetItemText(PDCProduct product);
		void SetQuantity(decimal qty);
		void SetBatchNumber(string batchNumber);
		/// <summary>
		/// Makes the screen read-only when a booking is only viewed.
		/// </summary>
		void DisableControlsInViewMode();
		/// <summary>
		/// Turns editing of updateable batch attributes on or off separately from view mode.
		/// </summary>
		void SetUpdateableBatchAttributesEnabled(bool isUpdateableBatchAttributeEnabled);
	}
}
