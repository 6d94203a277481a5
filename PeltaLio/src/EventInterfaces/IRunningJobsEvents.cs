namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Running Jobs screen reports to its logic.
	/// </summary>
	public interface IRunningJobsEvents
	{
		void OnLoad();
		void OnUnload();
		void OnActivate();
		void OnLogout();
		void OnTimeOut();
		void OnStartButtonClicked();
		void OnOperationIDScanned(string operationID);
		void OnStopSelectedJobs();
		void OnBreakSelectedJobs();
		void OnOperationSelected(string scannedOperationID);
		void OnApprovePressed();
		void OnMessageBoxAnsweredOKForUserQueryWarning(string messageBoxId);
	}
}
