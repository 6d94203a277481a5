using System;
using System.Collections.Generic;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWCJItemEvents: a new journal entry when none is selected in the list,
	/// else the selected one.
	/// </summary>
	public class WCJItemEvents : EventsBase, IWCJItemEvents
	{
		/// <summary>
		/// Hides the base property with the typed screen; the cast holds because the constructor
		/// accepts only an IWCJItemScreen.
		/// </summary>
		protected new IWCJItemScreen Screen
		{
			get { return (IWCJItemScreen)base.Screen; }
		}

		/// <summary>
		/// Work center of the entry.
		/// </summary>
		protected WorkCenter WorkCenter { get; set; }

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen to which this event belongs</param>
		public WCJItemEvents(IWCJItemScreen screen)
			: base(screen)
		{
		}

		#region IWCJItemEvents implementation

		/// <summary>
		/// Loads the reason and entry type lists before an existing entry's codes are selected in
		/// them. A new entry shows the logged-in employee and the current server time.
		/// </summary>
		public override void OnLoad()
		{
			try
			{
				//Call base
				base.OnLoad();

				WCJItem entry = AL.SelectedWorkCenterJournalEntry;
				using (PDCService proxy = new PDCService())
				{
					Screen.SetReasonsAndEntryTypesDataSource(proxy.Instance.QueryWorkCenterJournalReasons(BLRequestCtx), proxy.Instance.QueryWorkCenterJournalEntryTypes(BLRequestCtx));
					//A new entry starts at the terminal's work center
					string workCenterCode = entry != null ? entry.WorkCenterCode : AL.ExtendedTerminalConfiguration.WorkCenter;
					// With no code the work center is not looked up, so the field stays blank and
					// Done asks for one.
					if (!string.IsNullOrEmpty(workCenterCode))
						WorkCenter = proxy.Instance.GetWorkCenterByWorkCenterCode(BLRequestCtx, workCenterCode);
				}
				if (WorkCenter != null)
					Screen.FillWorkCenter(WorkCenter);
				if (entry != null)
				{
					Screen.SelectReason(entry.ReasonCode);
					Screen.SelectEntryType(entry.EntryTypeCode);
					Screen.SetCommentField(entry.Comment);
					Screen.SetInfoField(UI.TranslateText("NameFormatUniversal", entry.EmployeeFirstName, entry.EmployeeLastName), entry.Date, entry.Time);
				}
				else
				{
					// Splits server time into day and time of day. For example 14:30 gives Date at
					// midnight and Time 14:30:00, the same split OnDonePressed stores.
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
		public void OnDonePressed(WCJReason reason, WCJReason entryType, string comment)
		{
			try
			{
				if (WorkCenter == null)
				{
					ShowErrorMessage("PleaseSelectAValidWorkCenterFirst");
					Screen.FocusOnWorkCenterField();
					return;
				}
				if (reason == null)
				{
					ShowErrorMessage("PleaseSelectAReasonFirst");
					return;
				}
				if (entryType == null)
				{
					ShowErrorMessage("PleaseSelectAnEntryTypeFirst");
					return;
				}

				WCJItem entry = AL.SelectedWorkCenterJournalEntry;
				// A closed entry is refused even to its author.
				if (entry != null && entry.IsClosed)
				{
					ShowErrorMessage("EntryIsClosed");
					return;
				}
				//Others may view an entry; only its author changes it
				if (entry != null && entry.EmployeeID != AL.Employee.EmpNumber)
				{
					ShowErrorMessage("YouDoNotHaveRightsToModifyThisEntry");
					return;
				}
				if (entry == null)
				{
					DateTime now = AL.ServerTime;
					// Only a new entry gets the author and server time, taken at save rather than
					// at load; an existing entry keeps its own.
					entry = new WCJItem { EmployeeID = AL.Employee.EmpNumber, Date = now.Date, Time = now - now.Date };
				}
				entry.WorkCenterCode = WorkCenter.Code;
				entry.ReasonCode = reason.Code;
				entry.EntryTypeCode = entryType.Code;
				entry.Comment = comment;

				using (PDCService proxy = new PDCService())
				{
					// The entry returned by the server replaces the local one, and its Number is
					// shown below.
					entry = proxy.Instance.SaveWorkCenterJournalEntry(BLRequestCtx, entry);
				}
				// Only a new entry gets a confirmation, since the selection stays null for it.
				if (AL.SelectedWorkCenterJournalEntry == null)
					ShowInformationMessage("EntrySuccessfullyCreated", entry.Number);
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
