using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWCJItemEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class WCJItemEvents : EventsBase, IWCJItemEvents
	{
		protected new IWCJItemScreen Screen
		{
			get { return (IWCJItemScreen)base.Screen; }
		}

		public WCJItemEvents(IWCJItemScreen screen)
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

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		public void OnWorkCenterCodeScanned(string workCenterCode)
		{
		}

		public void OnDonePressed(WCJReason reason, WCJReason entryType, string comment)
		{
		}

		public void OnCancelPressed()
		{
		}

		public void OnOpenWorkCenterCFL()
		{
		}

		public void OnItemSelectedByChooser(string id, object item)
		{
		}
	}
}
