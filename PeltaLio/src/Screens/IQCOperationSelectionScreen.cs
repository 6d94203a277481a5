using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the QC Operation Selection screen offers its events.
	/// </summary>
	public interface IQCOperationSelectionScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		/// <summary>
		/// Operation, employee and work center each have a clear, focus and fill call, and a field
		/// is filled with the whole object, not a code.
		/// </summary>
		void ClearOperationField();
		void FocusOnOperationField();
		void FillOperation(Operation operation);
		void ClearEmployeeField();
		void FocusOnEmployeeField();
		void FillEmployee(Employee employee);
		void ClearWorkCenterField();
		void FocusOnWorkCenterField();
		void FillWorkCenter(WorkCenter workCenter);
		void CloseScreen();
		void SetEmployeeNames(List<Employee> employees);
	}
}
