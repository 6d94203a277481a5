using System;


namespace BXPPSMobilePDCData
{
    public enum OperationParameterType
    {
        /// <summary>
        /// Boolean is 0, so an unset parameter type reads as Boolean, not as no type.
        /// </summary>
        Boolean,
        Date,
        Float,
        Integer,
        String,
        Time,
        ValidValue,
        /// <summary>
        /// Other names of the types above, as the screens spell them.
        /// </summary>
        YesNo = Boolean,
        Bool = Boolean,
        DateTime = Date,
        Decimal = Float,
        Int = Integer,
        Text = String,
        TimeSpan = Time,
        ValidValues = ValidValue
    }
}
