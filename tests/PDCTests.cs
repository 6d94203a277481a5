using System;
using System.Linq;
using BXMobileClientFramework.Controls;
using BXPPSMobilePDCClient.Screens;
using BXPPSMobilePDCData;
using NUnit.Framework;
using PDCServer;
using PeltaLio.UIDataClasses;

namespace Tests
{
    /// <summary>
    /// PDC jobs behind the licence check: start, running jobs, stop, job confirmation, approve. The
    /// product and material screens are other jobs' and are skipped here (legacy set, skip flags).
    /// </summary>
    public class PDCTests : ClientTest
    {
        /// <summary>
        /// Runs on the legacy screen set, which the class summary takes as given.
        /// </summary>
        protected override bool Legacy => true;

        /// <summary>
        /// With the product, by-product and material screens skipped, a stop goes straight from the
        /// stop screen to the job confirmation.
        /// </summary>
        protected override void Seed(PDCData data)
        {
            data.Configuration.PDCSkipProductSerialBatchQuantitiesScreen = true;
            data.Configuration.PDCSkipByProductQuantitiesScreen = true;
            data.Configuration.PDCSkipMaterialQuantitiesScreen = true;
        }

        /// <summary>
        /// Ends on the running jobs screen, with the one new Start job booking stored for the
        /// employee.
        /// </summary>
        private void StartJob(string employeeID, string operationID)
        {
            LoginToPDC(employeeID);
            Type("TextOperation", operationID);
            Click("ButtonStartJob");
            Click("ButtonDone");
            ActiveAs<RunningJobsScreen>();
        }

        /// <summary>
        /// Keeps the order of Data.Bookings, so an index is that employee's n-th booking: [0] the
        /// start, [1] the next one.
        /// </summary>
        private PDCBooking[] BookingsOf(int employee) => Data.Bookings.Where(b => b.EmployeeID == employee).ToArray();

        [Test]
        public void LoginFromTheMainMenuIsRefusedForWantOfALicence()
        {
            // The menu handler is invoked directly. Both the PDC and the simple PDC entry must
            // stop at the licence check and stay on the login screen.
            Invoke(Active, "ButtonPDC_Click", null, EventArgs.Empty);
            Type("TextEmployeeID", "E9999");
            // An unknown employee is refused while the ID is typed, before any licence check.
            Assert.That(LastMessage, Is.EqualTo("No employee found for ID 'E9999'."));
            Type("TextEmployeeID", "E1001");
            Click("ButtonLogin");
            Assert.That(LastMessage, Is.EqualTo("No PDC licence available."));
            ActiveAs<LoginScreen>();

            Click("ButtonMainMenu");
            Invoke(Active, "ButtonSimplePDC_Click", null, EventArgs.Empty);
            Type("TextEmployeeID", "E1002");
            Click("ButtonLogin");
            Assert.That(LastMessage, Is.EqualTo("No PDC licence available."));
            ActiveAs<LoginScreen>();
        }

        [Test]
        public void AJobIsStartedBookedInPartsAndCompleted()
        {
            StartJob("E1001", "OP1001");
            Assert.That(Rows<RunningJobsOperation>("DataOperations").Single().QuantityInfo, Does.StartWith("WC-SAW1: 10"));

            // The only running job is selected; Done And Stay books a part and comes back for the rest.
            Click("ButtonPartial");
            Type("TextQuantity", "3");
            Type("TextRejectedQuantity", "1");
            Type("TextComments", "Blade changed");
            Click("ButtonDoneAndStay");
            ActiveAs<StopJobScreen>();
            // Index 1 is the partial booking, since the start is index 0.
            Assert.That(LastMessage, Does.Contain("'" + BookingsOf(1001)[1].Code + "' has been created"));
            // Done And Stay clears the quantity for the next part of the same job.
            Assert.That(Field<BxLabelledTextBox>(Active, "TextQuantity").Value, Is.EqualTo(0m));
            Click("ButtonCancel");
            Click("Button1");

            Click("ButtonStop");
            Type("TextQuantity", "6");
            Field<BxLabelledCheckBox>(Active, "CheckCompleted").Value = true;
            Click("ButtonOK");
            ActiveAs<JobConfirmationScreen>();
            Click("ButtonDone");
            ActiveAs<RunningJobsScreen>();
            // The completed job leaves the running list.
            Assert.That(Rows<RunningJobsOperation>("DataOperations"), Is.Empty);

            PDCBooking[] bookings = BookingsOf(1001);
            Assert.That(bookings.Select(b => b.PDCBookingCode), Is.EqualTo(new[] { PDCPostingCodes.StartJob, PDCPostingCodes.PartialJob, PDCPostingCodes.CompletedJob }));
            Assert.That(bookings.Select(b => b.WorkCenterCode).Distinct(), Is.EqualTo(new[] { "WC-SAW1" }));
            // Durations: the operation's 60 s per piece.
            Assert.That((bookings[1].CompletedQuantity, bookings[1].RejectedQuantity, bookings[1].Comment, bookings[1].PersonDuration), Is.EqualTo((3m, 1m, "Blade changed", 240m)));
            // Durations come from 60 s per piece, and rejected pieces count: the partial gives (3
            // + 1) × 60 = 240 and the completion gives 6 × 60 = 360, for both person and machine.
            Assert.That((bookings[2].CompletedQuantity, bookings[2].IsJobCompleted, bookings[2].PersonDuration, bookings[2].MachineDuration), Is.EqualTo((6m, true, 360m, 360m)));
            // Only good pieces reach the operation: 3 + 6 = 9, and the rejected piece is not
            // added.
            Assert.That(Data.Operations.Single(o => o.Code == "501-1").CompletedQuantity, Is.EqualTo(9m));
        }

