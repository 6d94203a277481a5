using System;
using System.Linq;
using BXMobileClientFramework.Controls;
using BXPPSMobilePDCClient.Screens;
using BXPPSMobilePDCData;
using NUnit.Framework;
using PeltaLio;

namespace Tests
{
    public class PTMTests : ClientTest
    {
        /// <summary>
        /// The message shown by the licence check on both clock-in and clock-out.
        /// </summary>
        private const string NoLicence = "No PTM licence available.";

        /// <summary>
        /// Calls the main menu handler directly, then scans the employee.
        /// </summary>
        private void OpenPTM(string employeeID)
        {
            Invoke(Active, "ButtonPTM_Click", null, EventArgs.Empty);
            Type("TextEmployeeID", employeeID);
        }

        /// <summary>
        /// The button (the licence check refuses), then what PTMEvents.PerformLoginOrLogout does
        /// once CheckPTMLicense has passed, through the same server and UI calls.
        /// </summary>
        private void Book(bool action)
        {
            PTMScreen screen = ActiveAs<PTMScreen>();
            // The real button must first be refused by the licence check; only then is the booking
            // done by hand below.
            Click(action ? "ButtonLogin" : "ButtonLogout");
            Assert.That(LastMessage, Is.EqualTo(NoLicence));
            // The reason chosen on the screen is kept by its events object. It may be null; the
            // record then has no reason.
            Reason reason = Field<Reason>(Field<object>(screen, "ScreenEvents"), "PTMReason");
            Employee employee = AL.PTMEmployee;
            // The time is the server's, not the local clock, as the stored record dates show.
            DateTime now = Field<DateTime>(AL, "ServerTime");
            Configuration cfg = AL.Configuration;
            bool doubleBooking = false;
            using (PDCService service = new PDCService())
            {
                PTMRecord last = service.Instance.GetEmployeeLastPTMRecord(AL.BLRequestCtx, employee.EmpNumber);
                // The same action as the last record is refused, corrected or stored as a double
                // booking, depending on the configuration.
                if (last != null && action == last.Action)
                {
                    if (cfg.PTMEnforceInOutBookings)
                    {
                        UI.ShowErrorMessage(UI.TranslateText("CannotBookSameActionAsLastAction"));
                        // The early return skips clearing the employee and closing the screen. The
                        // employee and the PTM screen stay active for a further Book call.
                        return;
                    }
                    DateTime lastAt = last.Date + last.Time;
                    // A correction is made only once the last record is older than the interval;
                    // otherwise the booking counts as a double.
                    if (cfg.PTMEnableAutomaticEntryCorrection && lastAt.AddMinutes(cfg.PTMAutomaticEntryCorrectionInterval) < now)
                    {
                        DateTime logout = lastAt.AddMinutes(cfg.PTMAutomaticEntryCorrectionDuration);
                        // Action is left at false, so the inserted record is a clock-out at the
                        // last time plus the duration, for example 06:00 + 480 min = 14:00. Only a
                        // repeated clock-in is corrected.
                        if (action) service.Instance.PerfomLoginOrLogout(AL.BLRequestCtx, new PTMRecord { EmployeeID = employee.EmpNumber, Date = logout.Date, Time = logout - logout.Date });
                    }
                    else doubleBooking = true;
                }
                service.Instance.PerfomLoginOrLogout(AL.BLRequestCtx, new PTMRecord { Action = action, EmployeeID = employee.EmpNumber, Date = now.Date, Time = now - now.Date, ReasonCode = reason?.Code, ReasonName = reason?.Name });
                // Both clock-in and clock-out break the employee's running operations; the count
                // is added to the message.
                int broken = service.Instance.BreakActiveOperations(AL.BLRequestCtx, employee.EmpNumber).BrokenOperations;
                string message = UI.TranslateText(doubleBooking ? (action ? "DoubleLoginBooked" : "DoubleLogoutBooked") : (action ? "SuccessfullLogin" : "SuccessfullLogout"), employee.FirstName, employee.LastName);
                if (broken != 0) message += " (" + UI.TranslateText("OperationsHasBeenBroken", broken) + ")";
                if (doubleBooking) UI.ShowWarningMessage(message);
                else UI.ShowInformationMessage(message);
            }
            // After a booking the employee is forgotten, and the next PTM screen needs a new scan.
            SetMember(AL, "PTMEmployee", null);
            screen.CloseScreen();
        }

        [Test]
        public void FromTheMenuAScanShowsTheEmployeeAReasonIsChosenAndClockInMeetsTheLicenceCheck()
        {
            OpenPTM("E9999");
            Assert.That(LastMessage, Does.Contain("'E9999'"));
            Type("TextEmployeeID", "E1006");
            Assert.That(Field<BxLabelledStaticTextBox>(Active, "TextEmployeeName").Text, Is.EqualTo("Felix Graf"));
            Assert.That(Field<BxLabelledStaticTextBox>(Active, "TextHistory").Text, Does.Contain("Private matter"));

            Invoke(Active, "TextReason_CFLClick", null, EventArgs.Empty);
            Choose(row => ((Reason)row).Code == "DOC");
            Assert.That(Field<BxLabelledTextBox>(Active, "TextReason").Text, Does.Contain("Doctor's appointment"));

            Click("ButtonLogin");
            Assert.That(LastMessage, Is.EqualTo(NoLicence));
            // The licence refusal stores nothing, so the 8 seeded records stay.
            Assert.That(Data.PTMRecords, Has.Count.EqualTo(8));
        }

