using System;
using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Product Batch Numbers Adv screen reports to its logic.
	/// </summary>
	public interface IProductBatchNumbersAdvEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		/// <summary>
		/// bestBeforeDate is a plain DateTime and cannot be null, so an unset date still arrives as
		/// some DateTime value.
		/// </summary>
		void OnBatchNumberScanned(string batchNumber, decimal quantity, string binLocationCode, string userField1, string userField2, string sscc, string batchNumber2, DateTime bestBeforeDate);
		void OnSetSelectedItem(PDCSerialBatch item);
		void OnDonePressed();
		void OnCancelPressed();
		void OnDeletePressed();
		bool OnBinLocationValidate(string binLocationCode);
		void OnBinLocationCFLClicked();
		BinLocation GetBinLocationByCode(string binLocationCode);
		/// <summary>
		/// Carries the same fields as a scan except the batch number, which a change to the
		/// selected row keeps.
		/// </summary>
		void OnFieldValueChanged(string binLocationCode, decimal quantity, string userField1, string userField2, string sscc, string batchNumber2, DateTime bestBeforeDate);
		void OnSplitPressed();
		void OnRejectedPressed();
		/// <summary>
		/// Looked up by the code as typed.
		/// </summary>
		SerialShippingContainer GetSSCCByCode(string sscc);
		void OnBatchAttributesPressed();
	}
}