        [Test]
        public void FinishingASetupStartsTheJobWhenAsked()
        {
            LoginToPDC("E1001");
            Type("TextOperation", "OP1002");
            Click("ButtonStartSetup");
            Assert.That(Rows<RunningJobsOperation>("DataOperations").Single().PDCBookingTypeTranslated, Is.EqualTo("Setup"));

            Click("ButtonStop");
            // Stopping a setup opens the stop screen as "Complete setup", not as a job stop.
            Assert.That(Active.Caption, Is.EqualTo("Complete setup"));
            Click("ButtonOK");
            Click("ButtonDone");
            Assert.That(Field<System.Windows.Forms.Label>(ActiveAs<MessageBoxScreen>(), "LabelMessage").Text, Is.EqualTo("You have just finished setup for work center WC-ASM. Are you sure to start this job?"));
            // Button1 answers yes, so the job is started right after the setup is completed.
            Click("Button1");

            Assert.That(Rows<RunningJobsOperation>("DataOperations").Single().PDCBookingTypeTranslated, Is.EqualTo("Job"));
            PDCBooking[] bookings = BookingsOf(1001);
            // Yes adds a Start job after the CompletedSetup, on the same work center.
            Assert.That(bookings.Select(b => b.PDCBookingCode), Is.EqualTo(new[] { PDCPostingCodes.StartSetup, PDCPostingCodes.CompletedSetup, PDCPostingCodes.StartJob }));
            Assert.That((bookings[1].PersonDuration, bookings[2].WorkCenterCode), Is.EqualTo((600m, "WC-ASM")));
        }

        [Test]
        public void ASimpleJobIsBookedStraightFromTheStopScreen()
        {
            // The second argument logs into the simple PDC, where the start button leads straight
            // to the stop screen.
            LoginToPDC("E1001", true);
            Type("TextOperation", "OP3001");
            Click("ButtonStartSetup");
            ActiveAs<StopJobScreen>();
            Type("TextQuantity", "2");
            Click("ButtonOK");
            Click("ButtonDone");
            // The simple flow returns to the main menu, not to the running jobs.
            ActiveAs<MainMenuScreen>();

            // The job started its job time per piece before the stop.
            PDCBooking[] bookings = BookingsOf(1001);
            Assert.That(bookings.Select(b => (b.PDCBookingCode, b.CompletedQuantity)), Is.EqualTo(new[] { (PDCPostingCodes.StartJob, 0m), (PDCPostingCodes.CompletedJob, 2m) }));
            // OP3001 takes 120 s per piece, so the start is dated 2 × 120 = 240 s before the stop.
            // The upper bound of 250 leaves room for the test's own run time.
            Assert.That((bookings[1].Date + bookings[1].Time - bookings[0].Date - bookings[0].Time).TotalSeconds, Is.InRange(240, 250));
        }

