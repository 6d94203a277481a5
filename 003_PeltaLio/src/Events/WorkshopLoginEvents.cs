using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IQCLoginEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class WorkshopLoginEvents : EventsBase, IQCLoginEvents
	{
		protected new IQCLoginScreen Screen
		{
			get { return (IQCLoginScreen)base.Screen; }
		}

		public WorkshopLoginEvents(IQCLoginScreen screen)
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

		public void OnInspectorIDScanned(string inspectorID)
		{
		}

		public void OnForceButtonLoginPressed()
		{
		}

		public void OnButtonMainMenuPressed()
		{
		}

		public void OnButtonLoginPressed()
		{
		}
	}
}
