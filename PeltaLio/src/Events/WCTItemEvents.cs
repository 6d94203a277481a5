using System;
using System.Collections.Generic;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWCTItemEvents: a new ticket when none is selected in the list, else
	/// the selected one.
	/// </summary>
	public class WCTItemEvents : EventsBase, IWCTItemEvents
	{
		/// <summary>
		/// Hides the base property with the typed screen; the cast holds because the constructor
		/// accepts only an IWCTItemScreen.
		/// </summary>
		protected new IWCTItemScreen Screen
		{
			get { return (IWCTItemScreen)base.Screen; }
		}

		/// <summary>
		/// Work center of the ticket.
		/// </summary>
		protected WorkCenter WorkCenter { get; set; }

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen to which this event belongs</param>
		public WCTItemEvents(IWCTItemScreen screen)
			: base(screen)
		{
		}

		#region IWCTItemEvents implementation

		/// <summary>
		/// Loads the ticket type list before an existing ticket's type is selected in it. A new
		/// ticket shows the logged-in employee and the current server time.
		/// </summary>
		public override void OnLoad()
		{
			try
			{
				//Call base
				base.OnLoad();

				WCTItem ticket = AL.SelectedWorkCenterTicket;
				using (PDCService proxy = new PDCService())
				{
					Screen.SetEntryTypesDataSource(proxy.Instance.QueryWorkCenterTicketTypes(BLRequestCtx));
					//A new ticket starts at the terminal's work center
					string workCenterCode = ticket != null ? ticket.WorkCenterCode : AL.ExtendedTerminalConfiguration.WorkCenter;
					// With no code the work center is not looked up, so the field stays blank and
					// Done asks for one.
					if (!string.IsNullOrEmpty(workCenterCode))
						WorkCenter = proxy.Instance.GetWorkCenterByWorkCenterCode(BLRequestCtx, workCenterCode);
				}
				if (WorkCenter != null)
					Screen.FillWorkCenter(WorkCenter);
				if (ticket != null)
				{
					Screen.SelectEntryType(ticket.EntryTypeCode);
					Screen.SetCommentField(ticket.Comment);
					Screen.SetInfoField(UI.TranslateText("NameFormatUniversal", ticket.EmployeeFirstName, ticket.EmployeeLastName), ticket.Date, ticket.Time);
				}
				else
				{
					// Splits server time into day and time of day. For example 09:15 gives Date at
					// midnight and Time 09:15:00, as stored in OnDonePressed.
					DateTime now = AL.ServerTime;
					Screen.SetInfoField(UI.TranslateText("NameFormatUniversal", AL.Employee.FirstName, AL.Employee.LastName), now.Date, now - now.Date);
				}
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
		/// Logs the employee out back to the work-center login screen.
		/// </summary>
		public override void OnTimeOut()
		{
			try
			{
				// The names are read before AL.Employee is cleared on the next line; swapping the
				// two would read them from a null employee.
				ShowWarningMessage("TimeExpireLogout", AL.Employee.FirstName, AL.Employee.LastName);
				AL.Employee = null;
				UI.GoBackToScreen(AL.WCLoginScreen);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnWorkCenterCodeScanned(string workCenterCode)
		{
			try
			{
				// Cleared first, so an empty or unknown code leaves no work center and Done
				// refuses to save.
				WorkCenter = null;
				if (string.IsNullOrEmpty(workCenterCode))
					return;
				using (PDCService proxy = new PDCService())
				{
					WorkCenter = proxy.Instance.GetWorkCenterByWorkCenterCode(BLRequestCtx, workCenterCode);
				}
				if (WorkCenter == null)
				{
					ShowErrorMessage("NoWorkCenterFoundForCode", workCenterCode);
					Screen.ClearWorkCenterField();
					Screen.FocusOnWorkCenterField();
				}
				else
					Screen.FillWorkCenter(WorkCenter);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnOpenWorkCenterCFL()
		{
			try
			{
				List<WorkCenter> list;
				using (PDCService proxy = new PDCService())
				{
					list = proxy.Instance.QueryAllWorkCenters(BLRequestCtx);
				}
				// The id passed here is the one OnItemSelectedByChooser matches to take the chosen
				// work center.
				UI.NewSimpleChooserScreen(this.Screen, list, this.WorkCenter,
										  SimpleChooserKind.WorkCenter, SimpleChooserKind.WorkCenter.ToString());
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnItemSelectedByChooser(string id, object item)
		{
			try
			{
				// Any other chooser id or item type is ignored and the current work center kept.
				if (id == SimpleChooserKind.WorkCenter.ToString() && item is WorkCenter)
				{
					WorkCenter = (WorkCenter)item;
					Screen.FillWorkCenter(WorkCenter);
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Checks run in this order; the first failure shows its message and returns without
		/// saving.
		/// </summary>
		public void OnDonePressed(WCTTicketType entryType, string comment)
		{
			try
			{
				if (WorkCenter == null)
				{
					ShowErrorMessage("PleaseSelectAValidWorkCenterFirst");
					Screen.FocusOnWorkCenterField();
					return;
				}
				if (entryType == null)
				{
					ShowErrorMessage("PleaseSelectAnEntryTypeFirst");
					return;
				}

				WCTItem ticket = AL.SelectedWorkCenterTicket;
				// A closed ticket is refused even to its author.
				if (ticket != null && ticket.IsClosed)
				{
					ShowErrorMessage("EntryIsClosed");
					return;
				}
				//Others may view a ticket; only its author changes it
				if (ticket != null && ticket.EmployeeID != AL.Employee.EmpNumber)
				{
					ShowErrorMessage("YouDoNotHaveRightsToModifyThisEntry");
					return;
				}
				if (ticket == null)
				{
					DateTime now = AL.ServerTime;
					// Only a new ticket gets the author and server time, taken at save rather than
					// at load; an existing ticket keeps its own.
					ticket = new WCTItem { EmployeeID = AL.Employee.EmpNumber, Date = now.Date, Time = now - now.Date };
				}
				ticket.WorkCenterCode = WorkCenter.Code;
				ticket.EntryTypeCode = entryType.Code;
				ticket.Comment = comment;

				using (PDCService proxy = new PDCService())
				{
					// The ticket returned by the server replaces the local one, and its Number is
					// shown below.
					ticket = proxy.Instance.SaveWorkCenterTicket(BLRequestCtx, ticket);
				}
				// Only a new ticket gets a confirmation, since the selection stays null for it.
				if (AL.SelectedWorkCenterTicket == null)
					ShowInformationMessage("EntrySuccessfullyCreated", ticket.Number);
				// Reached only after a successful save; a failing save goes to the catch instead.
				Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnCancelPressed()
		{
			try
			{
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