        [Test]
        public void RefusalsBeforeTheLicenceCheck()
        {
            OpenPTM("E1004");
            Assert.That(LastMessage, Is.EqualTo("David Ernst is not a PTM employee!"));
            // A non-PTM employee is not kept as the PTM employee.
            Assert.That(AL.PTMEmployee, Is.Null);

            Type("TextEmployeeID", "E1002");
            Click("ButtonLogout");
            Assert.That(LastMessage, Is.EqualTo("There are open PDC bookings."));
            // Once open PDC bookings no longer block leaving, the mandatory reason is the next
            // check.
            AL.Configuration.PTMDisableLeaveOnPendingOperations = false;
            AL.Configuration.PTMReasonMandatoryOnLogout = true;
            Click("ButtonLogout");
            Assert.That(LastMessage, Is.EqualTo("Reason is mandatory on logout."));
            Assert.That(Data.PTMRecords, Has.Count.EqualTo(8));
        }

        [Test]
        public void ClockInThenClockOutStoreTwoRecordsAndTheClockOutBreaksRunningJobs()
        {
            // Without this, the clock-out would be refused for the open booking added below.
            AL.Configuration.PTMDisableLeaveOnPendingOperations = false;
            OpenPTM("E1006");
            Book(true);
            Assert.That(Active, Is.InstanceOf<MainMenuScreen>());
            // A job started while clocked in, as the PDC start would store it.
            Data.Bookings.Add(new PDCBooking { Code = "10099", PDCBookingCode = PDCPostingCodes.StartJob, EmployeeID = 1006, Date = DateTime.UtcNow.Date, Time = DateTime.UtcNow.TimeOfDay, ProductionOrderOperationID = "501-1", WorkCenterCode = "WC-SAW1" });

            OpenPTM("E1006");
            Book(false);
            Assert.That(LastMessage, Does.StartWith("Logout at Felix by Graf").And.Contain("broke operation 1."));
            // The first 4 of Felix's records come from the seed; the 2 new ones follow.
            PTMRecord[] felix = Data.PTMRecords.Where(r => r.EmployeeID == 1006).Skip(4).ToArray();
            Assert.That(felix.Select(r => r.Action), Is.EqualTo(new[] { true, false }));
            Assert.That(felix[0].Date, Is.EqualTo(DateTime.UtcNow.Date));
            Assert.That(Data.Bookings.Last().PDCBookingCode, Is.EqualTo(PDCPostingCodes.BreakJob));
            // The break leaves no pending operation for the employee.
            Assert.That(Server.GetActivePendingOperations(null, 1006), Is.Empty);
        }

        [Test]
        public void ADoubleClockInIsRefusedOrCorrectedAsConfigured()
        {
            AL.Configuration.PTMEnforceInOutBookings = true;
            OpenPTM("E1001");
            Book(true);
            Assert.That(LastMessage, Is.EqualTo("You cannot book same action on the operation as was the last action."));
            // The refusal stores nothing.
            Assert.That(Data.PTMRecords, Has.Count.EqualTo(8));

            // Anna's clock-in of 2025-06-02 06:00 is long past the correction interval: a clock-out
            // at 06:00 + 480 minutes is inserted before the new clock-in.
            AL.Configuration.PTMEnforceInOutBookings = false;
            // Works without reopening, because the refused call left the screen and employee as
            // they were.
            Book(true);
            Assert.That(Data.PTMRecords.Skip(8).Select(r => r.Action + " " + r.Date.Date.Add(r.Time).ToString("yyyy-MM-dd HH:mm")).First(),
                Is.EqualTo("False 2025-06-02 14:00"));
            // 8 + the inserted clock-out + the new clock-in = 10.
            Assert.That(Data.PTMRecords, Has.Count.EqualTo(10));

            // Within the interval the second clock-in is stored as a double booking.
            OpenPTM("E1001");
            Book(true);
            // The clock-in just stored is within the interval, so no correction is made and only
            // the double booking is added.
            Assert.That(Data.PTMRecords, Has.Count.EqualTo(11));
            Assert.That(LastMessage, Does.StartWith("You have already logged in"));
        }

        [Test]
        public void TheLogListsTheEmployeesDaysUpToHisLastRecord()
        {
            OpenPTM("E1006");
            Click("ButtonLog");
            PTMLogScreen log = ActiveAs<PTMLogScreen>();
            Assert.That(Field<BxLabelledStaticTextBox>(log, "TextEmployee").Text, Is.EqualTo("Felix Graf"));
            var days = Rows<PTMLog>("DataLogs");
            // Days are listed newest first, back to the employee's last record.
            Assert.That(days.Select(d => d.Date.ToString("MM-dd")), Is.EqualTo(new[] { "06-01", "05-31", "05-30", "05-29", "05-28", "05-27", "05-26" }));
            Assert.That(days[0].UIInterval, Is.EqualTo("06:00 - 14:30"));
            // The span 14:30 − 06:00 = 08:30 is shown in brackets.
            Assert.That(days[0].InfoText1, Is.EqualTo("From 06:00 to 14:30 (08:30)"));
            Assert.That(days[0].InfoText2, Is.EqualTo("Private matter"));
            Assert.That(days[1].IsWorkingDay, Is.False);
            Assert.That(days[2].UIInterval, Is.EqualTo("07:00 - 15:15"));

            Click("ButtonCancel");
            Assert.That(Active, Is.InstanceOf<PTMScreen>());
            Assert.That(AL.PTMEmployee.EmpNumber, Is.EqualTo(1006));
            // Leaving to the main menu forgets the employee: the next PTM screen needs a scan again.
            Click("ButtonMainMenu");
            Invoke(Active, "ButtonPTM_Click", null, EventArgs.Empty);
            // The employee was forgotten on leaving, so the log is refused.
            Click("ButtonLog");
            Assert.That(LastMessage, Is.EqualTo("Please, type a valid employee ID first."));
        }
    }
}
