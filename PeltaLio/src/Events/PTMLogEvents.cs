using System;
using System.Collections.Generic;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IPTMLogEvents.
	/// </summary>
	public class PTMLogEvents : EventsBase, IPTMLogEvents
	{
		protected new IPTMLogScreen Screen
		{
			get { return (IPTMLogScreen)base.Screen; }
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen to which this event belongs</param>
		public PTMLogEvents(IPTMLogScreen screen)
			: base(screen)
		{
		}

		#region IPTMLogEvents implementation

		public override void OnLoad()
		{
			try
			{
				//Call base
				base.OnLoad();

				//The PTM screen opens the log only for a scanned employee
				Screen.SetEmployeeField(AL.PTMEmployee);

				List<PTMLog> logs;
				using (PDCService proxy = new PDCService())
				{
					// The log shows the week up to the employee's last clock-in or -out, today when
					// there is none.
					PTMRecord lastPTMRecord = proxy.Instance.GetEmployeeLastPTMRecord(BLRequestCtx, AL.PTMEmployee.EmpNumber);
					DateTime dateTo = lastPTMRecord != null ? lastPTMRecord.Date.Date : AL.ServerTime.Date;
					logs = proxy.Instance.QueryPTMLog(BLRequestCtx, AL.PTMEmployee.EmpNumber, dateTo.AddDays(-6), dateTo) ?? new List<PTMLog>();
				}
				foreach (PTMLog log in logs)
				{
					if (log.IsWorkingDay)
						log.InfoText1 = UI.TranslateText("PTMLogTimes", log.StartTime.ToString(@"hh\:mm"), log.EndTime.ToString(@"hh\:mm"), (log.EndTime - log.StartTime).ToString(@"hh\:mm"));
				}
				Screen.SetDataSource(logs);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnActivate()
		{
			//Nothing to do
		}

		public override void OnUnload()
		{
			base.OnUnload();
		}

		/// <summary>
		/// Back to the main menu: the PTM screen below would otherwise keep showing the employee.
		/// </summary>
		public override void OnTimeOut()
		{
			try
			{
				ShowWarningMessage("SessionExpired");
				AL.PTMEmployee = null;
				UI.GoBackToScreen(AL.MainMenuScreen);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnDonePressed()
		{
			try
			{
				//Back to the PTM screen, the employee stays
				Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#endregion
	}
}
