using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWCLoginEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class WCJLoginEvents : EventsBase, IWCLoginEvents
	{
		protected new IWCLoginScreen Screen
		{
			get { return (IWCLoginScreen)base.Screen; }
		}

		public WCJLoginEvents(IWCLoginScreen screen)
			: base(screen)
		{
		}

		public override void OnLoad()
		{
			base.OnLoad();
		}

		public void OnActivate()
		{
		}

		public override void OnUnload()
		{
			base.OnUnload();
		}

		public void OnEmployeeIDScanned(string employeeID)
		{
		}

		public void OnForceButtonLoginPressed()
		{
		}

		public void OnClearEmployee()
		{
		}

		public void OnButtonLoginPressed()
		{
		}

		public void OnBacktToMainMenu()
		{
		}
	}
}
