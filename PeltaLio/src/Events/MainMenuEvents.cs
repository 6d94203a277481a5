using System;
using System.Linq;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCServices;
using BXPPSMobilePDCData;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMainMenuEvents.
	/// </summary>
	public class MainMenuEvents : EventsBase, IMainMenuEvents
	{
		protected IMainMenuScreen Screen
		{
			get { return (IMainMenuScreen)base.Screen; }
		}

		protected override bool TimeOutEnabled
		{
			// The menu has no employee context to expire, so the idle timeout is switched off like
			// on login screens.
			get { return false; } //Timeout will be disabled on login screens
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen to which this event belongs</param>
		public MainMenuEvents(IMainMenuScreen screen)
			: base(screen)
		{
			//Keep a reference to the given screen for future use from the app logic
			AL.MainMenuScreen = screen;
		}

		#region interface methods

		public override void OnLoad()
		{
			try
			{
				//Call base
				base.OnLoad();

				Screen.EnableMenus(AL.Configuration.PTMEnabled,
								   AL.Configuration.PDCEnabled,
								   AL.Configuration.QCEnabled,
								   AL.Configuration.WMEnabled,
								   AL.Configuration.WCJEnabled,
								   AL.Configuration.WCTEnabled,
                    AL.Configuration.PDCEnabled && AL.ExtendedTerminalConfiguration.SimpleJobCompletion);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public override void OnUnload()
		{
			try
			{
				//Call base
				base.OnUnload();

				//Destroy reference to screen
				AL.MainMenuScreen = null;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnPDCPressed()
		{
		    // The PDC and simple PDC buttons share one login screen; this flag is what tells them
		    // apart afterwards.
		    AL.IsSimpleJobMode = false;
			UI.NewLoginScreen();
		}

		public void OnPTMPressed()
		{
			UI.NewPTMScreen();
		}

		public void OnQCPressed()
		{
		    // QC and PM share one login screen; IsPMLogin decides which flow follows.
		    AL.IsPMLogin = false;
			UI.NewQCLoginScreen();
		}

		public void OnPMPressed()
		{
			AL.IsPMLogin = true;
			UI.NewQCLoginScreen();
		}

		public void OnWCJPressed()
		{
			// WCJ and WCT share one login screen; IsWCJLogin selects the flow.
			AL.IsWCJLogin = true;
			UI.NewWCLoginScreen();
		}

		public void OnWCTPressed()
		{
			AL.IsWCJLogin = false;
			UI.NewWCLoginScreen();
		}

	    public void OnSimplePDCPressed()
	    {
	        AL.IsSimpleJobMode = true;
            UI.NewLoginScreen();
	    }

		#endregion
	}
}
