using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IApproveEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class ApproveEvents : EventsBase, IApproveEvents
	{
		protected new IApproveScreen Screen
		{
			get { return (IApproveScreen)base.Screen; }
		}

		public ApproveEvents(IApproveScreen screen)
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

		public void OnOperationIDScanned(string operationID)
		{
		}

		public void OnEmployeeIDScanned(string employeeID)
		{
		}

		public void OnWorkCenterCodeScanned(string workCenterCode)
		{
		}

		public void OnDateFromScanned(object dateFrom)
		{
		}

		public void OnDateToScanned(object dateTo)
		{
		}

		public void OnRefreshPDCBookings()
		{
		}

		public void OnSelectedBookingChanged(PDCBooking pdcBooking)
		{
		}

		public void OnModifyPressed()
		{
		}

		public void OnCancelPressed()
		{
		}

		public void OnSetApprovedChecked(bool value)
		{
		}

		public void OnSetRejectedChecked(bool value)
		{
		}

		public void OnSetProcessedChecked(bool value)
		{
		}

		public void OnSetUnapprovedChecked(bool value)
		{
		}

		public void OnDetailsPressed()
		{
		}

		public void OnSetErrorChecked(bool value)
		{
		}

		public void OnOpenEmployeeCFL()
		{
		}

		public void OnOpenWorkCenterCFL()
		{
		}

		public void OnItemSelectedByChooser(string id, object item)
		{
		}

		public void OnCompletePressed()
		{
		}

		public void OnProductionOrderScanned(string productionOrder)
		{
		}
	}
}
