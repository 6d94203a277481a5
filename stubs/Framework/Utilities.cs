// Stand-in for the maker's framework library BXMobileClientFramework (utilities part), which is
// not part of this project and can't be had. Only what the project's files use, written from
// those callers: UI text formatting of values, "ID - details" texts and invariant strings.
using System;
using System.Globalization;
using System.Xml;
using BxServiceCommon.Data;
using BXMobileClientFramework.UI;

namespace BXMobileClientFramework.Utilities
{
    /// <summary>How a value is shown and parsed.</summary>
    public enum Types
    {
        Text, Quantity, TDecQuantity, FormattedDecimal, Decimal, DecimalNumber, Double,
        Int, Integer, TInteger, Number, Numeric, Date, Day, DateTime, Time, Hour, PICTURE, Image, Bitmap
    }

    /// <summary>Where the unit of measure goes; None leaves it out.</summary>
    public enum UoMAlignment { None, Left, Right, Leading, Suffix, BehindTextField }

    public enum Ellipsize { None, End }

    public static class Utility
    {
        private const string DetailsSeparator = " - ";

        /// <summary>Number format of the server (set by UIConnectorBase.PassAdminInfoAndVersionsToUI).</summary>
        internal static AdminInfo AdminInfo { get; set; }

        #region Value kinds

        internal static bool IsQuantity(Types type)
        {
            return type == Types.Quantity || type == Types.TDecQuantity || type == Types.FormattedDecimal;
        }

        internal static bool IsDecimal(Types type)
        {
            return IsQuantity(type) || type == Types.Decimal || type == Types.DecimalNumber || type == Types.Double;
        }

        internal static bool IsInteger(Types type)
        {
            return type == Types.Int || type == Types.Integer || type == Types.TInteger || type == Types.Number || type == Types.Numeric;
        }

        internal static bool IsPicture(Types type)
        {
            return type == Types.PICTURE || type == Types.Image || type == Types.Bitmap;
        }

        private static Types DefaultType(object value)
        {
            if (value is decimal || value is double || value is float) return Types.Decimal;
            if (value is int || value is long || value is short || value is byte) return Types.Int;
            if (value is DateTime) return ((DateTime)value).TimeOfDay == TimeSpan.Zero ? Types.Date : Types.DateTime;
            if (value is TimeSpan) return Types.Time;
            return Types.Text;
        }

        private static NumberFormatInfo NumberFormat(int digits)
        {
            var format = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            if (AdminInfo != null && !string.IsNullOrEmpty(AdminInfo.DecimalSeparator)) format.NumberDecimalSeparator = AdminInfo.DecimalSeparator;
            format.NumberGroupSeparator = AdminInfo != null && AdminInfo.ThousandSeparator != null ? AdminInfo.ThousandSeparator : ",";
            format.NumberDecimalDigits = digits;
            return format;
        }

        private static int QuantityDigits
        {
            get { return AdminInfo != null ? AdminInfo.QuantityDigits : 2; }
        }

        #endregion

        #region UI strings

        /// <summary>UI text of a value chosen by its own type (numbers, dates, times, yes/no).</summary>
        public static string ToUIString(this object value)
        {
            return ToUIString(value, Types.Text, UoMAlignment.None, null);
        }

        public static string ToUIString(this object value, Types type)
        {
            return ToUIString(value, type, UoMAlignment.None, null);
        }

        /// <summary>UI text of a value in the given kind; the unit goes before the value for Left and Leading, after it for the other alignments but None.</summary>
        public static string ToUIString(this object value, Types type, UoMAlignment uoMAlignment, string uoM)
        {
            string text = Format(value, type);
            if (text.Length > 0 && uoMAlignment != UoMAlignment.None && !string.IsNullOrEmpty(uoM))
                text = uoMAlignment == UoMAlignment.Left || uoMAlignment == UoMAlignment.Leading ? uoM + " " + text : text + " " + uoM;
            return text;
        }

        /// <summary>UI text of a decimal; emptyIfZero gives "" for 0.</summary>
        public static string DecimalToUIString(this decimal value, Types type, UoMAlignment uoMAlignment = UoMAlignment.None, string uoM = null, bool emptyIfZero = false)
        {
            return emptyIfZero && value == 0 ? "" : ToUIString(value, type, uoMAlignment, uoM);
        }

        public static string DateToUIString(this DateTime value)
        {
            return Format(value, Types.Date);
        }

