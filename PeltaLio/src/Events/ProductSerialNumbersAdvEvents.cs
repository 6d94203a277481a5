using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IProductSerialNumbersAdvEvents: the serial numbers of the product chosen
	/// on the products screen, each with its bin and user fields. The list and its rows are copies,
	/// so Cancel drops the changes.
	/// </summary>
	public class ProductSerialNumbersAdvEvents : EventsBase, IProductSerialNumbersAdvEvents
	{
		protected new IProductSerialNumbersAdvScreen Screen
		{
			get { return (IProductSerialNumbersAdvScreen)base.Screen; }
		}

		private PDCProduct Product
		{
			get { return AL.SerialBatchPickerCurrentProduct; }
		}

		private List<PDCSerialBatch> SerialNumbers { get; set; }

		public ProductSerialNumbersAdvEvents(IProductSerialNumbersAdvScreen screen)
			: base(screen)
		{
		}

		#region Form events

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				SerialNumbers = Product.SerialBatchNumbers.Select(ProductBatchNumbersAdvEvents.CopyOf).ToList();
				Screen.SetInformationTextBoxes(AL.CurrentPDCBooking);
				Screen.SetItemText(Product);
				Screen.SetUoMText(Product.InventoryUoM);
				Screen.SetBinLocation(Product.BinLocationName);
				// A number selected on an earlier screen (another product's) is not this list's.
				AL.SelectedPDCSerialBatch = null;
				Screen.SetListDataSource(SerialNumbers);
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
		/// A new serial number is added as good, with the bin and user fields shown, while numbers
		/// are missing; scanning a listed one again removes it.
		/// </summary>
		public void OnSerialNumberScanned(string serialNumber, string binLocationCode, string userField1, string userField2)
		{
			try
			{
				if (String.IsNullOrEmpty(serialNumber)) return;
				PDCSerialBatch serial = SerialNumbers.FirstOrDefault(s => s.SerialBatchNumber == serialNumber);
				int total = (int)Product.CompletedQuantity + (int)Product.RejectedQuantity;
				if (serial != null)
				{
					Screen.RemoveSerialNumberItem(serial);
					ShowInformationMessage("SerialNumberRemoved", serialNumber);
				}
				else if (SerialNumbers.Count >= total)
				{
					ShowErrorMessage("QuantityExceedsBookedQuantity", total);
				}
				else if (OnBinLocationValidate(binLocationCode))
				{
					Screen.AddSerialNumberItem(new PDCSerialBatch
					{
						SerialBatchNumber = serialNumber, Quantity = 1, BinLocationName = String.IsNullOrEmpty(binLocationCode) ? null : binLocationCode,
						UserField1Value = userField1, UserField2Value = userField2
					});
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
		/// Gives the product its serial numbers; missing numbers are only warned about, because the
		/// products screen checks them again.
		/// </summary>
		public void OnDonePressed()
		{
			try
			{
				Product.SerialBatchNumbers = SerialNumbers;
				if (AL.CheckProductsNeedSerialBatchAdjusting(Product))
					ShowWarningMessage("SerialBatchQuantityError", (int)Product.CompletedQuantity + (int)Product.RejectedQuantity);
				AL.CollectPDCBinLocationsForCurrentProduct();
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
					ShowErrorMessage("YouShouldPickASerialNumberFirst");
					return;
				}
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
			try
			{
				AL.SelectedPDCSerialBatch = item;
				if (item == null) return;
				Screen.SetBinLocation(item.BinLocationName);
				Screen.SetUser1Text(item.UserField1Value);
				Screen.SetUser2Text(item.UserField2Value);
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

		/// <summary>
		/// Marks the selected serial number rejected, or good again, within the product's quantities.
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
				int total = (int)(serial.IsQuantityRejected ? Product.CompletedQuantity : Product.RejectedQuantity);
				if (SerialNumbers.Count(s => s.IsQuantityRejected != serial.IsQuantityRejected) >= total)
				{
					ShowErrorMessage("QuantityExceedsBookedQuantity", total);
					return;
				}
				serial.IsQuantityRejected = !serial.IsQuantityRejected;
				serial.UI_RejectedString = serial.IsQuantityRejected ? UI.TranslateText("Rejected") : "";
				Screen.RefreshSerialNumberItem(serial);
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
		/// A change of the bin or user fields goes to the selected serial number; with none selected
		/// the fields are kept for the next scans.
		/// </summary>
		public void OnFieldValueChanged(string binLocationCode, string userField1, string userField2)
		{
			try
			{
				PDCSerialBatch serial = AL.SelectedPDCSerialBatch;
				if (serial == null) return;
				if (!OnBinLocationValidate(binLocationCode))
				{
					Screen.SetBinLocation(serial.BinLocationName);
					return;
				}
				serial.BinLocationName = String.IsNullOrEmpty(binLocationCode) ? null : binLocationCode;
				serial.UserField1Value = userField1;
				serial.UserField2Value = userField2;
				Screen.RefreshSerialNumberItem(serial);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#region Private methods

		private void UpdateQuantityFields()
		{
			int rejected = SerialNumbers.Count(s => s.IsQuantityRejected);
			Screen.UpdateQuantityFields(SerialNumbers.Count - rejected, (int)Product.CompletedQuantity, rejected, (int)Product.RejectedQuantity, Product.InventoryUoM);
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
