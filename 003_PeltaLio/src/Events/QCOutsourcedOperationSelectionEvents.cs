using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IQCOutsourcedOperationSelectionEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class QCOutsourcedOperationSelectionEvents : EventsBase, IQCOutsourcedOperationSelectionEvents
	{
		protected new IQCOutsourcedOperationSelectionScreen Screen
		{
			get { return (IQCOutsourcedOperationSelectionScreen)base.Screen; }
		}

		public QCOutsourcedOperationSelectionEvents(IQCOutsourcedOperationSelectionScreen screen)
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

		public void OnSupplierCodeEntered(string supplierCode)
		{
		}

		public void OnDeliveryNumberEntered(string deliveryNumber)
		{
		}

		public void OnOpenSupplierCFL()
		{
		}

		public void OnOpenDeliveryCFL()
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
