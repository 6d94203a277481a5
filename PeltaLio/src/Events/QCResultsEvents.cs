using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IQCResultsEvents: the parameters of the selected operation are
	/// measured and the checked quantity is saved as good, rejected or repairable.
	/// </summary>
	public class QCResultsEvents : EventsBase, IQCResultsEvents
	{
		protected new IQCResultsScreen Screen
		{
			get { return (IQCResultsScreen)base.Screen; }
		}

		/// <summary>
		/// The quantity to check and what earlier checks found good and rejected.
		/// </summary>
		private QCQuantities Quantities { get; set; }

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen</param>
		public QCResultsEvents(IQCResultsScreen screen)
			: base(screen)
		{
			//Keep a reference to the given screen for the parameter value screen
			AL.QCResultsScreen = screen;
		}

		#region IQCResultsEvents implementation

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();

				Screen.SetOperationField(AL.QCSelectedOperation);
				if (AL.QCIsInhouseMode)
				{
					Screen.SetWorkCenterField(AL.QCSelectedWorkCenter);
					Screen.SetEmployeeField(AL.QCSelectedEmployee);
				}
				else
				{
					Screen.SetSupplierField(AL.QCSelectedSupplier);
					Screen.SetDeliveryField(AL.QCSelectedDelivery);
				}

				using (PDCService proxy = new PDCService())
				{
					if (AL.QCIsInhouseMode)
						Quantities = proxy.Instance.GetQCQuantities(BLRequestCtx, AL.QCSelectedOperation.Code, AL.QCSelectedWorkCenter.Code, AL.QCSelectedEmployee.EmpNumber, null, 0);
					else
						Quantities = proxy.Instance.GetQCQuantities(BLRequestCtx, AL.QCSelectedOperation.Code, null, 0, AL.QCSelectedSupplier.Code, AL.QCSelectedDelivery.DocNumber);
				}
				Screen.SetQuantityField(Quantities.Total, Quantities.Ok, Quantities.Rejected);

				if (AL.QCOperationParameters == null)
					AL.QCOperationParameters = new List<OperationParameter>();
				Screen.SetUIFieldsInParameters(AL.QCOperationParameters);
				// The list's focus sets the selected parameter; an empty list leaves none.
				AL.QCSelectedParameter = null;
				Screen.SetListValues(AL.QCOperationParameters);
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
				//Destroy reference to screen
				AL.QCResultsScreen = null;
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

		public void OnButtonSetValuePressed()
		{
			try
			{
				if (AL.QCSelectedParameter == null)
				{
					ShowErrorMessage("YouShouldPickAParameterFirst");
					return;
				}
				UI.NewQCParameterValueScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnButtonGoodPressed(decimal quantity)
		{
			SaveResult(QCResult.Ok, quantity);
		}

		public void OnButtonRejectedPressed(decimal quantity)
		{
			SaveResult(QCResult.Rejected, quantity);
		}

		public void OnButtonRepairablePressed(decimal quantity)
		{
			SaveResult(QCResult.Repairable, quantity);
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

		public void OnSelecteParameterChanged(OperationParameter parameter)
		{
			try
			{
				AL.QCSelectedParameter = parameter;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#endregion

		/// <summary>
		/// Saves the checked quantity with the result and the parameter values, then goes back to
		/// the QC menu, which reloads the operations still to check.
		/// </summary>
		private void SaveResult(QCResult result, decimal quantity)
		{
			try
			{
				if (quantity < 0)
				{
					ShowErrorMessage("QuantityMustBeNonNegative");
					return;
				}
				decimal openQuantity = Quantities.Total - Quantities.Ok - Quantities.Rejected;
				if (quantity > openQuantity)
				{
					ShowErrorMessage("QuantityExceedsBookedQuantity", openQuantity);
					return;
				}
				OperationParameter missing = AL.QCOperationParameters.FirstOrDefault(p => p.Mandatory && string.IsNullOrEmpty(p.Value));
				if (missing != null)
				{
					ShowErrorMessage("ParameterInLineIsMandatory", missing.Line);
					return;
				}

				using (PDCService proxy = new PDCService())
				{
					if (AL.QCIsInhouseMode)
						proxy.Instance.SaveQCResult(BLRequestCtx, AL.Employee.EmpNumber, AL.QCSelectedOperation.Code, AL.QCSelectedWorkCenter.Code, AL.QCSelectedEmployee.EmpNumber, null, 0, result, quantity, AL.QCOperationParameters);
					else
						proxy.Instance.SaveQCResult(BLRequestCtx, AL.Employee.EmpNumber, AL.QCSelectedOperation.Code, null, 0, AL.QCSelectedSupplier.Code, AL.QCSelectedDelivery.DocNumber, result, quantity, AL.QCOperationParameters);
				}

				ShowInformationMessage("BookingFinishedSuccessfully");
				UI.GoBackToScreen(AL.QCMenuScreen);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}
	}
}
