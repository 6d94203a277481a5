using System;
using System.Drawing;
using BXMobileClientFramework.Utilities;
using BXPPSMobilePDCData;
using VelviVan;

namespace PeltaLio.UIDataClasses
{
	/// <summary>
	/// One row of the running jobs list: a running operation with the texts the list shows. The
	/// property names are the DataFields of the list's value elements.
	/// </summary>
	public class RunningJobsOperation
	{
		public Operation Operation { get; private set; }
		public string ScannedOperationID { get; private set; }
		/// <summary>
		/// No picture per booking type is available to the logic, so the list shows none.
		/// </summary>
		public Bitmap PDCBookingTypeImage { get; private set; }
		public string PDCBookingTypeTranslated { get; private set; }
		public string OperationInfo { get; private set; }
		public string ProductInfo { get; private set; }
		public DateTime LastPDCBookingDate { get; private set; }
		public TimeSpan LastPDCBookingTime { get; private set; }
		public string QuantityInfo { get; private set; }
		public string LastPDCBookingTranslated { get; private set; }

		public static RunningJobsOperation Create(Operation operation)
		{
			RunningJobsOperation result = new RunningJobsOperation();
			result.Operation = operation;
			result.ScannedOperationID = operation.ScannedOperationID;
			result.PDCBookingTypeTranslated = GetBookingTypeText(operation.LastPDCBookingCode);
			result.OperationInfo = Utility.AddDetailsToText(operation.ScannedOperationID, operation.OperationCode + " - " + operation.OperationName);
			result.ProductInfo = "#" + Utility.ToUIString(operation.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(operation.MainProductCode, operation.MainProductName);
			result.LastPDCBookingDate = operation.LastPDCBookingDate;
			result.LastPDCBookingTime = operation.LastPDCBookingTime;
			result.QuantityInfo = L.RunningJobsQuantityInfoFormat(Utility.ToUIString(operation.OpenQuantity, Types.Quantity), Utility.ToUIString(operation.PlannedQuantity, Types.Quantity), operation.LastPDCBookingWorkCenter);
			result.LastPDCBookingTranslated = GetBookingCodeText(operation.LastPDCBookingCode);
			return result;
		}

		/// <summary>
		/// The booking code's text; the switch names each value once, since some codes have two
		/// names.
		/// </summary>
		private static string GetBookingCodeText(PDCPostingCodes code)
		{
			switch (code)
			{
				case PDCPostingCodes.None: return L.PDCBookingCodeNone;
				case PDCPostingCodes.StartSetup: return L.PDCBookingCodeStartSetup;
				case PDCPostingCodes.PartialSetup: return L.PDCBookingCodePartialSetup;
				case PDCPostingCodes.CompletedSetup: return L.PDCBookingCodeCompletedSetup;
				case PDCPostingCodes.StartJob: return L.PDCBookingCodeStartJob;
				case PDCPostingCodes.PartialJob: return L.PDCBookingCodePartialJob;
				case PDCPostingCodes.CompletedJob: return L.PDCBookingCodeCompletedJob;
				case PDCPostingCodes.StartTeardown: return L.PDCBookingCodeStartTeardown;
				case PDCPostingCodes.PartialTeardown: return L.PDCBookingCodePartialTeardown;
				case PDCPostingCodes.CompletedTeardown: return L.PDCBookingCodeCompletedTeardown;
				case PDCPostingCodes.Close: return L.PDCBookingCodeClose;
				case PDCPostingCodes.Problem: return L.PDCBookingCodeProblem;
				case PDCPostingCodes.BreakJob: return L.PDCBookingCodeBreakJob;
				case PDCPostingCodes.BreakSetup: return L.PDCBookingCodeBreakSetup;
				case PDCPostingCodes.BreakTeardown: return L.PDCBookingCodeBreakTeardown;
				case PDCPostingCodes.ResumeJob: return L.PDCBookingCodeResumeJob;
				case PDCPostingCodes.ResumeSetup: return L.PDCBookingCodeResumeSetup;
				case PDCPostingCodes.ResumeTeardown: return L.PDCBookingCodeResumeTeardown;
				case PDCPostingCodes.StartTravel: return L.PDCBookingCodeTravel;
				default: return code.ToString();
			}
		}

		/// <summary>
		/// Setup and travel bookings have their own type; every other booking is a job.
		/// </summary>
		private static string GetBookingTypeText(PDCPostingCodes code)
		{
			switch (code)
			{
				case PDCPostingCodes.StartSetup:
				case PDCPostingCodes.PartialSetup:
				case PDCPostingCodes.CompletedSetup:
				case PDCPostingCodes.BreakSetup:
				case PDCPostingCodes.ResumeSetup:
					return L.PDCBookingTypeSetup;
				case PDCPostingCodes.StartTravel:
					return L.PDCBookingTypeTravel;
				default:
					return L.PDCBookingTypeJob;
			}
		}
	}
}
