// Stand-in for the business server, which can't be had: the core. It answers IPDCServices from an
// in-memory store loaded from a seed file (seed.json) and from what earlier calls stored; the other
// PDCServer.*.cs files hold the methods of each area.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BLServicesBaseInterfaces;
using BxServiceCommon.Data;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;
using Newtonsoft.Json;

namespace PDCServer
{
    #region Store
    /// <summary>
    /// The server's data: what seed.json holds, plus what calls stored (bookings, PTM records,
    /// generated SSCCs, stock moves, batch-attribute values). Public so that tests can check it.
    /// </summary>
    public partial class PDCData
    {
        public AdminInfo AdminInfo { get; set; } = new AdminInfo();
        public Configuration Configuration { get; set; } = new Configuration();
        public ExtendedTerminalConfiguration TerminalConfiguration { get; set; } = new ExtendedTerminalConfiguration();
        public List<Employee> Employees { get; set; } = new List<Employee>();
        /// <summary>Card code → EmpNumber; scanned ids are card codes when Configuration.EmployeeCodeField is set.</summary>
        public Dictionary<string, int> EmployeeCards { get; set; } = new Dictionary<string, int>();
        /// <summary>What the user queries answer besides "go on" (login and start-operation queries).</summary>
        public List<UserQueryRule> UserQueryRules { get; set; } = new List<UserQueryRule>();
        public List<WorkCenter> WorkCenters { get; set; } = new List<WorkCenter>();
        /// <summary>Operation.Feature → codes of the work centers that can run it.</summary>
        public Dictionary<string, List<string>> Features { get; set; } = new Dictionary<string, List<string>>();
        /// <summary>Code is "DocEntry-LineNum" (the QC key); ScannedOperationID is the barcode.</summary>
        public List<Operation> Operations { get; set; } = new List<Operation>();
        public List<Item> Items { get; set; } = new List<Item>();
        public List<PlannedLine> Materials { get; set; } = new List<PlannedLine>();
        public List<PlannedLine> Products { get; set; } = new List<PlannedLine>();
        public List<BinLocation> BinLocations { get; set; } = new List<BinLocation>();
        /// <summary>Stock per item (Parent), serial/batch Number ("" for plain stock), Warehouse and BinLocation code.</summary>
        public List<SerialBatchItem> Stock { get; set; } = new List<SerialBatchItem>();
        public List<SSCCEntry> SSCCs { get; set; } = new List<SSCCEntry>();
        /// <summary>Definitions per item (SerialBatchNumber empty) and stored values per batch.</summary>
        public List<BatchAttribute> BatchAttributes { get; set; } = new List<BatchAttribute>();
        public List<Reason> Reasons { get; set; } = new List<Reason>();
        public List<PTMRecord> PTMRecords { get; set; } = new List<PTMRecord>();
        public List<PDCBooking> Bookings { get; set; } = new List<PDCBooking>();
        public List<OperationToQC> OperationsToQC { get; set; } = new List<OperationToQC>();
        public List<BusinessPartner> Suppliers { get; set; } = new List<BusinessPartner>();
        public List<DeliveryEntry> Deliveries { get; set; } = new List<DeliveryEntry>();
        /// <summary>Operation code → its QC parameters; Value holds the stored value.</summary>
        public Dictionary<string, List<OperationParameter>> QCParameters { get; set; } = new Dictionary<string, List<OperationParameter>>();
    }

