namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Splash screen reports to its logic.
	/// </summary>
	public interface ISplashEvents
	{
		void OnLoad();
		void OnUnload();
		void OnFinished();
	}
}
