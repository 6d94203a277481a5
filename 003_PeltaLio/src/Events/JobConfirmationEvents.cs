using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IJobConfirmationEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class JobConfirmationEvents : EventsBase, IJobConfirmationEvents
	{
		protected new IJobConfirmationScreen Screen
		{
			get { return (IJobConfirmationScreen)base.Screen; }
		}

		public JobConfirmationEvents(IJobConfirmationScreen screen)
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

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		public void OnDonePressed()
		{
		}

		public void OnRejectPressed()
		{
		}

		public void OnCancelPressed()
		{
		}

		public void OnStartJobPart(int button)
		{
		}

		public void OnApprovePressed()
		{
		}
	}
}
