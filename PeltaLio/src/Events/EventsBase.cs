using System;
using BLServicesBaseInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Base of every events class: it keeps the screen and gives the application logic, the user
	/// interface and the request context, the translated messages and the time-out logout.
	/// </summary>
	public abstract class EventsBase
	{
		protected IBXPPSMobilePDCScreenBase Screen { get; private set; }

		protected AppLogic AL
		{
			get { return AppLogic.Me; }
		}

		protected IUIConnector UI
		{
			get { return AL.UIConnector; }
		}

		protected BLRequestContext BLRequestCtx
		{
			get { return AL.BLRequestCtx; }
		}

		/// <summary>
		/// When false, a time-out of the screen does not log the employee out.
		/// </summary>
		protected virtual bool TimeOutEnabled
		{
			get { return true; }
		}

		protected EventsBase(IBXPPSMobilePDCScreenBase screen)
		{
			Screen = screen;
		}

		public virtual void OnLoad()
		{
		}

		public virtual void OnUnload()
		{
		}

		/// <summary>
		/// Logs the employee out to the PDC login; AL.TimeOut reads the employee, so nothing happens
		/// without one. Without that login a chooser or message box closes, so that the screen below
		/// times out by its own rule.
		/// </summary>
		public virtual void OnTimeOut()
		{
			if (TimeOutEnabled && AL.Employee != null && AL.LoginScreen != null) AL.TimeOut();
			else if (TimeOutEnabled && AL.LoginScreen == null && (Screen is ISimpleChooserScreen || Screen is IMessageBoxScreen)) Screen.Close();
		}

		#region Messages
		protected void ShowErrorMessage(string messageId, params object[] args)
		{
			UI.ShowErrorMessage(UI.TranslateText(messageId, args));
		}

		protected void ShowWarningMessage(string messageId, params object[] args)
		{
			UI.ShowWarningMessage(UI.TranslateText(messageId, args));
		}

		protected void ShowInformationMessage(string messageId, params object[] args)
		{
			UI.ShowInformationMessage(UI.TranslateText(messageId, args));
		}

		protected void HandleException(Exception exc)
		{
			UI.HandleException(exc);
		}
		#endregion
	}
}
