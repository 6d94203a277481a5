using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the QC Parameter Value screen offers its events.
	/// </summary>
	public interface IQCParameterValueScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void SetOperationField(Operation operation);
		void SetParameterField(OperationParameter parameter);
		void CloseScreen();
		/// <summary>
		/// The value is a string for every parameter type; GetValue and GetText both need the type
		/// passed in again.
		/// </summary>
		void SetValue(string value, OperationParameterType type, List<OperationParameterValidValue> validValues);
		string GetValue(OperationParameterType type);
		string GetText(OperationParameterType type);
	}
}
