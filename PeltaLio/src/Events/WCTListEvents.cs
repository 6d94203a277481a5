using System;
using System.Collections.Generic;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWCTListEvents.
	/// </summary>
	public class WCTListEvents : EventsBase, IWCTListEvents
	{
		protected new IWCTListScreen Screen
		{
			get { return (IWCTListScreen)base.Screen; }
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen to which this event belongs</param>
		public WCTListEvents(IWCTListScreen screen)
			: base(screen)
		{
		}

		#region IWCTListEvents implementation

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
		/// (Re)loads the tickets of the terminal's work center (all of them when it has none), also
		/// on return from the item screen.
		/// </summary>
		public void OnActivate()
		{
			try
			{
				List<WCTItem> tickets;
				using (PDCService proxy = new PDCService())
				{
					tickets = proxy.Instance.QueryWorkCenterTickets(BLRequestCtx, AL.ExtendedTerminalConfiguration.WorkCenter);
				}
				AL.SelectedWorkCenterTicket = null;
				Screen.SetListDataSource(tickets ?? new List<WCTItem>());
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

		public void OnSelectedItemChanged(WCTItem item)
		{
			try
			{
				AL.SelectedWorkCenterTicket = item;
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
				//No selected ticket tells the item screen to create one
				AL.SelectedWorkCenterTicket = null;
				UI.NewWCTItemScreen();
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
				if (AL.SelectedWorkCenterTicket == null)
				{
					ShowErrorMessage("PleaseSelectAnEntryFirst");
					return;
				}
				UI.NewWCTItemScreen();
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
				WCTItem ticket = AL.SelectedWorkCenterTicket;
				if (ticket == null)
				{
					ShowErrorMessage("PleaseSelectAnEntryFirst");
					return;
				}
				if (ticket.IsClosed)
				{
					ShowErrorMessage("EntryAlreadyClosed");
					return;
				}
				ticket.IsClosed = true;
				using (PDCService proxy = new PDCService())
				{
					proxy.Instance.SaveWorkCenterTicket(BLRequestCtx, ticket);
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
