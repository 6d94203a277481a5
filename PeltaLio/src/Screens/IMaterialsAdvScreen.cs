using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Materials Adv screen offers its events.
	/// </summary>
	public interface IMaterialsAdvScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		void SelectItem(PDCMaterial material);
		void ClearItemCodeField();
		void FocusOnItemCodeField();
		void ClearQuantityField();
		void FocusOnQuantityfield();
		void UpdateMaterialOnScreen();
		void AddMaterialToPDCBooking(PDCMaterial newMaterial);
		void CloseScreen();
		void SetSerialBatchButtonEnabled(bool enabled);
		void SetItemCodeField(string itemCode);
		void DisableControlsInViewMode();
		/// <summary>
		/// Unlike the plain Materials screen, the list comes with a default bin location.
		/// </summary>
		void SetListDataSource(List<PDCMaterial> dataSource, BinLocation defaultBinLocation);
		void SetInformationTextBoxes(PDCBooking pdcBooking);
		void RefreshUIFields();
		/// <summary>
		/// Refreshes the fields of one material only; RefreshUIFields refreshes them all.
		/// </summary>
		void RefreshUIFieldsOfMaterial(PDCMaterial material);
		/// <summary>
		/// The bin location is set as a code string but read back as a BinLocation object.
		/// </summary>
		void SetBinLocation(string binLocation);
		BinLocation GetBinLocation();
		void SetUoMText(string uom);
		void SetQuantityField(decimal quantity);
		/// <summary>
		/// Turns the bin location field on or off.
		/// </summary>
		void SetBinLocationEnabled(bool enabled);
	}
}
