namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Main Menu screen reports to its logic.
	/// </summary>
	public interface IMainMenuEvents
	{
		void OnLoad();
		void OnUnload();
		void OnPTMPressed();
		void OnPDCPressed();
		void OnQCPressed();
		void OnPMPressed();
		void OnWCJPressed();
		void OnWCTPressed();
		void OnSimplePDCPressed();
	}
}
