/*
 * Provides string helpers for hiding the first half of a value and for failing fast on an unset or
 * blank value.
 */
namespace SeldeZo.CrossCutting.Helpers
{
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;

    public static class StringExtensions
    {
        public static string Mask(this string value)
        {
            if (value == null)
            {
                return null;
            }

            // Rounds half the length up, so "abcde" gives 3 and becomes "***de", while "abcdef"
            // becomes "***def".
            var num = (int)Math.Ceiling((double)value.Length / 2);
            return value?.Length >= num ? new string(Enumerable.Repeat('*', num).ToArray()) + value.Substring(num, value.Length - num) : "";
        }
        
        /// <summary>
        /// When called from a property getter, memberName becomes that property's name, so the
        /// exception names the missing setting.
        /// </summary>
        public static string EnsureIsFilled(this string value, [CallerMemberName] string memberName = "")
        {
            if (value == null)
            {
                throw new ArgumentNullException(memberName);
            }
            else if (string.IsNullOrWhiteSpace(value))
            {
                throw new ArgumentException(memberName);
            }

            return value;
        }
    }
}
