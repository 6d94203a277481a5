using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IProductBinLocationPickerAdvEvents: splits the good quantity of a
	/// product without serial or batch numbers over bins of its warehouse. Each bin goes to the
	/// product as a serial/batch row without a number, from which Done on the products screen
	/// collects the product's bin locations.
	/// </summary>
	public class ProductBinLocationPickerAdvEvents : EventsBase, IProductBinLocationPickerAdvEvents
	{
		protected new IProductBinLocationPickerAdvScreen Screen
		{
			get { return (IProductBinLocationPickerAdvScreen)base.Screen; }
		}

		private PDCProduct Product
		{
			get { return AL.SerialBatchPickerCurrentProduct; }
		}

		private List<PDCBinLocation> BinLocations { get; set; }

		public ProductBinLocationPickerAdvEvents(IProductBinLocationPickerAdvScreen screen)
			: base(screen)
		{
		}

		#region Form events

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				BinLocations = Product.SerialBatchNumbers.Select(b => new PDCBinLocation
				{
					BinLocation = AL.GetBinLocationByCode(b.BinLocationName).InternalNumber, BinLocationName = b.BinLocationName, Quantity = b.Quantity
				}).ToList();
				Screen.SetInformationTextBoxes(Product, AL.CurrentPDCBooking);
				Screen.SetBinLocation(Product.BinLocationName);
				Screen.SetListDataSource(BinLocations);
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
		/// Done: the bins must be of one warehouse; they become the product's, the first one its bin.
		/// </summary>
		public void OnProcessSelectedBinLocations()
		{
			try
			{
				if (!AL.CheckBinLocationsHaveSameWarehouse(BinLocations)) return;
				Product.SerialBatchNumbers = BinLocations.Select(b => new PDCSerialBatch { BinLocationName = b.BinLocationName, Quantity = b.Quantity }).ToList();
				if (BinLocations.Count > 0)
				{
					Product.BinLocation = BinLocations[0].BinLocation;
					Product.BinLocationName = BinLocations[0].BinLocationName;
				}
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
				if (AL.SelectedPDCBinLocation == null)
				{
					ShowErrorMessage("PleaseSelectAnEntryFirst");
					return;
				}
				Screen.RemoveBinLocationItem(AL.SelectedPDCBinLocation);
				UpdateQuantityFields();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSelectBinLocation(PDCBinLocation item)
		{
			try
			{
				AL.SelectedPDCBinLocation = item;
				if (item == null) return;
				Screen.SetBinLocation(item.BinLocationName);
				Screen.SetQuantityField(item.Quantity);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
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

		/// <summary>
		/// A listed bin is selected; a new one is added with the quantity shown and selected, so that
		/// a later change of the quantity goes to it.
		/// </summary>
		public void OnBinLocationScanned(string binLocationCode, decimal quantity)
		{
			try
			{
				if (String.IsNullOrEmpty(binLocationCode)) return;
				if (!OnBinLocationValidate(binLocationCode))
				{
					Screen.ClearBinLocationField();
					return;
				}
				PDCBinLocation binLocation = BinLocations.FirstOrDefault(b => b.BinLocationName == binLocationCode);
				if (binLocation == null)
				{
					if (quantity < 0)
					{
						ShowErrorMessage("QuantityMustBeNonNegative");
						return;
					}
					// The quantity shown may still be the previous bin's, so a new bin takes at most
					// what is left.
					quantity = Math.Min(quantity, Math.Max(0, Product.CompletedQuantity - BinLocations.Sum(b => b.Quantity)));
					binLocation = new PDCBinLocation { BinLocation = AL.GetBinLocationByCode(binLocationCode).InternalNumber, BinLocationName = binLocationCode, Quantity = quantity };
					Screen.AddBinLocationItem(binLocation);
					UpdateQuantityFields();
				}
				Screen.SelectBinLocation(binLocation);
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

		public void OnQuantityChanged(decimal quantity)
		{
			try
			{
				PDCBinLocation binLocation = AL.SelectedPDCBinLocation;
				if (binLocation == null) return;
				if (!CheckQuantity(quantity, quantity - binLocation.Quantity))
				{
					Screen.SetQuantityField(binLocation.Quantity);
					return;
				}
				binLocation.Quantity = quantity;
				UpdateQuantityFields();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#region Private methods

		/// <summary>
		/// The quantity must not be negative, and the change must keep the bins' sum within the
		/// product's good quantity.
		/// </summary>
		private bool CheckQuantity(decimal quantity, decimal change)
		{
			if (quantity < 0)
			{
				ShowErrorMessage("QuantityMustBeNonNegative");
				return false;
			}
			if (BinLocations.Sum(b => b.Quantity) + change > Product.CompletedQuantity)
			{
				ShowErrorMessage("QuantityExceedsBookedQuantity", Product.CompletedQuantity.ToString("N", AL.QuantityFormatInfo));
				return false;
			}
			return true;
		}

		private void UpdateQuantityFields()
		{
			Screen.UpdateQuantityFields((int)BinLocations.Sum(b => b.Quantity), (int)Product.CompletedQuantity, Product.InventoryUoM);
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
