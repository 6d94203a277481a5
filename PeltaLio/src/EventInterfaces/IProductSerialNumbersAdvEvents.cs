using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Product Serial Numbers Adv screen reports to its logic.
	/// </summary>
	public interface IProductSerialNumbersAdvEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		/// <summary>
		/// A serial number carries no quantity, unlike the scan and field-change calls of the batch
		/// screens.
		/// </summary>
		void OnSerialNumberScanned(string serialNumber, string binLocationCode, string userField1, string userField2);
		void OnDonePressed();
		void OnDeletePressed();
		void OnSelectedSerialNumberChanged(PDCSerialBatch item);
		void OnCancelPressed();
		void OnRejectPressed();
		bool OnBinLocationValidate(string binLocationCode);
		void OnBinLocationCFLClicked();
		BinLocation GetBinLocationByCode(string binLocationCode);
		/// <summary>
		/// No quantity here either; each serial number stands alone.
		/// </summary>
		void OnFieldValueChanged(string binLocationCode, string userField1, string userField2);
	}
}
