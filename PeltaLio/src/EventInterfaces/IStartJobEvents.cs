using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Start Job screen reports to its logic.
	/// </summary>
	public interface IStartJobEvents
	{
		void OnLoad();
		void OnUnload();
		void OnOperationIDScanned(string operationID);
		void OnLogout();
		void OnTimeOut();
		void OnClearAllFields();
		void OnStartSetupPressed();
		void OnStartjobPressed();
		void OnWorkCenterScanned(string workCenterCode);
		void OnWorkCenterCFLClicked();
		/// <summary>
		/// Co-workers arrive either as chosen employees or, when scanned, as a bare count.
		/// </summary>
		void OnCoWorkersSelected(List<Employee> employees);
		void OnApprovePressed();
		void OnOKAnsweredForUserQueryWarningResponse(string messageBoxId);
		/// <summary>
		/// Only a number; no employees are named.
		/// </summary>
		void OnCoWorkersScanned(int numberOfCoWorkers);
		void OnCoWorkerCFLClicked();
	}
}
