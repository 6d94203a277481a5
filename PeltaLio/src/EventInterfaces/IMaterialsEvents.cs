using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Materials screen reports to its logic.
	/// </summary>
	public interface IMaterialsEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnTimeOut();
		void OnTextItemScanned(string itemCode);
		/// <summary>
		/// Quantity and bin come together in one call, not through separate scan events as in
		/// IMaterialsAdvEvents.
		/// </summary>
		void OnAddSelectedItem(decimal quantity, BinLocation binLocation);
		/// <summary>
		/// Same arguments as OnAddSelectedItem.
		/// </summary>
		void OnUpdateSelectedItem(decimal quantity, BinLocation binLocation);
		void OnFocusedMaterialChanged(PDCMaterial material);
		void OnCancelPressed();
		void OnSerialBatchPressed();
		void OnDonePressed();
		BinLocation GetBinLocationByCode(string binLocationCode);
		void OnBinLocationCFLClicked();
		bool OnBinLocationValidate(string binLocationCode);
	}
}
