namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Workshop Monitor screen reports to its logic.
	/// </summary>
	public interface IWorkshopMonitorEvents
	{
		void OnLoad();
		void OnRefreshRecords();
		void OnUnload();
		void OnTimeOut();
		void OnLogoutPressed();
		void OnFocusedChanged(object item);
	}
}