        [Test]
        public void ASimpleJobWithoutItsSetupBooksOnlyTheJob()
        {
            LoginToPDC("E1001", true);
            Type("TextOperation", "OP1002");
            Click("ButtonStartSetup");
            // For an operation with a setup, the box starts checked and can be changed.
            BxLabelledCheckBox setup = Field<BxLabelledCheckBox>(ActiveAs<StopJobScreen>(), "CheckSetup");
            Assert.That((setup.Value, setup.Enabled), Is.EqualTo((true, true)));
            // Unchecking it drops the setup bookings, so only the job is booked.
            setup.Value = false;
            Type("TextQuantity", "2");
            Click("ButtonOK");
            Click("ButtonDone");
            Assert.That(BookingsOf(1001).Select(b => b.PDCBookingCode), Is.EqualTo(new[] { PDCPostingCodes.StartJob, PDCPostingCodes.CompletedJob }));
        }

        [Test]
        public void StartJobBooksOnlyTheOperationAndWorkCenterShown()
        {
            LoginToPDC("E1001");
            Type("TextOperation", "OP1001");
            // An unknown work center is kept in the field and refused only when the job is
            // started.
            Type("TextWorkCenter", "WC-NONE");
            Click("ButtonStartJob");
            Assert.That(LastMessage, Is.EqualTo("Please, select a valid work center first."));
            // A refused outsourced operation is cleared as an unknown one is.
            Type("TextOperation", "OP3001");
            Type("TextOperation", "OP3002");
            Click("ButtonStartJob");
            Assert.That(LastMessage, Is.EqualTo("Please, type a valid operation ID first."));
            // WC-MILL, picked in the chooser, can't serve OP1002: its own only center is taken.
            Type("TextOperation", "OP3001");
            ChooseFromCFL("TextWorkCenter", w => ((WorkCenter)w).Code == "WC-MILL");
            Type("TextOperation", "OP1002");
            Click("ButtonStartSetup");
            // The one booking stored is on the operation's own center, not on the WC-MILL picked
            // earlier.
            Assert.That(BookingsOf(1001).Select(b => (b.PDCBookingCode, b.WorkCenterCode)), Is.EqualTo(new[] { (PDCPostingCodes.StartSetup, "WC-ASM") }));

            // A terminal fixed to a work center names the operation's centers.
            Data.TerminalConfiguration.WorkCenter = "WC-MILL";
            // The changed terminal work center takes effect only once the extended configuration
            // is fetched again.
            Invoke(AL, "GetExtendedTerminalConfigurationFromServer");
            Click("ButtonStart");
            Type("TextOperation", "OP1001");
            // The refusal lists the work centers that can take the operation.
            Assert.That(LastMessage, Is.EqualTo("You are not allowed to book operation on this work center (WC-MILL). Please, select operation OP1001 on one of the following work center: WC-SAW1, WC-SAW2."));
            Type("TextOperation", "OP3003");
            Assert.That(LastMessage, Does.EndWith("(WC-MILL). Please, select operation OP3003 on one of the following work center: WC-PACK."));
        }

        [Test]
        public void ATimeOutForgetsTheCoWorkers()
        {
            LoginToPDC("E1001");
            Type("TextCoWorkersNumber", "1");
            // The co-workers are picked through the chooser as a user would pick them, then the
            // time-out handler is called directly.
            Invoke(Active, "TextCoWorkersNumber_CFLClick", null, EventArgs.Empty);
            Field<BxDataRepeater>(Active, "DataItems").SetSelected(Rows<Employee>("DataItems").Single(e => e.EmpNumber == 1002));
            Click("ButtonOK");
            Invoke(Active, "OnTimeOut");

            // The next employee's job is his alone.
            StartJob("E1006", "OP1001");
            PDCBooking started = BookingsOf(1006).Single();
            Assert.That(started.NumberOfCoWorkers, Is.Zero);
            Assert.That(started.CoWorkerIDs, Is.Null.Or.Empty);
        }

        [Test]
        public void PartialWithDoneBreaksTheJobOff()
        {
            StartJob("E1001", "OP3001");
            Click("ButtonPartial");
            // Partial opens the stop screen with its own caption.
            Assert.That(Active.Caption, Is.EqualTo("Partial job"));
            Type("TextQuantity", "5");
            Click("ButtonOK");
            // Done here, unlike Done And Stay, ends the job.
            Click("ButtonDone");

            Assert.That(Rows<RunningJobsOperation>("DataOperations"), Is.Empty);
            PDCBooking broken = BookingsOf(1001).Last();
            // The break books the 5 pieces at 5 × 120 = 600 s.
            Assert.That((broken.PDCBookingCode, broken.CompletedQuantity, broken.PersonDuration), Is.EqualTo((PDCPostingCodes.BreakJob, 5m, 600m)));
            Assert.That(Data.Operations.Single(o => o.Code == "503-1").CompletedQuantity, Is.EqualTo(11m));
        }

