using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IBatchAttributesEvents: the batch attributes of the selected batch
	/// number. They are edited as copies, so Cancel drops the changes.
	/// </summary>
	public class BatchAttributesEvents : EventsBase, IBatchAttributesEvents
	{
		protected new IBatchAttributesScreen Screen
		{
			get { return (IBatchAttributesScreen)base.Screen; }
		}

		public BatchAttributesEvents(IBatchAttributesScreen screen)
			: base(screen)
		{
		}

		#region Form events

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				PDCSerialBatch batch = AL.SelectedPDCSerialBatch;
				Screen.SetInformationTextBoxes(AL.CurrentPDCBooking);
				Screen.SetItemText(AL.SerialBatchPickerCurrentProduct);
				Screen.SetUoMText(AL.SerialBatchPickerCurrentProduct.InventoryUoM);
				Screen.SetBatchNumber(batch.SerialBatchNumber);
				Screen.SetQuantity(batch.Quantity);
				// Each attribute is copied, and a batch without a list gets an empty one, so
				// Cancel leaves the batch untouched.
				AL.SelectedBatchAttributes = (batch.BatchAttributes ?? new List<BatchAttribute>()).Select(AL.CopyBatchAttributes).ToList();
				AL.SelectedBatchAttribute = null;
				Screen.SetListDataSource(AL.SelectedBatchAttributes);
				Screen.SetUpdateableBatchAttributesEnabled(AL.Configuration.UpdateablePDCBatchAttributes);
				// In view mode the list is shown, but Done still writes the copies back.
				if (AL.CurrentPDCBookingBookingMode == BookingMode.View) Screen.DisableControlsInViewMode();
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

		#endregion

		public void OnDonePressed()
		{
			try
			{
				// Replaces the whole list, so a batch that had none now holds an empty list rather
				// than null.
				AL.SelectedPDCSerialBatch.BatchAttributes = AL.SelectedBatchAttributes;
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

		public void OnSetValuePressed()
		{
			try
			{
				if (AL.SelectedBatchAttribute == null)
				{
					ShowErrorMessage("YouShouldPickABatchAttributeFirst");
					return;
				}
				UI.NewBatchAttributePickerScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSetSelectedItem(BatchAttribute selectedItem)
		{
			AL.SelectedBatchAttribute = selectedItem;
		}
	}
}
