using System;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IProductSerialNumbersEvents: the serial numbers of the main product's
	/// good and rejected quantity in the legacy screen set.
	/// </summary>
	public class ProductSerialNumbersEvents : EventsBase, IProductSerialNumbersEvents
	{
		protected new IProductSerialNumbersScreen Screen
		{
			get { return (IProductSerialNumbersScreen)base.Screen; }
		}

		private PDCProduct Product
		{
			get { return AL.SerialBatchPickerCurrentProduct; }
		}

		public ProductSerialNumbersEvents(IProductSerialNumbersScreen screen)
			: base(screen)
		{
		}

		#region Form events

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				// Product reads this property, so it must be set before the list source below.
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

		/// <summary>
		/// A new serial number is added as good while numbers are missing; scanning a listed one
		/// again removes it.
		/// </summary>
		public void OnSerialNumberScanned(string serialNumber)
		{
			try
			{
				if (String.IsNullOrEmpty(serialNumber)) return;
				PDCSerialBatch serial = Product.SerialBatchNumbers.FirstOrDefault(s => s.SerialBatchNumber == serialNumber);
				// The casts truncate, so a completed quantity of 2.7 and a rejected quantity of 1
				// give 3. Good and rejected numbers count against one total.
				int total = (int)AL.CurrentPDCBooking.CompletedQuantity + (int)AL.CurrentPDCBooking.RejectedQuantity;
				// A rescan removes the number even when the list is full.
				if (serial != null)
				{
					Product.SerialBatchNumbers.Remove(serial);
					Screen.RemoveSerialNumberItem(serial);
					ShowInformationMessage("SerialNumberRemoved", serialNumber);
				}
				else if (Product.SerialBatchNumbers.Count >= total)
				{
					ShowErrorMessage("QuantityExceedsBookedQuantity", total);
				}
				else
				{
					// A new number starts as good, with a quantity of 1 per unit.
					serial = new PDCSerialBatch { SerialBatchNumber = serialNumber, Quantity = 1 };
					Product.SerialBatchNumbers.Add(serial);
					Screen.AddSerialNumberItem(serial);
				}
				UpdateQuantityFields();
				Screen.ClearSerialNumberField();
				Screen.FocusOnSerialNumberField();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Goes on to the by-products once there is a serial number for every good and rejected unit.
		/// </summary>
		public void OnDonePressed()
		{
			try
			{
				// The booked quantities are copied to the product first, because the check reads
				// them from there.
				Product.CompletedQuantity = AL.CurrentPDCBooking.CompletedQuantity;
				Product.RejectedQuantity = AL.CurrentPDCBooking.RejectedQuantity;
				if (AL.CheckProductsNeedSerialBatchAdjusting(Product))
				{
					ShowErrorMessage("SerialBatchQuantityError", (int)Product.CompletedQuantity + (int)Product.RejectedQuantity);
					return;
				}
				// The by-products are reached only once the serial numbers match the booked
				// quantities.
				AL.PerformPDCBookingForCurrentByProducts();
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
				if (AL.SelectedPDCSerialBatch == null)
				{
					ShowErrorMessage("YouShouldPickASerialNumberFirst");
					return;
				}
				// Removes the selected object by reference; it stays selected afterwards.
				Product.SerialBatchNumbers.Remove(AL.SelectedPDCSerialBatch);
				Screen.RemoveSerialNumberItem(AL.SelectedPDCSerialBatch);
				UpdateQuantityFields();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSelectedSerialNumberChanged(PDCSerialBatch item)
		{
			AL.SelectedPDCSerialBatch = item;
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

		/// <summary>
		/// Marks the selected serial number rejected, or good again, within the booked quantities.
		/// </summary>
		public void OnRejectPressed()
		{
			try
			{
				PDCSerialBatch serial = AL.SelectedPDCSerialBatch;
				if (serial == null)
				{
					ShowErrorMessage("YouShouldPickASerialNumberFirst");
					return;
				}
				// Flipping to the other state is limited by that state's booked quantity. For
				// example, with 2 rejected booked and 2 already rejected, marking a third one
				// rejected fails.
				int total = (int)(serial.IsQuantityRejected ? AL.CurrentPDCBooking.CompletedQuantity : AL.CurrentPDCBooking.RejectedQuantity);
				if (Product.SerialBatchNumbers.Count(s => s.IsQuantityRejected != serial.IsQuantityRejected) >= total)
				{
					ShowErrorMessage("QuantityExceedsBookedQuantity", total);
					return;
				}
				serial.IsQuantityRejected = !serial.IsQuantityRejected;
				// Good numbers show an empty text.
				serial.UI_RejectedString = serial.IsQuantityRejected ? UI.TranslateText("Rejected") : "";
				Screen.RefreshSerialNumberItem(serial);
				UpdateQuantityFields();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#region Private methods

		private void UpdateQuantityFields()
		{
			int rejected = Product.SerialBatchNumbers.Count(s => s.IsQuantityRejected);
			// Shows the good and rejected counts next to their booked quantities.
			Screen.UpdateQuantityFields(Product.SerialBatchNumbers.Count - rejected, (int)AL.CurrentPDCBooking.CompletedQuantity,
				rejected, (int)AL.CurrentPDCBooking.RejectedQuantity, Product.InventoryUoM);
		}

		#endregion
	}
}
