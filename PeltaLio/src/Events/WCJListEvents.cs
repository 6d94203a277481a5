using System;
using System.Collections.Generic;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWCJListEvents.
	/// </summary>
	public class WCJListEvents : EventsBase, IWCJListEvents
	{
		protected new IWCJListScreen Screen
		{
			get { return (IWCJListScreen)base.Screen; }
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen to which this event belongs</param>
		public WCJListEvents(IWCJListScreen screen)
			: base(screen)
		{
		}

		#region IWCJListEvents implementation

		public override void OnLoad()
		{
			try
			{
				//Call base
				base.OnLoad();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// (Re)loads the entries of the terminal's work center (all of them when it has none), also
		/// on return from the item screen.
		/// </summary>
		public void OnActivate()
		{
			try
			{
				List<WCJItem> entries;
				using (PDCService proxy = new PDCService())
				{
					entries = proxy.Instance.QueryWorkCenterJournal(BLRequestCtx, AL.ExtendedTerminalConfiguration.WorkCenter);
				}
				AL.SelectedWorkCenterJournalEntry = null;
				Screen.SetListDataSource(entries ?? new List<WCJItem>());
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public override void OnUnload()
		{
			base.OnUnload();
		}

		public void OnSelectedItemChanged(WCJItem item)
		{
			try
			{
				AL.SelectedWorkCenterJournalEntry = item;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnBackPressed()
		{
			try
			{
				//Log out and go back to the login screen
				ShowInformationMessage("SuccessfullLogout", AL.Employee.FirstName, AL.Employee.LastName);
				AL.Employee = null;
				Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnNewPressed()
		{
			try
			{
				//No selected entry tells the item screen to create one
				AL.SelectedWorkCenterJournalEntry = null;
				UI.NewWCJItemScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnModifyPressed()
		{
			try
			{
				if (AL.SelectedWorkCenterJournalEntry == null)
				{
					ShowErrorMessage("PleaseSelectAnEntryFirst");
					return;
				}
				UI.NewWCJItemScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnClosePressed()
		{
			try
			{
				WCJItem entry = AL.SelectedWorkCenterJournalEntry;
				if (entry == null)
				{
					ShowErrorMessage("PleaseSelectAnEntryFirst");
					return;
				}
				if (entry.IsClosed)
				{
					ShowErrorMessage("EntryAlreadyClosed");
					return;
				}
				entry.IsClosed = true;
				using (PDCService proxy = new PDCService())
				{
					proxy.Instance.SaveWorkCenterJournalEntry(BLRequestCtx, entry);
				}
				OnActivate();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#endregion
	}
}
