namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Stop Job screen reports to its logic.
	/// </summary>
	public interface IStopJobEvents
	{
		void OnLoad();
		void OnUnload();
		void OnActivate();
		void OnTimeOut();
		void OnCancelPressed();
		/// <summary>
		/// Done hands over every field of the screen in one call; minutes is a whole number.
		/// </summary>
		void OnDoneClick(decimal quantity, decimal rejectedQuantity, bool isBookAndStay, int minutes, string binLocation, string comments, bool isCompleted);
		/// <summary>
		/// The pressed button arrives as an int.
		/// </summary>
		void OnCancelAnswered(int button);
		void OnOKansweredForWarningResultedUserQuery(string messageBoxId);
		bool OnBinLocationValidate(string binLocationCode);
		void CalculateJobStartDate(bool isSetupIncluded, decimal seconds, decimal quantity);
		void OnBinLocationCFLClicked();
		void OnCompletedChanged(bool isCompleted);
	}
}
