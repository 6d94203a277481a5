namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Login screen reports to its logic.
	/// </summary>
	public interface ILoginEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnEmployeeIDScanned(string employeeID);
		void OnForceButtonLoginPressed();
		void OnClearEmployee();
		void OnButtonLoginPressed();
		void OnBacktToMainMenu();
		void OnMessageBoxAnsweredOKToWarningResultUserQueries(string messageBoxId);
	}
}
