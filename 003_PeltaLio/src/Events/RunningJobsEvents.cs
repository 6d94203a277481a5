using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IRunningJobsEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class RunningJobsEvents : EventsBase, IRunningJobsEvents
	{
		protected new IRunningJobsScreen Screen
		{
			get { return (IRunningJobsScreen)base.Screen; }
		}

		public RunningJobsEvents(IRunningJobsScreen screen)
			: base(screen)
		{
		}

		public override void OnLoad()
		{
			base.OnLoad();
		}

		public override void OnUnload()
		{
			base.OnUnload();
		}

		public void OnActivate()
		{
		}

		public void OnLogout()
		{
		}

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		public void OnStartButtonClicked()
		{
		}

		public void OnOperationIDScanned(string operationID)
		{
		}

		public void OnStopSelectedJobs()
		{
		}

		public void OnBreakSelectedJobs()
		{
		}

		public void OnOperationSelected(string scannedOperationID)
		{
		}

		public void OnApprovePressed()
		{
		}

		public void OnMessageBoxAnsweredOKForUserQueryWarning(string messageBoxId)
		{
		}
	}
}