        [Test]
        public void BookingsAreApprovedAndRejectedOnTheApproveScreen()
        {
            // The booking is added straight to the server data, so it lists for approval next to
            // the seeded one.
            Data.Bookings.Add(new PDCBooking { Code = "20001", PDCBookingCode = PDCPostingCodes.PartialJob, EmployeeID = 1002, Date = new DateTime(2025, 6, 2), Time = new TimeSpan(11, 0, 0),
                ProductionOrderOperationID = "503-1", ScannedOperationID = "OP3001", OperationCode = "MILL", WorkCenterCode = "WC-MILL", CompletedQuantity = 4, RejectedQuantity = 1 });
            LoginToPDC("E1003");
            Click("ButtonApprove");
            Type("TextEmployee", "E1002");
            // With both dates emptied, bookings of any date are listed, including the one dated
            // 2025-06-02.
            Type("TextDateFrom", "");
            Type("TextDateTo", "");
            Click("ButtonRefresh");
            Assert.That(Rows<PDCBooking>("DataBookings").Select(b => b.Code), Is.EqualTo(new[] { "10004", "20001" }));
            Assert.That(Rows<PDCBooking>("DataBookings").Select(b => b.UIPDCBookingCode), Is.EqualTo(new[] { "Start job", "Partial job" }));

            Focus("DataBookings", b => ((PDCBooking)b).Code == "20001");
            Click("ButtonDetails");
            // A booking with quantities opens on the stop screen for review.
            ActiveAs<StopJobScreen>();
            Click("ButtonOK");
            Click("ButtonApprove");
            Assert.That(LastMessage, Does.Contain("'20001' has been approved"));

            // Without quantities the booking opens straight on the confirmation.
            Assert.That(Rows<PDCBooking>("DataBookings").Select(b => b.Code), Is.EqualTo(new[] { "10004" }));
            Click("ButtonDetails");
            ActiveAs<JobConfirmationScreen>();
            Click("ButtonReject");
            ActiveAs<ApproveScreen>();
            // Rejecting removes the last booking from the list.
            Assert.That(Rows<PDCBooking>("DataBookings"), Is.Empty);
            Assert.That(Data.Bookings.Single(b => b.Code == "20001").ApprovalAccepted, Is.True);
            Assert.That(Data.Bookings.Single(b => b.Code == "10004").ApprovalRejected, Is.True);
        }

        [Test]
        public void SeveralSelectedJobsAreStoppedOneAfterAnotherAndSentTogether()
        {
            StartJob("E1001", "OP1001");
            // A second job is started, so two rows run at once.
            Click("ButtonStart");
            Type("TextOperation", "OP3001");
            Click("ButtonStartJob");
            Click("ButtonDone");
            // Typing two operation IDs on the running jobs screen selects both rows.
            Type("TextOperation", "OP3001");
            Type("TextOperation", "OP1001");

            // Done And Stay would send at once what the others' confirmations keep for the end.
            Click("ButtonPartial");
            // With several jobs selected, Done And Stay is hidden.
            Assert.That(Field<BxButton>(Active, "ButtonDoneAndStay").Visible, Is.False);
            // The jobs are stopped in this order: OP3001 first, although it was started second.
            Assert.That(Field<BxLabelledStaticTextBox>(Active, "TextOperation").Text, Does.StartWith("OP3001"));
            Type("TextQuantity", "2");
            Click("ButtonOK");
            Click("ButtonDone");
            Assert.That(Field<BxLabelledStaticTextBox>(ActiveAs<StopJobScreen>(), "TextOperation").Text, Does.StartWith("OP1001"));
            // Still only the two starts: the first confirmation keeps its booking until the last
            // one is done.
            Assert.That(BookingsOf(1001).Length, Is.EqualTo(2));
            Type("TextQuantity", "1");
            Click("ButtonOK");
            Click("ButtonDone");

            Assert.That(Rows<RunningJobsOperation>("DataOperations"), Is.Empty);
            // 2 × 120 = 240 s for OP3001 and 1 × 60 = 60 s for OP1001.
            Assert.That(BookingsOf(1001).Skip(2).Select(b => (b.ScannedOperationID, b.CompletedQuantity, b.PersonDuration)),
                Is.EqualTo(new[] { ("OP3001", 2m, 240m), ("OP1001", 1m, 60m) }));
        }

