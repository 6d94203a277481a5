using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IProductBatchNumbersAdvEvents: the batch numbers of the product chosen
	/// on the products screen with their quantities, bins and user fields, or in a PMX-managed
	/// warehouse their SSCC, second batch number, best-before date and batch attributes. Cancel
	/// gives the product back its rows as they were when the screen opened.
	/// </summary>
	public class ProductBatchNumbersAdvEvents : EventsBase, IProductBatchNumbersAdvEvents
	{
		protected new IProductBatchNumbersAdvScreen Screen
		{
			get { return (IProductBatchNumbersAdvScreen)base.Screen; }
		}

		private PDCProduct Product
		{
			get { return AL.SerialBatchPickerCurrentProduct; }
		}

		private List<PDCSerialBatch> Batches { get; set; }

		private List<PDCSerialBatch> OpenedBatches { get; set; }

		public ProductBatchNumbersAdvEvents(IProductBatchNumbersAdvScreen screen)
			: base(screen)
		{
		}

		#region Form events

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				Batches = new List<PDCSerialBatch>(Product.SerialBatchNumbers);
				OpenedBatches = Product.SerialBatchNumbers.Select(CopyOf).ToList();
				Screen.SetInformationTextBoxes(AL.CurrentPDCBooking);
				Screen.SetItemText(Product);
				Screen.SetUoMText(Product.InventoryUoM);
				// The layout follows the PMX fields, so they are shown or hidden before anything else.
				Screen.ShowOrHidePmxFields(AL.IsPMXManagedWarehouse);
				if (AL.IsPMXManagedWarehouse)
				{
					// The production order's batch defaults come from the operation being booked.
					Screen.SetPMXDefaults(AL.RunningJobsSelectedOperations == null ? null
						: AL.RunningJobsSelectedOperations.FirstOrDefault(o => o.Code == AL.CurrentPDCBooking.ProductionOrderOperationID), Product);
					Screen.SetSSCC(Product.SSCC);
				}
				else Screen.SetBinLocation(Product.BinLocationName);
				Screen.SetBatchAttributesEnabled(AL.IsPMXManagedWarehouse && AL.Configuration.EnablePDCBatchAttributes);
				// A number selected on an earlier screen (another product's) is not this list's.
				AL.SelectedPDCSerialBatch = null;
				Screen.SetListDataSource(Batches);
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
		/// A listed batch number is selected; a new one is added with the values shown and selected,
		/// so that later changes of the fields go to it.
		/// </summary>
		public void OnBatchNumberScanned(string batchNumber, decimal quantity, string binLocationCode, string userField1, string userField2, string sscc, string batchNumber2, DateTime bestBeforeDate)
		{
			try
			{
				if (String.IsNullOrEmpty(batchNumber)) return;
				PDCSerialBatch batch = Batches.FirstOrDefault(b => b.SerialBatchNumber == batchNumber);
				if (batch == null)
				{
					// The quantity shown may still be the previous row's, so a new batch number takes
					// at most what is left of the good quantity.
					if (quantity > 0) quantity = Math.Min(quantity, Math.Max(0, Product.CompletedQuantity - Batches.Where(b => !b.IsQuantityRejected).Sum(b => b.Quantity)));
					if (!CheckValues(quantity, quantity, binLocationCode)) return;
					batch = new PDCSerialBatch { SerialBatchNumber = batchNumber, UI_RejectedString = "" };
					SetValues(batch, quantity, binLocationCode, userField1, userField2, sscc, batchNumber2, bestBeforeDate);
					Screen.AddBatchNumberItem(batch);
					// Its attributes are loaded at once, so that Done checks the required ones.
					Screen.SelectSerialBatchItem(batch);
					AL.GetBatchAttributesForSerialBatchItem();
					UpdateQuantityFields();
				}
				Screen.SelectSerialBatchItem(batch);
				Screen.ClearBatchNumberField();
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
				if (item == null) return;
				Screen.SetQuantity(item.Quantity);
				Screen.SetBinLocation(item.BinLocationName);
				Screen.SetUser1Text(item.UserField1Value);
				Screen.SetUser2Text(item.UserField2Value);
				Screen.SetSSCC(item.SSCC);
				Screen.SetBatch2Text(item.SerialBatchNumber2);
				if (item.BestBeforeDate > DateTime.MinValue) Screen.SetBestBeforeText(item.BestBeforeDate);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Gives the product its batch numbers once their required batch attributes are set; a
		/// mismatch of the quantities is only warned about, because the products screen checks it
		/// again.
		/// </summary>
		public void OnDonePressed()
		{
			try
			{
				Product.SerialBatchNumbers = Batches;
				if (!AL.ValidatePDCBatchAttributesForCurrentProduct()) return;
				if (AL.CheckProductsNeedSerialBatchAdjusting(Product))
					ShowWarningMessage("SerialBatchQuantityError", (Product.CompletedQuantity + Product.RejectedQuantity).ToString("N", AL.QuantityFormatInfo));
				AL.CollectPDCBinLocationsForCurrentProduct();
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
				Product.SerialBatchNumbers = OpenedBatches;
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
				if (AL.SelectedPDCSerialBatch == null)
				{
					ShowErrorMessage("YouShouldPickABatchNumberFirst");
					return;
				}
				if (Screen.RemoveBatchNumberItem(AL.SelectedPDCSerialBatch) == 0)
				{
					AL.SelectedPDCSerialBatch = null;
					Screen.ClearBatchQuantityField();
				}
				UpdateQuantityFields();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// An empty bin is valid; any other must be a bin of the product's warehouse.
		/// </summary>
		public bool OnBinLocationValidate(string binLocationCode)
		{
			try
			{
				if (String.IsNullOrEmpty(binLocationCode)) return true;
				if (AL.ValidateWarehouseBinLocation(binLocationCode, GetWarehouseCode())) return true;
				ShowErrorMessage(AL.GetBinLocationByCode(binLocationCode).BinLocationCode == null ? "BinLocationDoesNotExist" : "BinLocationsMustHaveSameWarehouse", binLocationCode);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
			return false;
		}

		public void OnBinLocationCFLClicked()
		{
			try
			{
				UI.NewSimpleChooserScreen(Screen, AL.GetBinLocationsByWarehouse(GetWarehouseCode()), Screen.GetBinLocation(), SimpleChooserKind.BinLocation, "BinLocation");
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public BinLocation GetBinLocationByCode(string binLocationCode)
		{
			return AL.GetBinLocationByCode(binLocationCode);
		}

		/// <summary>
		/// A change of the fields goes to the selected batch number; a refused value is shown back
		/// as it was.
		/// </summary>
		public void OnFieldValueChanged(string binLocationCode, decimal quantity, string userField1, string userField2, string sscc, string batchNumber2, DateTime bestBeforeDate)
		{
			try
			{
				PDCSerialBatch batch = AL.SelectedPDCSerialBatch;
				if (batch == null) return;
				if (!CheckValues(quantity, batch.IsQuantityRejected ? 0 : quantity - batch.Quantity, binLocationCode))
				{
					OnSetSelectedItem(batch);
					return;
				}
				SetValues(batch, quantity, binLocationCode, userField1, userField2, sscc, batchNumber2, bestBeforeDate);
				Screen.RefreshBatchNumberItem(batch);
				UpdateQuantityFields();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Adds a row of the selected batch number with no quantity yet, to put a part of it into
		/// another bin.
		/// </summary>
		public void OnSplitPressed()
		{
			try
			{
				PDCSerialBatch selected = AL.SelectedPDCSerialBatch;
				if (selected == null)
				{
					ShowErrorMessage("YouShouldPickABatchNumberFirst");
					return;
				}
				PDCSerialBatch batch = new PDCSerialBatch
				{
					SerialBatchNumber = selected.SerialBatchNumber, UserField1Value = selected.UserField1Value, UserField2Value = selected.UserField2Value,
					IsQuantityRejected = selected.IsQuantityRejected, UI_RejectedString = selected.UI_RejectedString
				};
				Screen.AddBatchNumberItem(batch);
				Screen.SelectSerialBatchItem(batch);
				UpdateQuantityFields();
				Screen.FocusOnBatchQuantityField();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Marks the selected row rejected, or good again within the product's good quantity.
		/// </summary>
		public void OnRejectedPressed()
		{
			try
			{
				PDCSerialBatch batch = AL.SelectedPDCSerialBatch;
				if (batch == null)
				{
					ShowErrorMessage("YouShouldPickABatchNumberFirst");
					return;
				}
				if (batch.IsQuantityRejected && !CheckValues(0, batch.Quantity, null)) return;
				batch.IsQuantityRejected = !batch.IsQuantityRejected;
				batch.UI_RejectedString = batch.IsQuantityRejected ? UI.TranslateText("Rejected") : "";
				Screen.RefreshBatchNumberItem(batch);
				UpdateQuantityFields();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public SerialShippingContainer GetSSCCByCode(string sscc)
		{
			try
			{
				return AL.GetSSCCByCode(sscc);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
			return null;
		}

		public void OnBatchAttributesPressed()
		{
			try
			{
				if (AL.SelectedPDCSerialBatch == null)
				{
					ShowErrorMessage("YouShouldPickABatchNumberFirst");
					return;
				}
				AL.GetBatchAttributesForSerialBatchItem();
				UI.NewBatchAttributesScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// A copy of the row, which the screens' edits leave as it is; shared with the serial numbers.
		/// </summary>
		internal static PDCSerialBatch CopyOf(PDCSerialBatch batch)
		{
			return new PDCSerialBatch
			{
				SerialBatchNumber = batch.SerialBatchNumber, SerialBatchNumber2 = batch.SerialBatchNumber2, Quantity = batch.Quantity, BinLocationName = batch.BinLocationName,
				IsQuantityRejected = batch.IsQuantityRejected, BestBeforeDate = batch.BestBeforeDate, SSCC = batch.SSCC, UserField1Value = batch.UserField1Value,
				UserField2Value = batch.UserField2Value, BatchAttributes = batch.BatchAttributes, UI_RejectedString = batch.UI_RejectedString, UI_TotalBatchQuantity = batch.UI_TotalBatchQuantity
			};
		}

		#region Private methods

		/// <summary>
		/// The quantity must not be negative, a good quantity must keep the good batch quantities
		/// within the product's, and the bin (outside a PMX-managed warehouse) must be valid.
		/// </summary>
		private bool CheckValues(decimal quantity, decimal goodChange, string binLocationCode)
		{
			if (quantity < 0)
			{
				ShowErrorMessage("QuantityMustBeNonNegative");
				return false;
			}
			if (Batches.Where(b => !b.IsQuantityRejected).Sum(b => b.Quantity) + goodChange > Product.CompletedQuantity)
			{
				ShowErrorMessage("QuantityExceedsBookedQuantity", Product.CompletedQuantity.ToString("N", AL.QuantityFormatInfo));
				return false;
			}
			return AL.IsPMXManagedWarehouse || OnBinLocationValidate(binLocationCode);
		}

		private void SetValues(PDCSerialBatch batch, decimal quantity, string binLocationCode, string userField1, string userField2, string sscc, string batchNumber2, DateTime bestBeforeDate)
		{
			batch.Quantity = AL.CurrentPDCBooking.IsPmxManagedWarehouse ? AL.RoundDecimalQuantity(quantity) : quantity;
			batch.BinLocationName = AL.IsPMXManagedWarehouse || String.IsNullOrEmpty(binLocationCode) ? null : binLocationCode;
			batch.UserField1Value = userField1;
			batch.UserField2Value = userField2;
			batch.SSCC = String.IsNullOrEmpty(sscc) ? null : sscc;
			batch.SerialBatchNumber2 = batchNumber2;
			batch.BestBeforeDate = bestBeforeDate;
		}

		/// <summary>
		/// Shows the good and rejected sums, and with each row the total of its batch number.
		/// </summary>
		private void UpdateQuantityFields()
		{
			foreach (PDCSerialBatch batch in Batches)
				batch.UI_TotalBatchQuantity = Batches.Where(b => b.SerialBatchNumber == batch.SerialBatchNumber).Sum(b => b.Quantity);
			Screen.UpdateQuantityFields(Batches.Where(b => !b.IsQuantityRejected).Sum(b => b.Quantity), Product.CompletedQuantity,
				Batches.Where(b => b.IsQuantityRejected).Sum(b => b.Quantity), Product.RejectedQuantity, Product.InventoryUoM);
		}

		/// <summary>
		/// The warehouse the product goes into, from the operation's planned product line.
		/// </summary>
		private string GetWarehouseCode()
		{
			using (PDCService pdcService = new PDCService()) return pdcService.Instance.GetWarehouseCodeForProduct(BLRequestCtx, AL.CurrentPDCBooking.ProductionOrderOperationID, Product.ProductCode);
		}

		#endregion
	}
}
