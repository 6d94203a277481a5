using System;
using System.Collections.Generic;
using System.Linq;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;
using AppLogicBaseCustomization;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IQCMenuEvents.
	/// </summary>
	public class QCMenuEvents : EventsBase, IQCMenuEvents
	{
		/// <summary>
		/// Exposed under the name "SelectedItem"; kept in step with the list focus by
		/// OnFocusedChanged, which leaves it null when the focused item is not an OperationToQC.
		/// </summary>
		[CustomExposedProperty("SelectedItem")]
		private OperationToQC SelectedOperation { get; set; }

		protected IQCMenuScreen Screen
		{
			get { return (IQCMenuScreen)base.Screen; }
		}

		/// <summary>
		/// Operations that require to be QCed.
		/// </summary>
		private List<OperationToQC> OperationsToQC { get; set; }

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen</param>
		public QCMenuEvents(IQCMenuScreen screen)
			: base(screen)
		{
			//Keep a reference to the given screen for future use from the app logic
			AL.QCMenuScreen = screen;
		}

		#region IQCMenuEvents implementations

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public override void OnUnload()
		{
			try
			{
				base.OnUnload();
				//Destroy reference to screen
				AL.QCMenuScreen = null;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnActivate()
		{
			try
			{
				//Refresh the list to be sure that the operations store is up-to-date
				RefreshList();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Called on every activation as well as on reload, so returning from the results screen
		/// always shows the current server state rather than a cached list.
		/// </summary>
		private void RefreshList()
		{
			//Grab operations to QC
			using (PDCService proxy = new PDCService())
			{
				OperationsToQC = proxy.Instance.QueryOperationsToQC(BLRequestCtx);
			}

			//Show operations
			Screen.ShowOrHideList(OperationsToQC);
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

		public void OnInHousePressed()
		{
			//Display the operation selection screen
			try
			{
				UI.NewQCoperationSelectionScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnOutSourcedPressed()
		{
			//Display the operation selection screen (qcoutsourceoperationselectionscreen)
			try
			{
				UI.NewQCOutsourcedOperationSelectionScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Cancel and close the screen.
		/// </summary>
		public void OnCancelPressed()
		{
			try
			{
				// Clearing the employee here means the login screen starts without an inspector on
				// the next visit.
				AL.Employee = null;
				Screen.Close();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Called when an operation is selected in our or another list.
		/// </summary>
		/// <param name="operationToQC">selected operation to QC</param>
		public void OnOperationSelected(OperationToQC operationToQC)
		{
			//Grab screen and proxy
			try
			{
				//Operation must be given...
				if (operationToQC == null)
				{
					ShowErrorMessage("PleaseSelectAnOperationFirst");
					return;
				}

				//Figure out details about the operation and related entities depending on the in-house or outsourced mode
				using (PDCService proxy = new PDCService())
				{
					// The operation key is built as
					// "<ProductionOrderDocEntry>-<ProductionOrderOperationLineNum>", e.g. entry
					// 120 and line 3 give "120-3".
					AL.QCSelectedOperation = proxy.Instance.GetOperationByIDQC(BLRequestCtx, operationToQC.ProductionOrderDocEntry + "-" + operationToQC.ProductionOrderOperationLineNum);

					// Only one branch's AL fields are written per selection; the other mode's
					// fields keep whatever a previous selection left in them.
					if (operationToQC.IsInhouse == true)
					{
						AL.QCSelectedWorkCenter = proxy.Instance.GetWorkCenterByWorkCenterCode(BLRequestCtx, operationToQC.WorkCenterCode);
						// Depends on QCSelectedOperation fetched just above, so the operation
						// lookup must stay first.
						AL.QCSelectedEmployee = proxy.Instance.GetEmployeeDetailsForOperation(BLRequestCtx, operationToQC.EmployeeId.ToString(), AL.QCSelectedOperation.Code);
					}
					else
					{
						AL.QCSelectedSupplier = proxy.Instance.GetSupplierBySupplierCodeAndOperationID(BLRequestCtx, operationToQC.SupplierCode, AL.QCSelectedOperation.Code);
						// Needs QCSelectedSupplier from the previous line for its supplier code,
						// so these two calls cannot be swapped.
						AL.QCSelectedDelivery = proxy.Instance.GetDeliveryByNumberSupplierCodeAndOperationID(BLRequestCtx, operationToQC.DeliveryDocNum, AL.QCSelectedOperation.Code, AL.QCSelectedSupplier.Code);
					}

					// Set only after every lookup succeeded; if a lookup throws, the mode flag and
					// parameters keep their earlier values and the results screen is not opened.
					AL.QCIsInhouseMode = operationToQC.IsInhouse;
					AL.QCOperationParameters = proxy.Instance.QueryOperationParameters(BLRequestCtx, AL.QCSelectedOperation.Code);
				}

				//Go the the QC results screen
				UI.NewQCResultsScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Reloads the list of operations to QC.
		/// </summary>
		public void OnReloadPressed()
		{
			//Reload list
			try
			{
				RefreshList();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Called when an item is selected, this implementation is only used to refresh properties that refer to it.
		/// </summary>
		/// <param name="item"></param>
		public void OnFocusedChanged(object item)
		{
			try
			{
				SelectedOperation = item as OperationToQC;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#endregion
	}
}
