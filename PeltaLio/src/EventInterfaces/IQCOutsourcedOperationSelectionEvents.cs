namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the QC Outsourced Operation Selection screen reports to its logic.
	/// </summary>
	public interface IQCOutsourcedOperationSelectionEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		void OnOperationIDScanned(string operationID);
		void OnSupplierCodeEntered(string supplierCode);
		void OnDeliveryNumberEntered(string deliveryNumber);
		void OnOpenSupplierCFL();
		void OnOpenDeliveryCFL();
		void OnOkPressed();
		void OnCancelPressed();
		void OnItemSelectedByChooser(string id, object item);
	}
}
