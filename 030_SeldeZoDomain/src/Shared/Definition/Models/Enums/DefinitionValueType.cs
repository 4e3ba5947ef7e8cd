using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.Shared.Definition.Models.Enums
{
    /// <summary>
    /// The value type fixes how the stored text is parsed, for example LIST as "A-1#B-2" and
    /// SIMPLE_LIST as "a#b".
    /// </summary>
    public enum DefinitionValueType
    {
        /// <summary>
        /// [1 - BOOL] Boolean type (1 - true | 0 - false)
        /// </summary>
        BOOL = 1,

        /// <summary>
        /// [2 - NUMBER] Numeric field (integer only)
        /// </summary>
        NUMBER = 2,

        /// <summary>
        /// [3 - DATE] Date type (dd-MM-yyyy)
        /// </summary>
        DATE = 3,

        /// <summary>
        /// [4 - HOUR] Hour type (HH:mm)
        /// </summary>
        HOUR = 4,

        /// <summary>
        /// [5 - LIST] List with stronly types value ({description}-{value}#{description}-{value}#...)
        /// </summary>
        LIST = 5,

        /// <summary>
        /// [6 - SIMPLE_LIST] List separated by # (term1#term2#...)
        /// </summary>
        SIMPLE_LIST = 6
    }
}
