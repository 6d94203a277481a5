using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IQCResultsEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class QCResultsEvents : EventsBase, IQCResultsEvents
	{
		protected new IQCResultsScreen Screen
		{
			get { return (IQCResultsScreen)base.Screen; }
		}

		public QCResultsEvents(IQCResultsScreen screen)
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

		public void OnButtonSetValuePressed()
		{
		}

		public void OnButtonGoodPressed(decimal quantity)
		{
		}

		public void OnButtonRejectedPressed(decimal quantity)
		{
		}

		public void OnButtonRepairablePressed(decimal quantity)
		{
		}

		public void OnCancelPressed()
		{
		}

		public void OnSelecteParameterChanged(OperationParameter parameter)
		{
		}
	}
}
