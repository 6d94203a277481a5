using PeltaLio.Screens;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Message Box screen reports to its logic.
	/// </summary>
	public interface IMessageBoxEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		void OnButtonPressed(int button);
		void OnSetup(IMessageBoxParent parentScreen, MessageType messageType, string message, string button1TextID, string button2TextID, string button3TextID, string msgBoxId);
	}
}
