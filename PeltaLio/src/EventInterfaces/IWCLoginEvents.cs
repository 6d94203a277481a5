namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the WC Login screen reports to its logic.
	/// </summary>
	public interface IWCLoginEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnEmployeeIDScanned(string employeeID);
		void OnForceButtonLoginPressed();
		void OnClearEmployee();
		void OnButtonLoginPressed();
		void OnBacktToMainMenu();
	}
}
