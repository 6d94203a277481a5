namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Job Confirmation screen reports to its logic.
	/// </summary>
	public interface IJobConfirmationEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		void OnDonePressed();
		void OnRejectPressed();
		void OnCancelPressed();
		void OnStartJobPart(int button);
		void OnApprovePressed();
	}
}
