using System;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IProductBatchNumbersEvents: the batch numbers and their quantities of
	/// the main product's good and rejected quantity in the legacy screen set.
	/// </summary>
	public class ProductBatchNumbersEvents : EventsBase, IProductBatchNumbersEvents
	{
		protected new IProductBatchNumbersScreen Screen
		{
			get { return (IProductBatchNumbersScreen)base.Screen; }
		}

		private PDCProduct Product
		{
			get { return AL.SerialBatchPickerCurrentProduct; }
		}

		/// <summary>
		/// The batch number scanned last, with the rejected flag shown then, until Add takes it.
		/// </summary>
		private string ScannedBatchNumber { get; set; }
		private bool ScannedIsRejected { get; set; }

		public ProductBatchNumbersEvents(IProductBatchNumbersScreen screen)
			: base(screen)
		{
		}

		#region Form events

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				AL.SerialBatchPickerCurrentProduct = AL.CurrentPDCBooking.MainProduct;
				Screen.SetInformationTextBoxes(AL.CurrentPDCBooking);
				// A number selected on an earlier screen (another product's) is not this list's.
				AL.SelectedPDCSerialBatch = null;
				Screen.SetListDataSource(Product.SerialBatchNumbers);
				UpdateQuantityFields();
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

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		#endregion

		public void OnBatchNumberScanned(string batchNumber, bool isRejected)
		{
			try
			{
				if (String.IsNullOrEmpty(batchNumber)) return;
				ScannedBatchNumber = batchNumber;
				ScannedIsRejected = isRejected;
				PDCSerialBatch batch = FindBatch(batchNumber, isRejected);
				if (batch != null) Screen.SelectSerialBatchItem(batch);
				Screen.FocusOnBatchQuantityField();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Adds the quantity to the scanned batch number, or to the selected one when none was
		/// scanned, as long as the good or rejected quantity is not exceeded.
		/// </summary>
		public void OnAddPressed(decimal quantity)
		{
			try
			{
				PDCSerialBatch selected = AL.SelectedPDCSerialBatch;
				if (ScannedBatchNumber == null && selected == null)
				{
					ShowErrorMessage("YouShouldPickABatchNumberFirst");
					return;
				}
				string batchNumber = ScannedBatchNumber ?? selected.SerialBatchNumber;
				bool isRejected = ScannedBatchNumber != null ? ScannedIsRejected : selected.IsQuantityRejected;
				if (!CheckQuantity(quantity, isRejected, quantity)) return;
				PDCSerialBatch batch = FindBatch(batchNumber, isRejected);
				if (batch == null)
				{
					batch = new PDCSerialBatch { SerialBatchNumber = batchNumber, IsQuantityRejected = isRejected, UI_RejectedString = isRejected ? UI.TranslateText("Rejected") : "" };
					Product.SerialBatchNumbers.Add(batch);
					Screen.AddBatchNumberItem(batch);
				}
				batch.Quantity += quantity;
				ScannedBatchNumber = null;
				Screen.SelectSerialBatchItem(batch);
				UpdateQuantityFields();
				Screen.ClearBatchNumberField();
				Screen.ClearBatchQuantityField();
				Screen.FocusOnBatchNumberField();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnUpdatePressed(decimal quantity)
		{
			try
			{
				PDCSerialBatch selected = AL.SelectedPDCSerialBatch;
				if (selected == null)
				{
					ShowErrorMessage("YouShouldPickABatchNumberFirst");
					return;
				}
				if (!CheckQuantity(quantity, selected.IsQuantityRejected, quantity - selected.Quantity)) return;
				selected.Quantity = quantity;
				Screen.RefreshBatchNumberItem(selected);
				UpdateQuantityFields();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSetSelectedItem(PDCSerialBatch item)
		{
			try
			{
				AL.SelectedPDCSerialBatch = item;
				if (item != null) Screen.SetRejectedField(item.IsQuantityRejected);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Goes on to the by-products once the batch quantities add up to the good and rejected
		/// quantity.
		/// </summary>
		public void OnDonePressed()
		{
			try
			{
				Product.CompletedQuantity = AL.CurrentPDCBooking.CompletedQuantity;
				Product.RejectedQuantity = AL.CurrentPDCBooking.RejectedQuantity;
				if (AL.CheckProductsNeedSerialBatchAdjusting(Product))
				{
					ShowErrorMessage("SerialBatchQuantityError", (Product.CompletedQuantity + Product.RejectedQuantity).ToString("N", AL.QuantityFormatInfo));
					return;
				}
				AL.PerformPDCBookingForCurrentByProducts();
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

		public void OnDeletePressed()
		{
			try
			{
				PDCSerialBatch selected = AL.SelectedPDCSerialBatch;
				if (selected == null)
				{
					ShowErrorMessage("YouShouldPickABatchNumberFirst");
					return;
				}
				Product.SerialBatchNumbers.Remove(selected);
				Screen.RemoveBatchNumberItem(selected);
				AL.SelectedPDCSerialBatch = null;
				UpdateQuantityFields();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#region Private methods

		private PDCSerialBatch FindBatch(string batchNumber, bool isRejected)
		{
			return Product.SerialBatchNumbers.FirstOrDefault(b => b.SerialBatchNumber == batchNumber && b.IsQuantityRejected == isRejected);
		}

		/// <summary>
		/// The quantity must not be negative, and the change must keep the good or rejected batch
		/// quantities within the booking's.
		/// </summary>
		private bool CheckQuantity(decimal quantity, bool isRejected, decimal change)
		{
			if (quantity < 0)
			{
				ShowErrorMessage("QuantityMustBeNonNegative");
				return false;
			}
			decimal total = isRejected ? AL.CurrentPDCBooking.RejectedQuantity : AL.CurrentPDCBooking.CompletedQuantity;
			if (Product.SerialBatchNumbers.Where(b => b.IsQuantityRejected == isRejected).Sum(b => b.Quantity) + change > total)
			{
				ShowErrorMessage("QuantityExceedsBookedQuantity", total.ToString("N", AL.QuantityFormatInfo));
				return false;
			}
			return true;
		}

		private void UpdateQuantityFields()
		{
			Screen.UpdateQuantityFields(Product.SerialBatchNumbers.Where(b => !b.IsQuantityRejected).Sum(b => b.Quantity), AL.CurrentPDCBooking.CompletedQuantity,
				Product.SerialBatchNumbers.Where(b => b.IsQuantityRejected).Sum(b => b.Quantity), AL.CurrentPDCBooking.RejectedQuantity, Product.InventoryUoM);
		}

		#endregion
	}
}
