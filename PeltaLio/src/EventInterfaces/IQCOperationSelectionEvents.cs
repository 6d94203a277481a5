namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the QC Operation Selection screen reports to its logic.
	/// </summary>
	public interface IQCOperationSelectionEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		void OnOperationIDScanned(string operationID);
		void OnWorkCenterCodeEntered(string workCenterCode);
		void OnOpenWorkCenterCFL();
		void OnEmployeeIDEntered(string employeeID);
		void OnOpenEmployeeCFL();
		void OnOkPressed();
		void OnCancelPressed();
		void OnItemSelectedByChooser(string id, object item);
	}
}
