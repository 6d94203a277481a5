namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Message Box screen offers its events.
	/// </summary>
	public interface IMessageBoxScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		/// <summary>
		/// Takes the message already translated, while the buttons are given as text IDs.
		/// </summary>
		void SetCaptions(MessageType messageType, string messageTranslated, string button1TextID, string button2TextID, string button3TextID);
		void CloseScreen();
		/// <summary>
		/// The parent and msgBoxId given here are the same values passed to NewMessageBoxScreen.
		/// </summary>
		void SetupEvent(IMessageBoxParent parentScreen, MessageType messageType, string message, string button1TextID, string button2TextID, string button3TextID, string msgBoxId);
	}
}
