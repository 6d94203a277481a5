using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWCTItemEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class WCTItemEvents : EventsBase, IWCTItemEvents
	{
		protected new IWCTItemScreen Screen
		{
			get { return (IWCTItemScreen)base.Screen; }
		}

		public WCTItemEvents(IWCTItemScreen screen)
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

		public void OnDonePressed(WCTTicketType entryType, string comment)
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
