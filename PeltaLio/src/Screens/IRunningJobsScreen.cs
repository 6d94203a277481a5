using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Running Jobs screen offers its events.
	/// </summary>
	public interface IRunningJobsScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IMessageBoxParent
	{
		void Logout(ILoginScreen loginScreen);
		void ClearOperationID();
		/// <summary>
		/// The row is named both by index and by operation ID, so a caller has to keep the two
		/// pointing at the same operation.
		/// </summary>
		void SelectOperation(bool select, int index, string operationID);
		void ClearOperation();
		void FocusOnOperation();
		void CloseScreen();
		void SetStartJobButtonEnabled(bool enabled);
		void SetListDataSource(List<Operation> dataSource);
	}
}
