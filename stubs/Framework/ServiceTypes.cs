// Stand-in for the maker's framework libraries BLServicesBaseInterfaces, BxServiceCommon.Data,
// AppLogicBaseInterfaces and AppLogicBaseCustomization, which are not part of this project and
// can't be had. It holds only the members the project's files use, written from those callers.
using System;
using System.Collections.Generic;

namespace BLServicesBaseInterfaces
{
    /// <summary>Receiver of server notifications; the project implements it without members.</summary>
    public interface IBLServerNotification { }

    /// <summary>Connection settings of the business server; ContextUser is the logged-in employee.</summary>
    public class BLServerConfiguration
    {
        public string ServerURL { get; set; }
        public string AccessToken { get; set; }
        public string ServiceContext { get; set; }
        public string ContextUser { get; set; }
        public string ContextPassword { get; set; }
        public string Language { get; set; }
    }

    /// <summary>Passed first to every server call; it carries the configuration it was made from.</summary>
    public class BLRequestContext
    {
        public BLServerConfiguration Configuration { get; set; }
    }

    public static class BLServicesFactory
    {
        public static void Reset() { }

        public static BLRequestContext GetRequestContext(BLServerConfiguration configuration)
        {
            return new BLRequestContext { Configuration = configuration };
        }
    }

    /// <summary>An error reported by the server or by the connection to it.</summary>
    public class ServerException : Exception
    {
        public ServerException(string message) : base(message) { }
    }
}

namespace BxServiceCommon.Data
{
    /// <summary>Server version and number format sent at start-up.</summary>
    public class AdminInfo
    {
        public string ApplicationName { get; set; }
        public string DecimalSeparator { get; set; } = ".";
        public string ThousandSeparator { get; set; } = ",";
        public int QuantityDigits { get; set; } = 2;
        public int ServerVersionMajor { get; set; }
        public int ServerVersionMinor { get; set; }
        public int ServerVersionBuild { get; set; }
        public int ServerVersionRevision { get; set; }
    }

    public class CustomizationData { }
    public class UserQueryRequest { }
    public class UserQueryResults { }
    public class UserPrintingRequest { }
    public class UserPrintingResults { }
}

namespace BxServiceCommon.Common { internal static class NamespaceMarker { } }
namespace BxServiceCommon.Utilities { internal static class NamespaceMarker { } }
namespace BxServiceCommon.Services.LocalSettings { internal static class NamespaceMarker { } }

namespace AppLogicBaseInterfaces
{
    public enum ScreenMode { Normal, Workflow }

    /// <summary>Display modes of a screen, and the booking states shown by the booking screens.</summary>
    public enum ScreenState { Normal, Full, Small, Modal, Popup, Maximized, Disabled, AppStart, NewScreen, Processed, Rejectd, Accepted }

    public interface IMScreenServices
    {
        ScreenMode ScreenMode { get; set; }
        ScreenState ScreenState { get; set; }
        int IdleTimeoutInSeconds { get; set; }
        int ScreenTimeoutInSeconds { get; set; }
    }
}

namespace AppLogicBaseCustomization
{
    using BxServiceCommon.Data;

    /// <summary>Marks a screen that customizations may address; it has no members.</summary>
    public interface IMScreenCustomizationServices { }

    /// <summary>Exposes a property to customizations under a name; scope "*" means everywhere.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CustomExposedPropertyAttribute : Attribute
    {
        public string Name { get; }
        public string Scope { get; }
        public CustomExposedPropertyAttribute(string name) : this(name, null) { }
        public CustomExposedPropertyAttribute(string name, string scope) { Name = name; Scope = scope; }
    }

    public interface ICustomServiceFunctions
    {
        CustomizationData GetCustomizationDataFromServer();
        UserQueryResults ExecuteUserQuery(UserQueryRequest request);
    }

    public interface ICustomServicePrinting
    {
        UserPrintingResults UserPrinting(UserPrintingRequest request);
    }

    public class PageCustomizationInfo { }

    /// <summary>Downloads the customization data once; nothing beyond that is applied.</summary>
    public class CustomizationManager
    {
        private readonly ICustomServiceFunctions myFunctions;
        public string ApplicationName { get; }
        public bool DebugMode { get; }
        public CustomizationData Data { get; private set; }

        public CustomizationManager(ICustomServiceFunctions functions, string applicationName, bool debugMode)
        {
            myFunctions = functions;
            ApplicationName = applicationName;
            DebugMode = debugMode;
        }

        public void DownloadCustomizationData()
        {
            if (Data == null) Data = myFunctions.GetCustomizationDataFromServer();
        }
    }
}

namespace AppLogicBaseCustomization.Controls { internal static class NamespaceMarker { } }
