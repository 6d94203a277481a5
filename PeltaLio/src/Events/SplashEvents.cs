using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the ISplashEvents.
	/// </summary>
	public class SplashEvents : EventsBase, ISplashEvents
	{
		protected ISplashScreen Screen
		{
			get { return (ISplashScreen)base.Screen; }
		}

		protected override bool TimeOutEnabled
		{
			get { return false; } //Nobody is logged in yet
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen to which this event belongs</param>
		public SplashEvents(ISplashScreen screen)
			: base(screen)
		{
		}

		#region ISplashEvents implementation

		public override void OnLoad()
		{
			// Connect has already loaded the configuration, so there is nothing to load here.
			base.OnLoad();
		}

		public override void OnUnload()
		{
			base.OnUnload();
		}

		public void OnFinished()
		{
			try
			{
				Screen.Close();

				// A terminal set to simple job completion only never shows the main menu; it goes
				// straight to the simple job login.
				if (AL.ExtendedTerminalConfiguration.SimpleJobCompletionOnly)
				{
					AL.IsSimpleJobMode = true;
					UI.NewLoginScreen();
				}
				else
					UI.NewMainMenuScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#endregion
	}
}
