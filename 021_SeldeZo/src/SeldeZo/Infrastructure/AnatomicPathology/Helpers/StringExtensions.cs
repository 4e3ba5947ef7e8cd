using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.Infrastructure.AnatomicPathology.Helpers
{
    public static class StringExtensions
    {
        /// <summary>
        /// Splits the text at each separator into a list of its parts; null text gives an empty list.
        /// </summary>
        public static List<string> SplitString(this string value, string separator, StringSplitOptions options)
        {
            return value == null ? new List<string>() : value.Split(separator, options).ToList();
        }
    }
}