        [Test]
        public void AnApproverReportsAJobCompleteAndModifiesTheBooking()
        {
            LoginToPDC("E1003");
            Click("ButtonApprove");
            Type("TextEmployee", "E1002");
            Type("TextDateFrom", "");
            Type("TextDateTo", "");
            Click("ButtonRefresh");
            // The approver completes E1002's running job; the booking is made for E1002, not for
            // the approver.
            Click("ButtonComplete");
            Assert.That(Active.Caption, Is.EqualTo("Complete job"));
            Type("TextQuantity", "7");
            Click("ButtonOK");
            Click("ButtonDone");
            PDCBooking completed = Data.Bookings.Last();
            // 7 × 120 = 840 s, booked for employee 1002.
            Assert.That((completed.EmployeeID, completed.PDCBookingCode, completed.CompletedQuantity, completed.PersonDuration), Is.EqualTo((1002, PDCPostingCodes.CompletedJob, 7m, 840m)));

            Focus("DataBookings", b => ((PDCBooking)b).Code == completed.Code);
            Click("ButtonModify");
            Type("TextQuantity", "8");
            Click("ButtonOK");
            Click("ButtonDone");
            Assert.That(LastMessage, Does.Contain("'" + completed.Code + "' has been modified"));
            Assert.That(Data.Bookings.Single(b => b.Code == completed.Code).CompletedQuantity, Is.EqualTo(8m));
            // The modification replaces the 7 rather than adding to it. With the count of 6 that
            // 503-1 starts from (11 − 5 in the break test), 6 + 8 = 14.
            Assert.That(Data.Operations.Single(o => o.Code == "503-1").CompletedQuantity, Is.EqualTo(14m));
            ActiveAs<ApproveScreen>();
        }

        [Test]
        public void AUserQueryWarningIsAskedBeforeTheStop()
        {
            // Clara is warned at the start (answered OK) and again at the stop.
            LoginToPDC("E1003");
            Type("TextOperation", "OP1001");
            // A tap moves the focus to the button (the harness's Click does not); the field left
            // must still hold the work center.
            Field<BxButton>(Active, "ButtonStartJob").Focus();
            Click("ButtonStartJob");
            // Button1 answers OK to the warning shown at the start.
            Click("Button1");
            Click("ButtonDone");
            Click("ButtonStop");
            Type("TextQuantity", "4");
            Click("ButtonOK");
            // The same user query warns again at the stop, before anything is sent.
            Assert.That(Field<System.Windows.Forms.Label>(ActiveAs<MessageBoxScreen>(), "LabelMessage").Text, Is.EqualTo("Clara Dietz is not trained on the saws."));
            Click("Button1");
            Click("ButtonDone");
            Assert.That((Data.Bookings.Last().PDCBookingCode, Data.Bookings.Last().CompletedQuantity), Is.EqualTo((PDCPostingCodes.CompletedJob, 4m)));
        }

        [Test]
        public void HarmlessMistakesGiveTheirMessages()
        {
            LoginToPDC("E1002");
            Type("TextOperation", "OP9999");
            Assert.That(LastMessage, Does.StartWith("Operation not found or you cannot start another operation."));
            Click("ButtonStart");
            Type("TextOperation", "OP3001");
            Click("ButtonStartJob");
            // E1002 already runs OP3001 on WC-MILL in the seed, so a second start there is
            // refused.
            Assert.That(LastMessage, Is.EqualTo("You have already started this job on this work center (ID: WC-MILL)"));
            Click("ButtonLogout");

            // The selection is cleared, so the stop has no operation to take.
            Invoke(Field<BxDataRepeater>(Active, "DataOperations"), "ResetSelected", 0);
            Click("ButtonStop");
            Assert.That(LastMessage, Is.EqualTo("Please, select an operation first."));

            Type("TextOperation", "OP3001");
            Click("ButtonPartial");
            Click("ButtonDoneAndStay");
            // Done And Stay with the quantity still at 0 is refused; the message gives the
            // quantity still available.
            Assert.That(LastMessage, Does.EndWith("available quantity (44.00)"));
            Type("TextQuantity", "-2");
            Click("ButtonOK");
            // A negative quantity is refused, and the stop screen stays open.
            Assert.That(LastMessage, Is.EqualTo("Quantity must be non-negative."));
            ActiveAs<StopJobScreen>();
            // None of these attempts stored a booking, so the count is still 4.
            Assert.That(Data.Bookings.Count, Is.EqualTo(4));
        }
    }
}
