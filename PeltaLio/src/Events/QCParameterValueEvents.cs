using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IQCParameterValueEvents: the value of the selected QC parameter is
	/// set here and shown on the QC results screen; it is saved with the result.
	/// </summary>
	public class QCParameterValueEvents : EventsBase, IQCParameterValueEvents
	{
		protected new IQCParameterValueScreen Screen
		{
			get { return (IQCParameterValueScreen)base.Screen; }
		}

		/// <summary>
		/// The focused valid value, kept only for customization.
		/// </summary>
		private OperationParameterValidValue FocusedValidValue { get; set; }

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen</param>
		public QCParameterValueEvents(IQCParameterValueScreen screen)
			: base(screen)
		{
		}

		#region IQCParameterValueEvents implementation

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				Screen.SetOperationField(AL.QCSelectedOperation);
				ShowParameter(AL.QCSelectedParameter);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnActivate()
		{
		}

		public override void OnUnload()
		{
			try
			{
				base.OnUnload();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public override void OnTimeOut()
		{
			try
			{
				AL.QCTimeOut();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnModifyPressed()
		{
			try
			{
				if (StoreValue())
					Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Stores the value and goes on with the next parameter; after the last one the screen
		/// closes.
		/// </summary>
		public void OnSetNextPressed()
		{
			try
			{
				if (!StoreValue())
					return;
				int next = AL.QCOperationParameters.IndexOf(AL.QCSelectedParameter) + 1;
				if (next >= AL.QCOperationParameters.Count)
				{
					Screen.CloseScreen();
					return;
				}
				AL.QCSelectedParameter = AL.QCOperationParameters[next];
				if (AL.QCResultsScreen != null)
					AL.QCResultsScreen.SetFocusedParameter(AL.QCSelectedParameter);
				ShowParameter(AL.QCSelectedParameter);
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

		public void OnFocusedChanged(object item)
		{
			try
			{
				FocusedValidValue = item as OperationParameterValidValue;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#endregion

		private void ShowParameter(OperationParameter parameter)
		{
			Screen.SetParameterField(parameter);
			Screen.SetValue(parameter.Value, parameter.Type, parameter.ValidValues);
		}

		/// <summary>
		/// Takes the entered value into the selected parameter and shows it on the results
		/// screen; text that does not read as a value is refused, and a mandatory parameter refuses
		/// an empty value.
		/// </summary>
		private bool StoreValue()
		{
			OperationParameter parameter = AL.QCSelectedParameter;
			string value = Screen.GetValue(parameter.Type);
			if (value == null && !string.IsNullOrWhiteSpace(Screen.GetText(parameter.Type)))
			{
				ShowErrorMessage("PDCBookingValidationFailed");
				return false;
			}
			if (parameter.Mandatory && string.IsNullOrEmpty(value))
			{
				ShowErrorMessage("ParameterInLineIsMandatory", parameter.Line);
				return false;
			}
			parameter.Value = value;
			parameter.IsProcessed = true;
			if (AL.QCResultsScreen != null)
				AL.QCResultsScreen.RefreshParameter(parameter);
			return true;
		}
	}
}
