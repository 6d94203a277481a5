namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the QC Parameter Value screen reports to its logic.
	/// </summary>
	public interface IQCParameterValueEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnTimeOut();
		void OnModifyPressed();
		void OnCancelPressed();
		void OnFocusedChanged(object item);
		void OnSetNextPressed();
	}
}
