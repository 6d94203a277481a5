namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Splash screen offers its events.
	/// </summary>
	public interface ISplashScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
	}
}
