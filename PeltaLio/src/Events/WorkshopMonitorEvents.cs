using System;
using System.Collections.Generic;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using AppLogicBaseCustomization;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWorkshopMonitorEvents: the operations running in the workshop, with
	/// who runs them and their last booking, reloaded on every activation and by the screen's
	/// timer.
	/// </summary>
	public class WorkshopMonitorEvents : EventsBase, IWorkshopMonitorEvents
	{
		protected new IWorkshopMonitorScreen Screen
		{
			get { return (IWorkshopMonitorScreen)base.Screen; }
		}

		/// <summary>
		/// The focused row, exposed under the name "SelectedItem".
		/// </summary>
		[CustomExposedProperty("SelectedItem")]
		private object SelectedItem { get; set; }

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen</param>
		public WorkshopMonitorEvents(IWorkshopMonitorScreen screen)
			: base(screen)
		{
		}

		/// <summary>
		/// The monitor hangs on the wall and refreshes itself, so an idle time-out does not log the
		/// employee out; it is left by logging out.
		/// </summary>
		protected override bool TimeOutEnabled
		{
			get { return false; }
		}

		#region IWorkshopMonitorEvents implementation

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnRefreshRecords()
		{
			try
			{
				List<Operation> operations;
				using (PDCService proxy = new PDCService())
				{
					operations = proxy.Instance.GetAllActivePendingOperations(BLRequestCtx);
				}
				DateTime now = AL.ServerTime;
				Screen.SetDataSource(operations ?? new List<Operation>(), now.Date, now - now.Date);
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
				base.OnUnload();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnLogoutPressed()
		{
			try
			{
				ShowInformationMessage("SuccessfullLogout", AL.Employee.FirstName, AL.Employee.LastName);
				AL.Employee = null;
				UI.GoBackToScreen(AL.QCLoginScreen);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnFocusedChanged(object item)
		{
			try
			{
				SelectedItem = item;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#endregion
	}
}
