using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMessageBoxEvents.
	/// </summary>
	public class MessageBoxEvents : EventsBase, IMessageBoxEvents
	{
		protected IMessageBoxParent ParentScreen { get; set; }

		protected string MessageBoxID { get; set; }

		protected IMessageBoxScreen Screen
		{
			get { return (IMessageBoxScreen)base.Screen; }
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen to which this event belongs</param>
		public MessageBoxEvents(IMessageBoxScreen screen)
			: base(screen)
		{
		}

		#region IMessageBoxEvents implementation

		/// <summary>
		/// Runs before the box is shown. The message and the button texts are resource keys or
		/// plain texts (such as a server warning); a plain text is shown as it is.
		/// </summary>
		public void OnSetup(IMessageBoxParent parentScreen, MessageType messageType, string message,
							string button1TextID, string button2TextID, string button3TextID, string msgBoxId)
		{
			try
			{
				this.ParentScreen = parentScreen;
				this.MessageBoxID = msgBoxId;
				Screen.SetCaptions(messageType, Translate(message), Translate(button1TextID), Translate(button2TextID), Translate(button3TextID));
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// The box is closed before the parent gets the answer, so whatever the answer opens lies
		/// on top of the parent.
		/// </summary>
		public void OnButtonPressed(int button)
		{
			try
			{
				Screen.CloseScreen();
				this.ParentScreen.SetMessageBoxAnswer(button, this.MessageBoxID);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#endregion

		/// <summary>
		/// An empty button text stays empty, which hides the button.
		/// </summary>
		private string Translate(string textID)
		{
			return string.IsNullOrEmpty(textID) ? textID : UI.TranslateText(textID);
		}
	}
}