    public class Item
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string UoM { get; set; }
        public bool IsSerial { get; set; }
        public bool IsBatch { get; set; }
        public bool HasBatchNumber2 { get; set; }
        public bool HasBestBeforeDate { get; set; }
    }

    /// <summary>A planned material or product of an operation (by its Code), per unit of the operation.</summary>
    public class PlannedLine
    {
        public string Operation { get; set; }
        public string Item { get; set; }
        public decimal PerUnit { get; set; }
        public string Warehouse { get; set; }
        public bool IsMainProduct { get; set; }
        public bool IsUnfinishedProduct { get; set; }
    }

    public class SSCCEntry : SerialShippingContainer
    {
        /// <summary>Bin location or warehouse code where the unit is stored.</summary>
        public string StorageLocation { get; set; }
    }

    public class DeliveryEntry : Delivery
    {
        public string SupplierCode { get; set; }
        public string Operation { get; set; }
    }

    /// <summary>
    /// Query "UI" (user identification at login) or "SNO" (start of an operation); Employee 0 and
    /// an empty Operation match any. An Error refuses, a Warning asks.
    /// </summary>
    public class UserQueryRule
    {
        public string Query { get; set; }
        public int Employee { get; set; }
        public string Operation { get; set; }
        public string Warning { get; set; }
        public string Error { get; set; }
    }
    #endregion

    public partial class PDCServer : IPDCServices
    {
        public PDCData Data { get; }

        public PDCServer(PDCData data)
        {
            Data = data;
        }

        public static PDCServer Load(string seedPath, bool legacy)
        {
            PDCData data = JsonConvert.DeserializeObject<PDCData>(File.ReadAllText(seedPath));
            if (legacy) data.Configuration.LegacyModeEnabled = true;
            return new PDCServer(data);
        }

        #region Helpers
        /// <summary>Answers are copies, never the stored objects (and never their seed subclasses).</summary>
        public static T Copy<T>(T value)
        {
            return value == null ? default(T) : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
        }

        public static List<T> CopyAll<T>(IEnumerable<T> values)
        {
            return values.Select(Copy).ToList();
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The operation by its Code ("DocEntry-LineNum") or its ScannedOperationID.</summary>
        internal Operation FindOperation(string id)
        {
            if (string.IsNullOrEmpty(id)) return null;
            return Data.Operations.FirstOrDefault(o => Same(o.Code, id)) ?? Data.Operations.FirstOrDefault(o => Same(o.ScannedOperationID, id));
        }

        internal Employee FindEmployee(int empNumber)
        {
            return Data.Employees.FirstOrDefault(e => e.EmpNumber == empNumber);
        }

        internal Item FindItem(string code)
        {
            return Data.Items.FirstOrDefault(i => Same(i.Code, code)) ?? new Item { Code = code, Name = code };
        }

        /// <summary>The time the client's AppLogic.ServerTime gives: server time in UTC.</summary>
        internal static DateTime BookingNow()
        {
            return DateTime.Now.ToUniversalTime();
        }

        internal static DateTime At(PDCBooking b)
        {
            return b.Date.Date + b.Time;
        }
        #endregion

        #region Start-up and session
        public Configuration GetConfiguration(BLRequestContext ctx) => Copy(Data.Configuration);
        public AdminInfo GetStartUpConfiguration(BLRequestContext ctx) => Copy(Data.AdminInfo);
        public ExtendedTerminalConfiguration GetExtendedTerminalConfiguration(BLRequestContext ctx, int empNumber, string terminalID) => Copy(Data.TerminalConfiguration);
        public CustomizationData GetCustomizationData(BLRequestContext ctx) => new CustomizationData();
        public UserQueryResults Customization_ExecuteUserQuery(BLRequestContext ctx, UserQueryRequest request) => new UserQueryResults();
        public UserPrintingResults UserPrinting(BLRequestContext ctx, UserPrintingRequest request) => new UserPrintingResults();
        public DateTime? GetServerTime(BLRequestContext ctx) => DateTime.Now;
        public bool Quit(BLRequestContext ctx) => true;
        #endregion

        #region Licences and user queries
        // Licences can't be had: every check refuses.
        public void CheckPDCLicense(BLRequestContext ctx, string user) { throw new InvalidOperationException("No PDC licence available."); }
        public void CheckPTMLicense(BLRequestContext ctx, string user) { throw new InvalidOperationException("No PTM licence available."); }
        public void CheckQCLicense(BLRequestContext ctx, string user) { throw new InvalidOperationException("No QC licence available."); }

        public Response ExecuteUserIdentificationUserQuery(BLRequestContext ctx, int queryCode, int empNumber, string terminalID)
        {
            if (FindEmployee(empNumber) == null) return new Response { Error = "Employee " + empNumber + " not found." };
            return QueryAnswer("UI", empNumber, null);
        }

        public Response StartNewOperationUserQuery(BLRequestContext ctx, int queryKind, int empNumber, string operation, bool isSetup, string terminalID)
        {
            Employee employee = FindEmployee(empNumber);
            if (employee == null) return new Response { Error = "Employee " + empNumber + " not found." };
            if (queryKind == 3)
            {
                if (!employee.CanApproveJobs) return new Response { Error = employee.FirstName + " " + employee.LastName + " may not approve bookings." };
                return QueryAnswer("SNO", empNumber, null);
            }
            Operation op = FindOperation(operation);
            if (op == null) return new Response { Error = "Operation " + operation + " not found." };
            return QueryAnswer("SNO", empNumber, op);
        }

        private Response QueryAnswer(string query, int empNumber, Operation op)
        {
            UserQueryRule rule = Data.UserQueryRules.FirstOrDefault(r => Same(r.Query, query) && (r.Employee == 0 || r.Employee == empNumber)
                && (string.IsNullOrEmpty(r.Operation) || (op != null && FindOperation(r.Operation) == op)));
            if (rule == null) return new Response { Result = true };
            return new Response { Result = string.IsNullOrEmpty(rule.Warning) && string.IsNullOrEmpty(rule.Error), Warning = rule.Warning, Error = rule.Error };
        }
        #endregion
    }
}
