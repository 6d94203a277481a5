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
        ValidValue
    }
}
