/*
 * NUnit tests of the material screens of a stop booking, driven through the client's AppLogic (AL)
 * and its screens. MaterialTestBase seeds the server configuration and builds the booking in
 * StopJob. Each test then enters quantities, bins, serials or batches on the screens and calls
 * Book, which finishes and processes the booking and returns the server's stored copy for
 * assertions. LegacyMaterialTests runs the flows on the legacy screens and MaterialTests on the
 * adv screens. Each test has to call StopJob before touching any screen and Book last, because
 * Book reads the booking that AL holds at that point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BXMobileClientFramework.Controls;
using BXPPSMobilePDCClient.Screens;
using BXPPSMobilePDCData;
using NUnit.Framework;
using PeltaLio;
using PDCServer;

namespace Tests
{
    /// <summary>
    /// The material screens, reached as the stop screen reaches them: a completed stop of OP1002 with
    /// 6 good pieces (planned: U-FRAME 6, M-MOTOR 6, M-GREASE 0.3 kg, M-BOLT 24), the product screens
    /// skipped by the server's configuration.
    /// </summary>
    public abstract class MaterialTestBase : ClientTest
    {
        /// <summary>
        /// Runs on the server data before the client starts. It turns off both product-side
        /// screens, so the material screen comes right after the main product in the legacy set.
        /// </summary>
        protected override void Seed(PDCData data)
        {
            // Without these two flags the legacy flow would stop on the serial/batch and
            // by-product screens before the materials.
            data.Configuration.PDCSkipProductSerialBatchQuantitiesScreen = true;
            data.Configuration.PDCSkipByProductQuantitiesScreen = true;
        }

        /// <summary>Just behind the licence check, the booking built as the stop screen builds it.</summary>
        protected void StopJob()
        {
            // Logs in as the seeded employee; AL.BLRequestCtx, used on the next lines, belongs to
            // that login.
            LoginToPDC("E1001");
            Operation operation;
            // Loads the operation from the server so the booking carries its real planned
            // materials; the service is disposed as soon as the call returns.
            using (PDCService service = new PDCService()) operation = service.Instance.GetOperationByID(AL.BLRequestCtx, "OP1002");
            operation.LastPDCBookingDate = DateTime.Today;
            // SetMember writes AL's non-public members by name, so a renamed member there breaks
            // this set-up. The other values are the ones CreateNewPDCBooking reads, so they have
            // to be set before it is called.
            SetMember(AL, "RunningJobsSelectedOperations", new List<Operation> { operation });
            SetMember(AL, "CurrentPDCBookingBookingMode", BookingMode.Stop);
            SetMember(AL, "CurrentPDCBookingPostingCode", PDCPostingCodes.CompletedJob);
            SetMember(AL, "RunningJobsPostingDateTime", DateTime.Now);
            // An empty list, so ProcessCreatedBookings in Book only sends the booking that Book
            // adds to it.
            SetMember(AL, "CreatedPDCBookings", new List<PDCBooking>());
            // Builds the booking for 6 good and 0 rejected pieces at WC-ASM. That 6 matches the
            // planned quantities of 6, 6, 0.3 and 24 quoted for the materials.
            AL.CurrentPDCBooking = (PDCBooking)Invoke(AL, "CreateNewPDCBooking", operation, "WC-ASM", 6m, 0m, "", true);
            // Moves on from the main product. With the product screens skipped, the legacy set
            // lands on the material screen here.
            Invoke(AL, "PerformPDCBookingForCurrentProduct");
            // The adv set always shows the products screen; its Done goes on to the materials.
            if (!Legacy) Invoke(AL, "PerformPDCBookingForCurrentByProducts");
        }

        /// <summary>Done on the material screen, then what the job confirmation does with the booking.</summary>
        protected PDCBooking Book()
        {
            // Done has to leave the material screen for the job confirmation; the ActiveAs check
            // on the next line fails the test if a validation message kept it open.
            Click("ButtonDone");
            ActiveAs<JobConfirmationScreen>();
            // The order matters: the booking is finished first, then queued in CreatedPDCBookings,
            // then processed, as the job confirmation does it.
            Invoke(AL, "FinishPDCBooking");
            Field<List<PDCBooking>>(AL, "CreatedPDCBookings").Add(AL.CurrentPDCBooking);
            Invoke(AL, "ProcessCreatedBookings");
            // Returns the server's stored copy, the last entry of Data.Bookings, so the assertions
            // check what was stored, not the client's CurrentPDCBooking.
            return Data.Bookings.Last();
        }

        /// <summary>
        /// Focuses the row of the DataMaterials grid whose material has this item code, so the text
        /// boxes on the screen then edit that material.
        /// </summary>
        protected void FocusMaterial(string itemCode) => Focus("DataMaterials", m => ((PDCMaterial)m).ItemCode == itemCode);

        /// <summary>
        /// Finds the first material of the stored booking with this item code. First throws if the
        /// booking has none, which fails the test.
        /// </summary>
        protected static PDCMaterial Material(PDCBooking booking, string itemCode) => booking.Materials.First(m => m.ItemCode == itemCode);

        /// <summary>
        /// Sums the available quantity of all stock rows for a serial/batch number in one bin; it
        /// gives 0 when no row matches.
        /// </summary>
        protected decimal Stock(string number, string bin) => Data.Stock.Where(s => s.Number == number && s.BinLocation == bin).Sum(s => s.AvailableQuantity);

        /// <summary>
        /// Picks the bin through the text box's chooser list, as opposed to typing it.
        /// </summary>
        protected void ChooseBinLocation(string textBox, string binLocationCode) => ChooseFromCFL(textBox, b => ((BinLocation)b).BinLocationCode == binLocationCode);
    }

    public class LegacyMaterialTests : MaterialTestBase
    {
        /// <summary>
        /// Makes ClientTest open the legacy screens, and makes StopJob leave out the by-products
        /// step.
        /// </summary>
        protected override bool Legacy => true;

        [Test]
        public void MaterialQuantitiesAndBinsAreBookedAsEntered()
        {
            StopJob();
            ActiveAs<MaterialsScreen>();
            FocusMaterial("U-FRAME");
            // Sets U-FRAME from the planned 6 down to 5; ButtonUpdate below saves both the
            // quantity and the bin on the row.
            Type("TextQuantity", "5");
            ChooseBinLocation("TextBinLocation", "WH01-A01");
            Click("ButtonUpdate");
            FocusMaterial("M-BOLT");
            Type("TextQuantity", "2");
            Type("TextBinLocation", "WH02-R01");
            // The add is refused because WH02-R01 is in another warehouse. The retry below with
            // WH01-B01 is the one that counts.
            Click("ButtonAdd");
            Assert.That(LastMessage, Is.EqualTo("Bin locations must belong to the same warehouse: 'WH02-R01'"));
            Type("TextQuantity", "2");
            Type("TextBinLocation", "WH01-B01");
            // Add puts 2 more on top of the planned 24, which is why 26 is expected below.
            Click("ButtonAdd");
            FocusMaterial("M-MOTOR");
            Type("TextQuantity", "1");
            Click("ButtonUpdate");
            // M-MOTOR is serial-managed, so its quantity can only change through the serial
            // picker.
            Assert.That(LastMessage, Does.StartWith("This function is not available for Serial/Batch items"));

            PDCBooking booking = Book();
            Assert.That(Material(booking, "U-FRAME").Quantity, Is.EqualTo(5));
            Assert.That(Material(booking, "U-FRAME").BinLocationName, Is.EqualTo("WH01-A01"));
            Assert.That(Material(booking, "M-BOLT").Quantity, Is.EqualTo(26));
            Assert.That(Material(booking, "M-BOLT").BinLocation, Is.EqualTo(3));
        }

        [Test]
        public void SerialNumbersArePickedAndRemoved()
        {
            StopJob();
            FocusMaterial("M-MOTOR");
            Click("ButtonSerialBatch");
            ActiveAs<MaterialSerialNumberPickerScreen>();
            // Typing a serial that is already in the list removes it again. MOT-1002 goes in and
            // out, which leaves MOT-1001 and MOT-1005.
            foreach (string serial in new[] { "MOT-1001", "MOT-1002", "MOT-1005", "MOT-1002" }) Type("TextSerial", serial);
            Assert.That(LastMessage, Is.EqualTo("Serial number 'MOT-1002' removed."));
            Type("TextSerial", "MOT-2001");
            // MOT-2001 exists, but not in the material's warehouse, so it is refused.
            Assert.That(LastMessage, Is.EqualTo("Serial/Batch number 'MOT-2001' must belong to the same warehouse."));
            Type("TextSerial", "MOT-9999");
            Assert.That(LastMessage, Is.EqualTo("No serial number found for this code: 'MOT-9999'."));
            Focus("DataSerials", s => ((SerialBatchItem)s).Number == "MOT-1005");
            Click("ButtonDelete");
            // After MOT-1005 is deleted, only MOT-1001 is left. The booked quantity then follows
            // the number of serials and comes out as 1, not the planned 6.
            Assert.That(Rows<SerialBatchItem>("DataSerials").Select(s => s.Number), Is.EqualTo(new[] { "MOT-1001" }));
            Click("ButtonDone");

            PDCBooking booking = Book();
            Assert.That(Material(booking, "M-MOTOR").Quantity, Is.EqualTo(1));
            Assert.That(Material(booking, "M-MOTOR").SerialBatchNumbers.Select(s => s.SerialBatchNumber), Is.EqualTo(new[] { "MOT-1001" }));
            // The booked serial is taken out of stock when the booking is processed.
            Assert.That(Data.Stock.Any(s => s.Number == "MOT-1001"), Is.False);
        }

        [Test]
        public void BatchesArePickedWithQuantitiesWithinTheirStock()
        {
            StopJob();
            FocusMaterial("M-GREASE");
            Click("ButtonSerialBatch");
            ActiveAs<MaterialBatchNumberPickerScreen>();
            Type("TextBatch", "GR-2401");
            Type("TextBatchQuantity", "8");
            Click("ButtonAdd");
            // 8 is more than the 7.00 available for GR-2401, so the row is not added. Update then
            // sets the focused GR-2401 row to 0.2.
            Assert.That(LastMessage, Is.EqualTo("Quantity must be non-negative and must not be greater than available quantity (7.00)"));
            Type("TextBatchQuantity", "0.2");
            Click("ButtonUpdate");
            Type("TextBatch", "GR-2402");
            Type("TextBatchQuantity", "0.1");
            Click("ButtonAdd");
            Click("ButtonDone");
            ActiveAs<MaterialsScreen>();

            PDCBooking booking = Book();
            // The quantity is the sum of the batch rows: 0.2 + 0.1 = 0.3.
            Assert.That(Material(booking, "M-GREASE").Quantity, Is.EqualTo(0.3m));
            Assert.That(Material(booking, "M-GREASE").SerialBatchNumbers.Select(s => $"{s.SerialBatchNumber}:{s.Quantity:0.##}"), Is.EqualTo(new[] { "GR-2401:0.2", "GR-2402:0.1" }));
            // The 0.1 booked from GR-2402 is taken off that batch's stock in bin WH01-B01.
            Assert.That(Stock("GR-2402", "WH01-B01"), Is.EqualTo(3.4m));
        }
    }

    /// <summary>
    /// Leaves Legacy as ClientTest sets it; the ActiveAs checks expect the adv screens, and StopJob
    /// also runs the by-products step.
    /// </summary>
    public class MaterialTests : MaterialTestBase
    {
        [Test]
        public void MaterialQuantitiesAndBinsAreBookedAsEntered()
        {
            StopJob();
            ActiveAs<MaterialsAdvScreen>();
            FocusMaterial("U-FRAME");
            Type("TextQuantity", "5");
            ChooseBinLocation("TextBinLocation", "WH01-A01");
            // Typing the same bin again keeps it. The two refused entries below leave WH01-A01 in
            // place, as the assertions on the stored booking show.
            Type("TextBinLocation", "WH01-A01");
            Type("TextBinLocation", "WH02-R01");
            Assert.That(LastMessage, Is.EqualTo("Bin locations must belong to the same warehouse: 'WH02-R01'"));
            Type("TextBinLocation", "XX-99");
            Assert.That(LastMessage, Is.EqualTo("Bin location 'XX-99' does not exist"));
            FocusMaterial("M-GREASE");
            Type("TextQuantity", "1");
            // M-GREASE already has batches on it, so its quantity can't be typed; the stored
            // quantity stays at 0.3.
            Assert.That(LastMessage, Is.EqualTo("Quantity cannot be changed while serial no. or batch no. is selected."));

            PDCBooking booking = Book();
            Assert.That(Material(booking, "U-FRAME").Quantity, Is.EqualTo(5));
            Assert.That(Material(booking, "U-FRAME").BinLocationName, Is.EqualTo("WH01-A01"));
            Assert.That(Material(booking, "M-GREASE").Quantity, Is.EqualTo(0.3m));
        }

        [Test]
        public void ABinChosenInTheChooserIsBooked()
        {
            StopJob();
            FocusMaterial("U-FRAME");
            ChooseBinLocation("TextBinLocation", "WH01-A02");
            // The chooser puts the chosen bin code into the text box.
            Assert.That(Field<BxLabelledTextBox>(Active, "TextBinLocation").Text, Is.EqualTo("WH01-A02"));
            Assert.That(Material(Book(), "U-FRAME").BinLocationName, Is.EqualTo("WH01-A02"));
        }

        [Test]
        public void PickersStartWithNothingSelected()
        {
            StopJob();
            FocusMaterial("U-FRAME");
            // The bin picker is confirmed with Done; its state must not carry over to the next
            // material's picker.
            Click("ButtonBinLocation");
            Type("TextBinLocation", "WH01-A01");
            Click("ButtonDone");
            FocusMaterial("M-BOLT");
            Click("ButtonBinLocation");
            // The quantity typed before the bin is applied to the new row. The Single check proves
            // the picker opened for M-BOLT starts empty, not with U-FRAME's bin.
            Type("TextSelectedQuantity", "20");
            Type("TextBinLocation", "WH01-B01");
            Assert.That(Rows<PDCBinLocation>("DataBinLocations").Single().Quantity, Is.EqualTo(20));
            Click("ButtonCancel");
            FocusMaterial("M-GREASE");
            Click("ButtonSerialBatch");
            Type("TextBatch", "GR-2401");
            // The batch picked here is dropped by Cancel. Reopening below shows one row, with 0.2
            // and not a leftover default.
            Click("ButtonCancel");
            Click("ButtonSerialBatch");
            Type("TextBatchQuantity", "0.2");
            Type("TextBatch", "GR-2401");
            Assert.That(Rows<SerialBatchItem>("DataBatches").Single().SelectedQuantity, Is.EqualTo(0.2m));
        }

        [Test]
        public void AMaterialIsSpreadOverBinsWithinTheirStock()
        {
            StopJob();
            FocusMaterial("M-BOLT");
            Click("ButtonBinLocation");
            ActiveAs<MaterialBinLocationPickerAdvScreen>();
            Type("TextSelectedQuantity", "20");
            ChooseBinLocation("TextBinLocation", "WH01-B01");
            // Typing the same bin again adds no new row; the stored result shows only one WH01-B01
            // entry of 20.
            Type("TextBinLocation", "WH01-B01");
            Type("TextBinLocation", "WH01-A02");
            Type("TextSelectedQuantity", "12");
            // 12 is more than the 10.00 available at WH01-A02. The stored 4 at WH01-A02 is the
            // rest of the planned 24 after the 20 at WH01-B01.
            Assert.That(LastMessage, Is.EqualTo("Booked quantity exceeds available quantity: '10.00'"));
            Click("ButtonDone");
            ActiveAs<MaterialsAdvScreen>();

            PDCBooking booking = Book();
            Assert.That(Material(booking, "M-BOLT").Quantity, Is.EqualTo(24));
            Assert.That(Material(booking, "M-BOLT").SerialBatchNumbers.Select(s => $"{s.BinLocationName}:{s.Quantity:0.##}"), Is.EqualTo(new[] { "WH01-B01:20", "WH01-A02:4" }));
        }

        [Test]
        public void SerialNumbersArePickedWithTheirBinsAndRemoved()
        {
            StopJob();
            FocusMaterial("M-MOTOR");
            Click("ButtonSerialBatch");
            ActiveAs<MaterialSerialNumberPickerAdvScreen>();
            // MOT-1006 is typed twice, so it is removed again. Deleting MOT-1001 then leaves only
            // MOT-1005, which the stored result shows with its bin, WH01-A02.
            foreach (string serial in new[] { "MOT-1001", "MOT-1005", "MOT-1006", "MOT-1006" }) Type("TextSerial", serial);
            Assert.That(LastMessage, Is.EqualTo("Serial number 'MOT-1006' removed."));
            Focus("DataSerials", s => ((SerialBatchItem)s).Number == "MOT-1001");
            Click("ButtonDelete");
            Click("ButtonDone");

            PDCBooking booking = Book();
            Assert.That(Material(booking, "M-MOTOR").SerialBatchNumbers.Select(s => s.SerialBatchNumber + "@" + s.BinLocationName), Is.EqualTo(new[] { "MOT-1005@WH01-A02" }));
            Assert.That(Data.Stock.Any(s => s.Number == "MOT-1005"), Is.False);
        }

        [Test]
        public void ABatchIsSplitOverBinsWithinTheirStock()
        {
            StopJob();
            FocusMaterial("M-GREASE");
            Click("ButtonSerialBatch");
            ActiveAs<MaterialBatchNumberPickerAdvScreen>();
            Type("TextBatch", "GR-2401");
            // Typing a batch fills in a quantity. The expected 0.3 is the planned M-GREASE
            // quantity, taken from the fullest bin, as the assertion message says.
            Assert.That(Rows<SerialBatchItem>("DataBatches").Single().SelectedQuantity, Is.EqualTo(0.3m), "the remaining quantity from the fullest bin");
            Type("TextBatchQuantity", "0.2");
            // Split adds a second row for the same batch; the bin and quantity below apply to that
            // row.
            Click("ButtonSplit");
            ChooseBinLocation("TextBinLocation", "WH01-A02");
            Type("TextBinLocation", "WH01-A02");
            Type("TextBatchQuantity", "2.5");
            // 2.5 is more than the 2.00 of GR-2401 at WH01-A02. Booking 0.1 there leaves the 1.9
            // checked at the end.
            Assert.That(LastMessage, Is.EqualTo("Quantity must be non-negative and must not be greater than available quantity (2.00)"));
            Type("TextBatchQuantity", "0.1");
            Click("ButtonDone");

            PDCBooking booking = Book();
            Assert.That(Material(booking, "M-GREASE").SerialBatchNumbers.Select(s => $"{s.SerialBatchNumber}@{s.BinLocationName}:{s.Quantity:0.##}"),
                Is.EqualTo(new[] { "GR-2401@WH01-B01:0.2", "GR-2401@WH01-A02:0.1" }));
            // The bin list of the material follows the split rows, one bin for each row with its
            // quantity.
            Assert.That(Material(booking, "M-GREASE").BinLocations.Select(b => $"{b.BinLocationName}:{b.Quantity:0.##}"), Is.EqualTo(new[] { "WH01-B01:0.2", "WH01-A02:0.1" }));
            Assert.That(Stock("GR-2401", "WH01-B01"), Is.EqualTo(4.8m));
            Assert.That(Stock("GR-2401", "WH01-A02"), Is.EqualTo(1.9m));
        }

        [Test]
        public void AModifiedBookingKeepsItsMaterialBinsAndBookedSerialNumbers()
        {
            // Seeds an existing partial booking whose material bins and serials differ from the
            // booking's own bin, WH01-A01. MOT-0999 is a serial no longer in stock.
            Data.Bookings.Add(new PDCBooking { Code = "20001", PDCBookingCode = PDCPostingCodes.PartialJob, EmployeeID = 1001, Date = new DateTime(2025, 6, 2), Time = new TimeSpan(11, 0, 0),
                ProductionOrderOperationID = "501-2", ScannedOperationID = "OP1002", WorkCenterCode = "WC-ASM", CompletedQuantity = 1, BinLocationName = "WH01-A01", ByProducts = new List<PDCProduct>(),
                Materials = new List<PDCMaterial> {
                    new PDCMaterial { ItemCode = "M-MOTOR", WarehouseCode = "WH01", Quantity = 1, PlannedQuantity = 1, SerialBatchNumbers = new List<PDCSerialBatch> { new PDCSerialBatch { SerialBatchNumber = "MOT-0999", Quantity = 1, BinLocationName = "WH01-A02" } } },
                    new PDCMaterial { ItemCode = "M-BOLT", WarehouseCode = "WH01", Quantity = 4, PlannedQuantity = 4, BinLocationName = "WH01-B01", SerialBatchNumbers = new List<PDCSerialBatch>() } } });
            // A second employee opens the approval list, filtered to E1001 and with the start date
            // cleared, so the seeded booking is listed.
            LoginToPDC("E1003");
            Click("ButtonApprove");
            Type("TextEmployee", "E1001");
            Type("TextDateFrom", "");
            Click("ButtonRefresh");
            Focus("DataBookings", b => ((PDCBooking)b).Code == "20001");
            Click("ButtonModify");
            Click("ButtonOK");
            FocusMaterial("M-MOTOR");
            Click("ButtonSerialBatch");
            // The picker shows the serial already on the booking even though stock no longer has
            // it.
            Assert.That(Rows<SerialBatchItem>("DataSerials").Select(s => s.Number), Is.EqualTo(new[] { "MOT-0999" }), "the booked serial number, out of stock since");
            Click("ButtonDone");
            // The three Done clicks close the serial picker, the material screen and the rest of
            // the modify flow, in that order, which saves the booking back under code 20001.
            Click("ButtonDone");
            Click("ButtonDone");

            PDCBooking booking = Data.Bookings.Single(b => b.Code == "20001");
            // The material keeps its own bin, WH01-B01, and does not take over the booking's
            // WH01-A01.
            Assert.That(Material(booking, "M-BOLT").BinLocationName, Is.EqualTo("WH01-B01"), "not the booking's bin");
            Assert.That(Material(booking, "M-MOTOR").SerialBatchNumbers.Select(s => s.SerialBatchNumber + "@" + s.BinLocationName), Is.EqualTo(new[] { "MOT-0999@WH01-A02" }));
        }
    }
}
