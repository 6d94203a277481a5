using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IQCOperationSelectionEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class QCOperationSelectionEvents : EventsBase, IQCOperationSelectionEvents
	{
		protected new IQCOperationSelectionScreen Screen
		{
			get { return (IQCOperationSelectionScreen)base.Screen; }
		}

		public QCOperationSelectionEvents(IQCOperationSelectionScreen screen)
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

		public void OnOperationIDScanned(string operationID)
		{
		}

		public void OnWorkCenterCodeEntered(string workCenterCode)
		{
		}

		public void OnOpenWorkCenterCFL()
		{
		}

		public void OnEmployeeIDEntered(string employeeID)
		{
		}

		public void OnOpenEmployeeCFL()
		{
		}

		public void OnOkPressed()
		{
		}

		public void OnCancelPressed()
		{
		}

		public void OnItemSelectedByChooser(string id, object item)
		{
		}
	}
}
