namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the QC Login screen reports to its logic.
	/// </summary>
	public interface IQCLoginEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnInspectorIDScanned(string inspectorID);
		void OnForceButtonLoginPressed();
		void OnButtonMainMenuPressed();
		void OnButtonLoginPressed();
	}
}
