namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the PTM Log screen reports to its logic.
	/// </summary>
	public interface IPTMLogEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnTimeOut();
		void OnDonePressed();
	}
}
