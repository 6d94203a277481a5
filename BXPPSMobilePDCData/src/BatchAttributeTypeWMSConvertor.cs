using System;
using System.Collections.Generic;


namespace BXPPSMobilePDCData
{
    /// <summary>
    /// None is 0, so an unset value reads as None.
    /// </summary>
    public enum BatchAttributeTypeWMSConvertor{
        None,
        Date,
        Double,
        Integer,
        String,
        List,
        Bool,
        Char,
        /// <summary>
        /// Other names of the types above, as the WMS spells them.
        /// </summary>
        DateTime = Date,
        Long = Integer,
        Alpha = String,
        ValidValues = List,
    }
}
