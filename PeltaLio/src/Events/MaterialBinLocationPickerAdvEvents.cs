using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMaterialBinLocationPickerAdvEvents: spreads the quantity of a material
	/// without serial or batch numbers over bins of its warehouse, each within the stock there. The
	/// bins are kept as the material's serial/batch lines without a number.
	/// </summary>
	public class MaterialBinLocationPickerAdvEvents : EventsBase, IMaterialBinLocationPickerAdvEvents
	{
		protected new IMaterialBinLocationPickerAdvScreen Screen
		{
			get { return (IMaterialBinLocationPickerAdvScreen)base.Screen; }
		}

		private PDCMaterial Material
		{
			get { return AL.SerialBatchPickerCurrentMaterial; }
		}

		/// <summary>
		/// The rows of this picker, one per bin. Rows left at 0 are dropped when the picker is
		/// processed.
		/// </summary>
		private List<PDCBinLocation> BinLocations { get; set; }

		/// <summary>
		/// The material's stock per bin of its warehouse.
		/// </summary>
		private List<PDCBinLocation> Stock { get; set; }

		/// <summary>
		/// The material's quantity when the picker opened, which the bins may not exceed.
		/// </summary>
		private decimal TotalQuantity { get; set; }

		public MaterialBinLocationPickerAdvEvents(IMaterialBinLocationPickerAdvScreen screen)
			: base(screen)
		{
		}

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				Screen.SetInformationTextBoxes(Material, AL.CurrentPDCBooking);
				using (PDCService svc = new PDCService())
					Stock = svc.Instance.GetItemStockByBinLocation(BLRequestCtx, Material.ItemCode, Material.WarehouseCode);
				// Kept from opening. Processing with less lowers the material's quantity, so the
				// next opening caps at that lower value: opened with 10 and processed with 7, the
				// next cap is 7.
				TotalQuantity = Material.Quantity;
				// Only the lines without a number are bins of this picker. Numbered lines are left
				// as they are.
				BinLocations = Material.SerialBatchNumbers.Where(sb => String.IsNullOrEmpty(sb.SerialBatchNumber)).Select(sb => NewBinLocation(sb.BinLocationName, sb.Quantity)).ToList();
				// A material with one bin and no spread starts with that bin holding all its
				// quantity.
				if (BinLocations.Count == 0 && !String.IsNullOrEmpty(Material.BinLocationName))
					BinLocations.Add(NewBinLocation(Material.BinLocationName, Material.Quantity));
				// A bin selected in an earlier picker (another material's) is not this list's.
				AL.SelectedPDCBinLocation = null;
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

		public void OnProcessSelectedBinLocations()
		{
			try
			{
				if (AL.CurrentPDCBookingBookingMode != BookingMode.View)
				{
					if (!AL.CheckBinLocationsHaveSameWarehouse(BinLocations)) return;
					decimal selected = BinLocations.Sum(b => b.Quantity);
					if (selected > TotalQuantity)
					{
						ShowErrorMessage("QuantityExceedsBookedQuantity", MaterialsEvents.FormatQuantity(AL, TotalQuantity));
						return;
					}
					// Rows at 0 are dropped. All earlier number-less lines are replaced, and
					// numbered ones are kept.
					List<PDCBinLocation> used = BinLocations.Where(b => b.Quantity > 0).ToList();
					Material.SerialBatchNumbers.RemoveAll(sb => String.IsNullOrEmpty(sb.SerialBatchNumber));
					Material.SerialBatchNumbers.AddRange(used.Select(b => new PDCSerialBatch { Quantity = b.Quantity, BinLocationName = b.BinLocationName }));
					// The material shows its bin only while there is a single one.
					Material.BinLocation = used.Count == 1 ? used[0].BinLocation : 0;
					Material.BinLocationName = used.Count == 1 ? used[0].BinLocationName : null;
					// The quantity becomes the spread's sum: opened with 10 and spread as 4 and 3,
					// it is 7.
					Material.Quantity = selected;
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
				PDCBinLocation binLocation = AL.SelectedPDCBinLocation;
				// The selection is shared through AL, so it must belong to this list.
				if (binLocation == null || !BinLocations.Contains(binLocation))
				{
					ShowErrorMessage("PleaseSelectAnEntryFirst");
					return;
				}
				Screen.RemoveBinLocationItem(binLocation);
				BinLocations.Remove(binLocation);
				if (AL.SelectedPDCBinLocation == binLocation) AL.SelectedPDCBinLocation = null;
				Screen.ClearBinLocationField();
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
				// A bin already in the list is only selected, and the scanned quantity is then not
				// applied.
				PDCBinLocation binLocation = BinLocations.FirstOrDefault(b => b.BinLocationName == binLocationCode);
				if (binLocation == null)
				{
					// Example for the quantity below: total 10, rows holding 4 and bin stock 5
					// give min(5, 6) = 5. Rows already holding 12 give 0.
					binLocation = NewBinLocation(binLocationCode, 0);
					// The quantity field shows the selected row's quantity, so a new row then takes
					// what is still to spread, as far as the bin holds it.
					if (quantity <= 0 || AL.SelectedPDCBinLocation != null)
						quantity = Math.Min(binLocation.UI_AvailableQuantity, Math.Max(0, TotalQuantity - BinLocations.Sum(b => b.Quantity)));
					Screen.AddBinLocationItem(binLocation);
					if (!BinLocations.Contains(binLocation)) BinLocations.Add(binLocation);
					Screen.SelectBinLocation(binLocation);
					// A quantity above the bin's stock is refused here, and the new row stays at
					// 0.
					ChangeQuantity(binLocation, quantity);
				}
				else Screen.SelectBinLocation(binLocation);
				UpdateQuantityFields();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnQuantityChanged(decimal quantity)
		{
			try
			{
				if (AL.SelectedPDCBinLocation != null) ChangeQuantity(AL.SelectedPDCBinLocation, quantity);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#region Bin locations

		public void OnBinLocationCFLClicked()
		{
			try
			{
				MaterialsEvents.OpenBinLocationChooser(AL, Screen, Material.WarehouseCode, AL.SelectedPDCBinLocation?.BinLocationName);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public BinLocation GetBinLocationByCode(string binLocationCode)
		{
			try
			{
				return AL.GetBinLocationByCode(binLocationCode);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
				return new BinLocation();
			}
		}

		public bool OnBinLocationValidate(string binLocationCode)
		{
			try
			{
				return MaterialsEvents.ValidateBinLocation(AL, binLocationCode, Material.WarehouseCode);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
				return false;
			}
		}

		#endregion

		private PDCBinLocation NewBinLocation(string binLocationCode, decimal quantity)
		{
			// A bin without stock of the material gets 0 available, so any positive quantity for
			// it is refused.
			PDCBinLocation stock = Stock.FirstOrDefault(b => b.BinLocationName == binLocationCode);
			return new PDCBinLocation
			{
				BinLocation = AL.GetBinLocationByCode(binLocationCode).InternalNumber, BinLocationName = binLocationCode, Quantity = quantity,
				UI_AvailableQuantity = stock != null ? stock.UI_AvailableQuantity : 0
			};
		}

		/// <summary>
		/// A bin gives no more than its stock.
		/// </summary>
		private void ChangeQuantity(PDCBinLocation binLocation, decimal quantity)
		{
			// An unchanged quantity skips the checks, so showing a row's own value raises no
			// message.
			if (quantity == binLocation.Quantity) return;
			if (quantity < 0) ShowErrorMessage("QuantityMustBeNonNegative");
			else if (quantity > binLocation.UI_AvailableQuantity) ShowErrorMessage("BookedQuantityExceedsAvailableQuantity", MaterialsEvents.FormatQuantity(AL, binLocation.UI_AvailableQuantity));
			else
			{
				binLocation.Quantity = MaterialsEvents.RoundQuantity(AL, quantity);
				UpdateQuantityFields();
			}
			// The field always ends on the stored quantity, so a refused entry is replaced.
			Screen.SetQuantityField(binLocation.Quantity);
		}

		private void UpdateQuantityFields()
		{
			Screen.UpdateQuantityFields((int)BinLocations.Sum(b => b.Quantity), (int)TotalQuantity, Material.InventoryUoM);
		}
	}
}
