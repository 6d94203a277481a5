using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IStopJobEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class StopJobEvents : EventsBase, IStopJobEvents
	{
		protected new IStopJobScreen Screen
		{
			get { return (IStopJobScreen)base.Screen; }
		}

		public StopJobEvents(IStopJobScreen screen)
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

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		public void OnCancelPressed()
		{
		}

		public void OnDoneClick(decimal quantity, decimal rejectedQuantity, bool isBookAndStay, int minutes, string binLocation, string comments, bool isCompleted)
		{
		}

		public void OnCancelAnswered(int button)
		{
		}

		public void OnOKansweredForWarningResultedUserQuery(string messageBoxId)
		{
		}

		public bool OnBinLocationValidate(string binLocationCode)
		{
			return false;
		}

		public void CalculateJobStartDate(bool isSetupIncluded, decimal seconds, decimal quantity)
		{
		}

		public void OnBinLocationCFLClicked()
		{
		}

		public void OnCompletedChanged(bool setupChecked)
		{
		}
	}
}