        private static string Format(object value, Types type)
        {
            if (value == null || IsPicture(type)) return "";
            if (value is string) return (string)value;
            if (value is bool) return ControlDefaults.GetTranslatedText((bool)value ? "Yes" : "No");
            if (type == Types.Text) type = DefaultType(value);
            try
            {
                if (IsQuantity(type))
                    return Convert.ToDecimal(value).ToString("N", NumberFormat(QuantityDigits));
                if (IsDecimal(type))
                {
                    return Convert.ToDecimal(value).ToString("0.##########", NumberFormat(0));
                }
                if (IsInteger(type))
                    return Convert.ToDecimal(value).ToString("0", CultureInfo.InvariantCulture);
            }
            catch (Exception exc) when (exc is InvalidCastException || exc is FormatException || exc is OverflowException)
            {
                return value.ToString();
            }
            if (value is DateTime)
            {
                var date = (DateTime)value;
                switch (type)
                {
                    case Types.Time:
                    case Types.Hour:
                        return Format(date.TimeOfDay, type);
                    case Types.DateTime:
                        return date.ToString("d", CultureInfo.CurrentCulture) + " " + Format(date.TimeOfDay, Types.Time);
                    default:
                        return date.ToString("d", CultureInfo.CurrentCulture);
                }
            }
            if (value is TimeSpan)
            {
                var time = (TimeSpan)value;
                string text = ((int)time.TotalHours).ToString("00") + ":" + time.Minutes.ToString("00");
                return time.Seconds != 0 ? text + ":" + time.Seconds.ToString("00") : text;
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        #endregion

        #region Parsing of UI text

        /// <summary>The value of a UI text in the given kind, or null if it is empty or does not parse.</summary>
        internal static object FromUIString(string text, Types type)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            text = text.Trim();
            if (IsDecimal(type) || IsInteger(type))
            {
                decimal? number = ParseDecimal(text);
                if (number == null) return null;
                if (!IsInteger(type)) return number.Value;
                if (number.Value != decimal.Truncate(number.Value) || number.Value > int.MaxValue || number.Value < int.MinValue) return null;
                return (int)number.Value;
            }
            switch (type)
            {
                case Types.Date:
                case Types.Day:
                case Types.DateTime:
                    DateTime date;
                    if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ||
                        DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                        return type == Types.DateTime ? date : date.Date;
                    return null;
                case Types.Time:
                case Types.Hour:
                    TimeSpan time;
                    if (TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out time)) return time;
                    if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out date)) return date.TimeOfDay;
                    return null;
                default:
                    return text;
            }
        }

        private static decimal? ParseDecimal(string text)
        {
            NumberFormatInfo format = NumberFormat(0);
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Number, format, out number)) return number;
            // A scanner or keyboard may give a point even where the server uses a comma.
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number)) return number;
            return null;
        }

        #endregion

        #region ID and details

        /// <summary>"ID - details" display text; RemoveDetailsFromText gives the ID back.</summary>
        public static string AddDetailsToText(this string text, string details)
        {
            if (string.IsNullOrEmpty(details)) return text;
            return text + DetailsSeparator + details;
        }

        public static string RemoveDetailsFromText(string text)
        {
            if (text == null) return null;
            int index = text.IndexOf(DetailsSeparator, StringComparison.Ordinal);
            return index < 0 ? text : text.Substring(0, index);
        }

        #endregion

        #region Invariant strings

        public static string ToInvariantString(object value)
        {
            if (value == null) return null;
            if (value is string) return (string)value;
            if (value is bool) return XmlConvert.ToString((bool)value);
            if (value is DateTime) return XmlConvert.ToString((DateTime)value, "yyyy-MM-ddTHH:mm:ss");
            if (value is TimeSpan) return XmlConvert.ToString((TimeSpan)value);
            if (value is decimal) return XmlConvert.ToString((decimal)value);
            if (value is double) return XmlConvert.ToString((double)value);
            if (value is int) return XmlConvert.ToString((int)value);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static bool? BoolFromInvariantString(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            text = text.Trim();
            if (text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase) || text == "Y") return true;
            if (text == "0" || text.Equals("false", StringComparison.OrdinalIgnoreCase) || text == "N") return false;
            return null;
        }

        public static DateTime? DateTimeFromInvariantString(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime value;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out value)) return value;
            return null;
        }

        public static decimal? DecimalFromInvariantString(string text)
        {
            decimal value;
            if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value)) return value;
            return null;
        }

        public static int? IntFromInvariantString(string text)
        {
            int value;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value)) return value;
            return null;
        }

        public static TimeSpan? TimeSpanFromInvariantString(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            TimeSpan value;
            if (TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out value)) return value;
            try
            {
                return XmlConvert.ToTimeSpan(text.Trim());
            }
            catch (FormatException)
            {
                return null;
            }
        }

        #endregion
    }

    public static class ControlDefaults
    {
        /// <summary>Translation of a text ID through the running UI connector; an unknown ID comes back as it is.</summary>
        public static string GetTranslatedText(string id)
        {
            return UIConnectorBase.Current != null ? UIConnectorBase.Current.TranslateText(id) : id;
        }
    }
}
