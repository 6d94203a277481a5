using System;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IBatchAttributePickerEvents: the value of the selected batch attribute,
	/// typed or picked from its valid values.
	/// </summary>
	public class BatchAttributePickerEvents : EventsBase, IBatchAttributePickerEvents
	{
		protected new IBatchAttributePickerScreen Screen
		{
			get { return (IBatchAttributePickerScreen)base.Screen; }
		}

		private BatchAttribute Attribute
		{
			get { return AL.SelectedBatchAttribute; }
		}

		public BatchAttributePickerEvents(IBatchAttributePickerScreen screen)
			: base(screen)
		{
		}

		#region Form events

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				Screen.SetInformationTextBoxes(AL.CurrentPDCBooking);
				Screen.SetItemText(AL.SerialBatchPickerCurrentProduct);
				Screen.SetUoMText(AL.SerialBatchPickerCurrentProduct.InventoryUoM);
				Screen.SetBatchNumber(AL.SelectedPDCSerialBatch.SerialBatchNumber);
				Screen.SetQuantity(AL.SelectedPDCSerialBatch.Quantity);
				Screen.SetAttributeName(Attribute.AttributeName);
				Screen.SetIsRequired(Attribute.IsRequired);
				// Set reads this value, so a value picked for another attribute must not carry
				// over. With no row picked, Set finds no value.
				AL.SelectedBatchAttributeValidValue = null;
				if (Attribute.ValidValues != null && Attribute.ValidValues.Count > 0)
				{
					Screen.SetListDataSource(Attribute.ValidValues);
					// The screen cannot show a focus on no value, so the list keeps its first one
					// when the attribute's value is not among them.
					BatchAttributeValidValue current = Attribute.ValidValues.FirstOrDefault(v => v.Value == Attribute.StringValue);
					if (current != null) Screen.SetSelectedListItem(current);
				}
				else Screen.SetAttributeValue(!Attribute.HasValue ? null : GetValue(), Attribute.WMSAttributeConvertor);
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
		/// Keeps the value in the attribute's field of its type; a required attribute must get one.
		/// </summary>
		public void OnSetPressed()
		{
			try
			{
				object value = Attribute.ValidValues != null && Attribute.ValidValues.Count > 0
					? (AL.SelectedBatchAttributeValidValue == null ? null : AL.SelectedBatchAttributeValidValue.Value)
					: Screen.GetAttributeValue();
				// An empty string counts as no value, the same as null.
				if (value == null || value as string == "")
				{
					if (Attribute.IsRequired)
					{
						ShowErrorMessage("BatchAttributeValueNotSet", Attribute.AttributeName);
						return;
					}
					// Only HasValue is cleared; the typed value fields keep their old contents.
					Attribute.HasValue = false;
					Attribute.UI_DisplayedAttributeValue = null;
				}
				else
				{
					switch (Attribute.WMSAttributeConvertor)
					{
						case BatchAttributeTypeWMSConvertor.Date:
							// The cast throws unless the value is a boxed DateTime; the exception
							// is handled and the screen stays open.
							Attribute.DateTimeValue = (DateTime)value;
							break;
						case BatchAttributeTypeWMSConvertor.Double:
							// Convert throws on text that is not a number, so the screen stays
							// open.
							Attribute.DoubleValue = Convert.ToDouble(value);
							break;
						case BatchAttributeTypeWMSConvertor.Integer:
							// A fractional value rounds to the nearest even number, e.g. 2.5
							// becomes 2. A value beyond the int range throws.
							Attribute.IntValue = Convert.ToInt32(value);
							break;
						default:
							Attribute.StringValue = Convert.ToString(value);
							break;
					}
					Attribute.HasValue = true;
					// Dates are shown in the short format of the current culture.
					Attribute.UI_DisplayedAttributeValue = value is DateTime ? ((DateTime)value).ToShortDateString() : Convert.ToString(value);
				}
				Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSetSelectedItem(BatchAttributeValidValue selectedItem)
		{
			AL.SelectedBatchAttributeValidValue = selectedItem;
		}

		#region Private methods

		private object GetValue()
		{
			switch (Attribute.WMSAttributeConvertor)
			{
				case BatchAttributeTypeWMSConvertor.Date:
					return Attribute.DateTimeValue;
				case BatchAttributeTypeWMSConvertor.Double:
					return Attribute.DoubleValue;
				case BatchAttributeTypeWMSConvertor.Integer:
					return Attribute.IntValue;
				default:
					return Attribute.StringValue;
			}
		}

		#endregion
	}
}
