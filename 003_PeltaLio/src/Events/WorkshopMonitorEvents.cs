using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWorkshopMonitorEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class WorkshopMonitorEvents : EventsBase, IWorkshopMonitorEvents
	{
		protected new IWorkshopMonitorScreen Screen
		{
			get { return (IWorkshopMonitorScreen)base.Screen; }
		}

		public WorkshopMonitorEvents(IWorkshopMonitorScreen screen)
			: base(screen)
		{
		}

		public override void OnLoad()
		{
			base.OnLoad();
		}

		public void OnRefreshRecords()
		{
		}

		public override void OnUnload()
		{
			base.OnUnload();
		}

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		public void OnLogoutPressed()
		{
		}

		public void OnFocusedChanged(object item)
		{
		}
	}
}
