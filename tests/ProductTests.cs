/*
 * NUnit tests of the product screens of a stop booking, with the material screen turned off in the
 * server configuration. ProductTestBase.Stop builds the booking in AppLogic (AL) for a given
 * operation with good and rejected quantities. The tests then drive the product, serial, batch,
 * batch-attribute and bin screens through the ClientTest helpers, and Send finishes and processes
 * the booking and returns the stored copy. Numbers and Quantities turn a stored product into short
 * strings, so one assertion can check all its rows. ProductTests covers the adv screens and
 * LegacyProductTests the legacy ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BXMobileClientFramework.Controls;
using BXPPSMobilePDCClient.Screens;
using BXPPSMobilePDCData;
using NUnit.Framework;
using PeltaLio;
using PDCServer;

namespace Tests
{
    /// <summary>
    /// The product screens of a stop booking: from just behind the licence check, the booking is
    /// built as the stop screen builds it and goes on through AppLogic; the material screen is
    /// skipped, so the flow ends on the job confirmation.
    /// </summary>
    public abstract class ProductTestBase : ClientTest
    {
        /// <summary>
        /// Only the material screen is skipped, so after the product screens the flow goes straight
        /// to the job confirmation.
        /// </summary>
        protected override void Seed(PDCData data)
        {
            data.Configuration.PDCSkipMaterialQuantitiesScreen = true;
        }

        /// <summary>Stops the operation with these quantities as the stop screen will.</summary>
        protected void Stop(string operationID, decimal good, decimal rejected)
        {
            LoginToPDC("E1001");
            Operation op;
            // Loads the operation from the server so the booking carries its products and
            // warehouse settings.
            using (PDCService service = new PDCService()) op = service.Instance.GetOperationByID(AL.BLRequestCtx, operationID);
            op.LastPDCBookingDate = DateTime.Today;
            SetMember(AL, "RunningJobsSelectedOperations", new List<Operation> { op });
            SetMember(AL, "CurrentPDCBookingBookingMode", BookingMode.Stop);
            SetMember(AL, "CurrentPDCBookingPostingCode", PDCPostingCodes.CompletedJob);
            SetMember(AL, "RunningJobsPostingDateTime", DateTime.Now);
            SetMember(AL, "CreatedPDCBookings", new List<PDCBooking>());
            // Copies the operation's PMX flag into AL. Later screens take the SSCC column and the
            // SSCC chooser from it, as the OP2001 tests check.
            SetMember(AL, "IsPMXManagedWarehouse", op.IsPMXManagedWarehouse);
            // The work center passed is the first entry of Data.Features for the operation's
            // feature; good and rejected become the booking's quantities.
            AL.CurrentPDCBooking = (PDCBooking)Invoke(AL, "CreateNewPDCBooking", op, Data.Features[op.Feature][0], good, rejected, "", true);
            Invoke(AL, "PerformPDCBookingForCurrentProduct");
        }

        /// <summary>Sends the booking as the job confirmation will and gives what the server stored.</summary>
        protected PDCBooking Send()
        {
            // Fails the test if a validation message kept the product screens open.
            ActiveAs<JobConfirmationScreen>();
            // The booking is finished first, then queued in an otherwise empty CreatedPDCBookings
            // and processed. The server's last stored booking is what gets returned.
            Invoke(AL, "FinishPDCBooking");
            Field<List<PDCBooking>>(AL, "CreatedPDCBookings").Add(AL.CurrentPDCBooking);
            Invoke(AL, "ProcessCreatedBookings");
            return Data.Bookings.Last();
        }

        /// <summary>
        /// Writes each serial/batch row as number, "!" if rejected, ":" and quantity with up to two
        /// decimals, "@" and the bin, or the SSCC when the bin is null. A rejected serial in bin
        /// WH01-A02 gives "PX-3!:1@WH01-A02". A plain bin row has no number and gives
        /// ":3@WH01-A01". When both bin and SSCC are null, nothing follows the "@", as in "C-1:1@".
        /// </summary>
        protected static string Numbers(PDCProduct product) =>
            string.Join(" ", product.SerialBatchNumbers.Select(s => s.SerialBatchNumber + (s.IsQuantityRejected ? "!" : "") + ":" + s.Quantity.ToString("0.##") + "@" + (s.BinLocationName ?? s.SSCC)));

        /// <summary>
        /// Writes completed/rejected@bin, e.g. "0.6/0@WH01-B01", or "5/1@" when the product has no
        /// bin.
        /// </summary>
        protected static string Quantities(PDCProduct product) =>
            product.CompletedQuantity.ToString("0.##") + "/" + product.RejectedQuantity.ToString("0.##") + "@" + product.BinLocationName;

        /// <summary>
        /// Types into a field and leaves it for another control: the text box validates, and so does
        /// the field around it (some screens listen to that one).
        /// </summary>
    }

    public class ProductTests : ProductTestBase
    {
        [Test]
        public void SerialProductsGetTheirSerialNumbersWithBinsOfTheirWarehouse()
        {
            // 2 good and 1 rejected, so the main product needs 3 serials: PX-1, PX-3 marked
            // rejected, and PX-4 added after PX-2 is deleted.
            Stop("OP1002", 2, 1);
            ActiveAs<ProductsAdvScreen>();
            Click("ButtonSerialBatch");
            ActiveAs<ProductSerialNumbersAdvScreen>();
            Type("TextBinLocation", "WH02-R01");
            Type("TextSerial", "PX-1");
            // The bin from the other warehouse is only reported once a serial is typed; the
            // serials below get WH01-A02 from the chooser.
            Assert.That(LastMessage, Is.EqualTo("Bin locations must belong to the same warehouse: 'WH02-R01'"));
            ChooseFromCFL("TextBinLocation", b => ((BinLocation)b).BinLocationCode == "WH01-A02");
            foreach (string serial in new[] { "PX-1", "PX-2", "PX-3" }) Type("TextSerial", serial);
            Focus("DataSerials", s => ((PDCSerialBatch)s).SerialBatchNumber == "PX-3");
            Click("ButtonRejected");
            Focus("DataSerials", s => ((PDCSerialBatch)s).SerialBatchNumber == "PX-2");
            Click("ButtonDelete");
            Type("TextSerial", "PX-4");
            Click("ButtonDone");
            // Cancel drops a row's changed bin.
            Click("ButtonSerialBatch");
            // The bin typed here is thrown away by Cancel; the stored serials keep WH01-A02.
            Type("TextBinLocation", "WH01-A01");
            Click("ButtonCancel");

            ActiveAs<ProductsAdvScreen>();
            // The main product has serials now, so its quantity can't be typed.
            Type("TextQuantity", "3");
            Assert.That(LastMessage, Is.EqualTo("Quantity cannot be changed while serial no. or batch no. is selected."));
            Focus("DataProducts", p => ((PDCProduct)p).ProductCode == "B-CORE");
            // The by-product B-CORE gets 1 piece but no serial yet, so Done is refused until C-1
            // is added.
            Type("TextQuantity", "1");
            Click("ButtonDone");
            Assert.That(LastMessage, Is.EqualTo("Sum of selected batch number quantities must be equal or non-greater than 1.00."));
            Click("ButtonSerialBatch");
            Type("TextSerial", "C-1");
            Click("ButtonDone");
            Click("ButtonDone");

            PDCBooking stored = Send();
            Assert.That(Numbers(stored.MainProduct), Is.EqualTo("PX-1:1@WH01-A02 PX-3!:1@WH01-A02 PX-4:1@WH01-A02"));
            Assert.That(Numbers(stored.ByProducts[0]), Is.EqualTo("C-1:1@"));
        }

        [Test]
        public void BatchProductsOfAPMXWarehouseGetBatchNumbersSSCCsAndBatchAttributes()
        {
            // OP2001 is in a PMX warehouse: 90 good and 10 rejected of a batch product, stored
            // with an SSCC.
            Stop("OP2001", 90, 10);
            ActiveAs<ProductsAdvScreen>();
            // Calls the SSCC chooser's click handler directly with a null sender. ButtonNew then
            // creates an SSCC and OK puts it on the main product.
            Invoke(Active, "TextSSCC_CFLClick", null, EventArgs.Empty);
            Click("ButtonNew");
            Click("ButtonOK");
            string sscc = AL.CurrentPDCBooking.MainProduct.SSCC;
            // The new SSCC has to be the last one the server stored.
            Assert.That(Data.SSCCs.Last().SSCC, Is.EqualTo(sscc));
            Click("ButtonSerialBatch");

            ActiveAs<ProductBatchNumbersAdvScreen>();
            Assert.That(Field<BxLabelledTextBox>(Active, "TextBatch").Text, Is.EqualTo("PA-2502"), "the production order's batch");
            Type("TextBatch", "PA-2502");
            // 95 is more than the 90 good pieces.
            Type("TextBatchQuantity", "95");
            Assert.That(LastMessage, Is.EqualTo("Quantity exceeds booked quantity:90.00"));
            Type("TextBatchQuantity", "90");
            Click("ButtonBatchAttributes");
            Click("ButtonCancel");
            Click("ButtonDone");
            // Cancel on the attribute screen leaves the required expiry date unset, so Done on the
            // batch screen is refused.
            Assert.That(LastMessage, Is.EqualTo("Batch number PA-2502 has required batch attribute 'Expiry date' but its value is not set"));

            Click("ButtonBatchAttributes");
            Focus("DataBatchAttributes", a => ((BatchAttribute)a).Code == "GRADE");
            Click("ButtonSetValue");
            // With no valid value focused the attribute value stays empty; picking key B then sets
            // GRADE, which is stored as "Grade B".
            Field<BxDataRepeater>(Active, "DataBatchAttributeValidValues").FocusedItem = null;
            Assert.That(Field<BxLabelledTextBox>(Active, "TextAttributeValue").Text, Is.Empty, "no value focused");
            Focus("DataBatchAttributeValidValues", v => ((BatchAttributeValidValue)v).Key == "B");
            Click("ButtonSetValue");
            Focus("DataBatchAttributes", a => ((BatchAttribute)a).Code == "EXPIRY");
            Click("ButtonSetValue");
            // The second SetValue with nothing typed reports the unset value; the typed date is
            // then saved with the third.
            Click("ButtonSetValue");
            Assert.That(LastMessage, Is.EqualTo("Batch attribute 'Expiry date' value is not set"));
            Type("TextAttributeValue", "2026-09-30");
            Click("ButtonSetValue");
            Click("ButtonDone");
            // A new batch needs its required attributes, rejected or not: PA-2501's are stored.
            Type("TextBatch", "PA-2501");
            // Marking the row as rejected before entering 10 gives "PA-2501!" in the stored
            // numbers. It shares the main product's SSCC.
            Click("ButtonRejected");
            Type("TextBatchQuantity", "10");
            Click("ButtonDone");
            // The by-product's screens start with nothing selected: the main product's numbers and
            // attributes are not changed from there.
            Focus("DataProducts", p => ((PDCProduct)p).ProductCode == "B-RESIDUE");
            Click("ButtonSerialBatch");
            Type("TextBatchQuantity", "1");
            Type("TextBatch", "R-1");
            Click("ButtonBatchAttributes");
            Click("ButtonSetValue");
            // The by-product's attribute screen opens with no attribute picked. Both Cancels then
            // leave the by-product without R-1.
            Assert.That(LastMessage, Is.EqualTo("Please pick a batch attribute first."));
            Click("ButtonCancel");
            Click("ButtonCancel");
            Click("ButtonDone");

            PDCBooking stored = Send();
            Assert.That(Numbers(stored.MainProduct), Is.EqualTo($"PA-2502:90@{sscc} PA-2501!:10@{sscc}"));
            Assert.That(stored.MainProduct.SerialBatchNumbers[0].SerialBatchNumber2, Is.EqualTo("SP5"));
            // EquivalentTo ignores order, and the expected date text uses the current culture's
            // short format, as the stored display value does.
            Assert.That(Data.BatchAttributes.Where(a => a.SerialBatchNumber == "PA-2502").Select(a => a.Code + "=" + a.UI_DisplayedAttributeValue),
                Is.EquivalentTo(new[] { "GRADE=Grade B", "EXPIRY=" + new DateTime(2026, 9, 30).ToShortDateString() }));
        }

        [Test]
        public void ThePMXBatchListShowsSSCCSecondBatchAndBestBeforeColumns()
        {
            Stop("OP2001", 90, 10);
            Click("ButtonSerialBatch");
            Panel row = Field<Panel>(ActiveAs<ProductBatchNumbersAdvScreen>(), "PanelVisualizer");
            // Lists the texts of the header row's controls from left to right; controls with a
            // negative Left or empty text are left out.
            Assert.That(row.Controls.Cast<Control>().Where(c => c.Left >= 0 && c.Text != "").OrderBy(c => c.Left).Select(c => c.Text),
                Is.EqualTo(new[] { "Batch Number", "SSCC", "Quantity", "Total Quantity", "Batch Number 2", "Best Before" }));
        }

        [Test]
        public void ANewBatchNeedsItsRequiredAttributesAndCancelKeepsTheRowsAsTheyWere()
        {
            Stop("OP2001", 5, 0);
            Click("ButtonSerialBatch");
            Type("TextBatch", "PA-2601");
            Type("TextBatchQuantity", "5");
            Click("ButtonDone");
            Assert.That(LastMessage, Is.EqualTo("Batch number PA-2601 has required batch attribute 'Expiry date' but its value is not set"));
            // After Cancel the booking has no batch rows at all, not even the PA-2601 row that
            // Done refused.
            Click("ButtonCancel");
            Assert.That(AL.CurrentPDCBooking.MainProduct.SerialBatchNumbers, Is.Empty, "after Cancel");
            Click("ButtonSerialBatch");
            // PA-2501 has its required attributes stored on the server.
            Type("TextBatch", "PA-2501");
            Type("TextBatchQuantity", "5");
            Click("ButtonDone");
            Click("ButtonSerialBatch");
            // Changing the quantity to 4 and cancelling leaves the saved 5.
            Type("TextBatchQuantity", "4");
            Click("ButtonCancel");
            Assert.That(Numbers(AL.CurrentPDCBooking.MainProduct), Is.EqualTo("PA-2501:5@"));
        }

        [Test]
        public void BoolAndCharAttributeValuesAreKeptWhenTheAttributesAreOpenedAgain()
        {
            Stop("OP2001", 5, 0);
            Click("ButtonSerialBatch");
            Type("TextBatch", "PA-2501");
            Type("TextBatchQuantity", "5");
            Click("ButtonBatchAttributes");
            // Sets a character attribute and a boolean one. Each is focused, SetValue opens the
            // value, the typed value is entered, and a second SetValue saves it.
            foreach (string[] value in new[] { new[] { "CLASS", "X" }, new[] { "LAB", "true" } })
            {
                Focus("DataBatchAttributes", a => ((BatchAttribute)a).Code == value[0]);
                Click("ButtonSetValue");
                Type("TextAttributeValue", value[1]);
                Click("ButtonSetValue");
            }
            Click("ButtonDone");
            // Opening the attributes again and closing them with Done must not clear the values
            // set before. The stored StringValue shows they were kept.
            Click("ButtonBatchAttributes");
            Click("ButtonDone");
            Click("ButtonDone");
            Click("ButtonDone");
            Send();
            Assert.That(Data.BatchAttributes.Where(a => a.SerialBatchNumber == "PA-2501" && (a.Code == "CLASS" || a.Code == "LAB")).Select(a => a.Code + "=" + a.StringValue),
                Is.EquivalentTo(new[] { "CLASS=X", "LAB=true" }));
        }

        [Test]
        public void AModifiedBookingsSerialNumbersMustMatchItsNewQuantity()
        {
            // Sends a booking of 2 good pieces with PX-1 and PX-2, then reopens it from the
            // approval screen with both date filters cleared.
            Stop("OP1002", 2, 0);
            Click("ButtonSerialBatch");
            Type("TextSerial", "PX-1");
            Type("TextSerial", "PX-2");
            Click("ButtonDone");
            Click("ButtonDone");
            string code = Send().Code;
            UI.NewApproveScreen();
            Type("TextDateFrom", "");
            Type("TextDateTo", "");
            Click("ButtonRefresh");
            Focus("DataBookings", b => ((PDCBooking)b).Code == code);
            Click("ButtonModify");
            // Lowering the quantity to 1 leaves two serials against one piece, so Done is refused.
            Type("TextQuantity", "1");
            Click("ButtonOK");
            Click("ButtonDone");
            Assert.That(LastMessage, Is.EqualTo("Sum of selected batch number quantities must be equal or non-greater than 1.00."));
        }

        [Test]
        public void PlainProductsAreSplitOverBinsOfTheirWarehouse()
        {
            Stop("OP3001", 5, 1);
            ActiveAs<ProductsAdvScreen>();
            // Raises the rejected quantity from 1 to 2. The stored RejectedQuantity shows the
            // typed value wins over the one given to Stop.
            Type("TextRejectedQuantity", "2");
            Click("ButtonBinLocation");
            ActiveAs<ProductBinLocationPickerAdvScreen>();
            Type("TextBinLocation", "WH01-A01");
            Type("TextSelectedQuantity", "3");
            Type("TextBinLocation", "WH02-R01");
            Assert.That(LastMessage, Is.EqualTo("Bin locations must belong to the same warehouse: 'WH02-R01'"));
            Type("TextBinLocation", "WH01-A02");
            Type("TextSelectedQuantity", "4");
            // 3 at WH01-A01 plus 4 here would be 7, more than the 5 good pieces. The stored 2 at
            // WH01-A02 is the rest: 5 - 3.
            Assert.That(LastMessage, Is.EqualTo("Quantity exceeds booked quantity:5.00"));
            Click("ButtonDone");

            ActiveAs<ProductsAdvScreen>();
            Focus("DataProducts", p => ((PDCProduct)p).ProductCode == "B-SCRAP");
            Type("TextQuantity", "0.6");
            Type("TextBinLocation", "WH01-B01");
            Click("ButtonDone");

            PDCBooking stored = Send();
            Assert.That(stored.RejectedQuantity, Is.EqualTo(2));
            Assert.That(Numbers(stored.MainProduct), Is.EqualTo(":3@WH01-A01 :2@WH01-A02"));
            // The BinLocation numbers come from the server, while the quantities are the 3 and 2
            // of the split.
            Assert.That(stored.MainProduct.BinLocations.Select(b => $"{b.BinLocation}:{b.Quantity:0.##}"), Is.EqualTo(new[] { "1:3", "2:2" }));
            Assert.That(Quantities(stored.ByProducts[0]), Is.EqualTo("0.6/0@WH01-B01"));
        }
    }

    public class LegacyProductTests : ProductTestBase
    {
        /// <summary>
        /// Selects the legacy product screens, which show the serials or batches first and then the
        /// by-products screen.
        /// </summary>
        protected override bool Legacy => true;

        [Test]
        public void SerialNumbersOfTheMainProduct()
        {
            Stop("OP1002", 2, 1);
            ActiveAs<ProductSerialNumbersScreen>();
            // 2 good plus 1 rejected allows 3 serials, so PX-4 is refused.
            foreach (string serial in new[] { "PX-1", "PX-2", "PX-3", "PX-4" }) Type("TextSerial", serial);
            Assert.That(LastMessage, Is.EqualTo("Quantity exceeds booked quantity:3"));
            // The stored result shows PX-3 marked rejected. PX-2 is then typed again and removed,
            // which leaves two serials, so Done is refused until PX-5 is added.
            Click("ButtonRejected");
            Type("TextSerial", "PX-2");
            Assert.That(LastMessage, Is.EqualTo("Serial number 'PX-2' removed."));
            Click("ButtonDone");
            Assert.That(LastMessage, Is.EqualTo("Sum of selected batch number quantities must be equal or non-greater than 3."));
            Type("TextSerial", "PX-5");
            Click("ButtonDone");
            ActiveAs<ByProductsScreen>();
            Click("ButtonDone");

            Assert.That(Numbers(Send().MainProduct), Is.EqualTo("PX-1:1@ PX-3!:1@ PX-5:1@"));
        }

        [Test]
        public void BatchNumbersOfTheMainProductAndABinOfThePMXWarehouse()
        {
            Stop("OP2001", 90, 10);
            ActiveAs<ProductBatchNumbersScreen>();
            Type("TextBatch", "PA-1");
            // 60 plus 40 would exceed the 90 good pieces, so the PA-2 add is refused. PA-2 then
            // goes in as 10 rejected.
            Type("TextBatchQuantity", "60");
            Click("ButtonAdd");
            Type("TextBatch", "PA-2");
            Type("TextBatchQuantity", "40");
            Click("ButtonAdd");
            Assert.That(LastMessage, Is.EqualTo("Quantity exceeds booked quantity:90.00"));
            Field<BxLabelledCheckBox>(Active, "CheckRejected").Value = true;
            Type("TextBatch", "PA-2");
            Type("TextBatchQuantity", "10");
            Click("ButtonAdd");
            Click("ButtonDone");
            // The rows sum to 70 against the 100 of good plus rejected. PA-2 does not appear in
            // the stored result; PA-1 is raised to 90 and PA-3 is added as 10 rejected.
            Assert.That(LastMessage, Is.EqualTo("Sum of selected batch number quantities must be equal or non-greater than 100.00."));
            Click("ButtonDelete");
            Focus("DataBatches", b => ((PDCSerialBatch)b).SerialBatchNumber == "PA-1");
            Type("TextBatchQuantity", "90");
            Click("ButtonUpdate");
            Field<BxLabelledCheckBox>(Active, "CheckRejected").Value = true;
            Type("TextBatch", "PA-3");
            Type("TextBatchQuantity", "10");
            Click("ButtonAdd");
            Click("ButtonDone");

            ActiveAs<ByProductsScreen>();
            ChooseFromCFL("TextBinLocation", b => ((BinLocation)b).BinLocationCode == "WH02-R02");
            Type("TextBinLocation", "WH01-A01");
            // The by-product uses the PMX warehouse, so a WH01 bin is refused after the WH02-R02
            // pick.
            Assert.That(LastMessage, Is.EqualTo("Bin locations must belong to the same warehouse: 'WH01-A01'"));
            Type("TextBinLocation", "WH02-R02");
            Type("TextQuantity", "2");
            Click("ButtonUpdate");
            Click("ButtonDone");

            PDCBooking stored = Send();
            Assert.That(Numbers(stored.MainProduct), Is.EqualTo("PA-1:90@ PA-3!:10@"));
            Assert.That(Quantities(stored.ByProducts[0]), Is.EqualTo("2/0@WH02-R02"));
        }

        [Test]
        public void ByProductQuantitiesAndBinsOfAPlainProduct()
        {
            Stop("OP3001", 5, 1);
            ActiveAs<ByProductsScreen>();
            Type("TextProduct", "P-NONE");
            // An unknown product code is refused; B-SCRAP is a by-product of OP3001.
            Assert.That(LastMessage, Is.EqualTo("Invalid product code."));
            Type("TextProduct", "B-SCRAP");
            Type("TextBinLocation", "WH01-Z9");
            Assert.That(LastMessage, Is.EqualTo("Bin location 'WH01-Z9' does not exist"));
            Type("TextBinLocation", "WH01-B01");
            Type("TextQuantity", "0.5");
            // Update sets 0.5 and Add adds 0.1 on top, so the stored by-product quantity is 0.6.
            Click("ButtonUpdate");
            Type("TextQuantity", "0.1");
            Click("ButtonAdd");
            Click("ButtonDone");

            PDCBooking stored = Send();
            // The main product keeps the 5 good and 1 rejected given to Stop and has no bin.
            Assert.That(Quantities(stored.MainProduct), Is.EqualTo("5/1@"));
            Assert.That(Quantities(stored.ByProducts[0]), Is.EqualTo("0.6/0@WH01-B01"));
        }
    }
}
