/*
 * Maps lists of service-layer error details onto API error details. Each generic overload picks
 * the TEnumOut member whose name equals the service code's text, and otherwise uses a fallback
 * given either as a member name string or as a TEnumOut value. The non-generic overload copies
 * string codes into the obsolete ErrorDetail. Every overload returns null for a null list and one
 * entry per input detail, with Description filled by the ErrorDetail<T> constructor.
 */
using API.Services.Responses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace API.Responses
{
    public static class ServiceErrorResponseConverter
    {
        [System.Obsolete("Replace with ToErrorDetails<TEnumIn, TEnumOut>")]
        public static ErrorDetail<TEnumOut>[] ToErrorDetails<TEnumOut>(this List<ServiceErrorDetail> serviceErrorDetails, string defaultError = "unknown_error")
            where TEnumOut : Enum
        {
            if (serviceErrorDetails == null) return null;

            var errorDetails = new List<ErrorDetail<TEnumOut>>();
            foreach (var serviceErrorDetail in serviceErrorDetails)
            {
                // defaultError must be a member of TEnumOut, or Enum.Parse throws for every
                // detail, even known codes.
                var errorDetailCode = (TEnumOut)Enum.Parse(typeof(TEnumOut), defaultError);
                // Enum.IsDefined with a string compares member names case-sensitively, e.g.
                // "not_found" matches only a member spelled exactly not_found, and a numeric
                // string such as "3" never matches, so both "Not_Found" and "3" take the fallback.
                if (Enum.IsDefined(typeof(TEnumOut), serviceErrorDetail.Code.ToString()))
                {
                    errorDetailCode = (TEnumOut)Enum.Parse(typeof(TEnumOut), serviceErrorDetail.Code);
                }
                errorDetails.Add(new ErrorDetail<TEnumOut>(errorDetailCode, serviceErrorDetail.InvalidValues?.ToArray()));
            }
            return errorDetails.ToArray();
        }

        [System.Obsolete("Replace with ToErrorDetails<TEnumIn, TEnumOut>")]
        public static List<ErrorDetail> ToErrorDetails(this List<ServiceErrorDetail> serviceErrorDetails)
        {
            if (serviceErrorDetails == null) return null;

            var errorDetails = new List<ErrorDetail>();
            foreach (var serviceErrorDetail in serviceErrorDetails)
            {
                // The old ErrorDetail does no description lookup, so every entry carries an empty
                // Description.
                errorDetails.Add(new ErrorDetail(serviceErrorDetail.Code, string.Empty, serviceErrorDetail.InvalidValues));
            }
            return errorDetails;
        }

        public static ErrorDetail<TEnumOut>[] ToErrorDetails<TEnumIn, TEnumOut>(this List<ServiceErrorDetail<TEnumIn>> serviceErrorDetails, string unknownErrorCode = "unknown_error")
            where TEnumIn : Enum
            where TEnumOut : Enum
        {
            if (serviceErrorDetails == null) return null;

            var errorDetails = new List<ErrorDetail<TEnumOut>>();
            foreach (var serviceErrorDetail in serviceErrorDetails)
            {
                // As with defaultError above, unknownErrorCode must name a TEnumOut member. With
                // an empty input list it is never parsed and an empty array is returned.
                var errorDetailCode = (TEnumOut)Enum.Parse(typeof(TEnumOut), unknownErrorCode);
                // Matching goes by name, not number, e.g. TEnumIn.invalid_email = 2 becomes
                // TEnumOut.invalid_email = 7. A combined flags value converts to text like "a, b"
                // and falls back.
                if (Enum.IsDefined(typeof(TEnumOut), serviceErrorDetail.Code.ToString()))
                {
                    errorDetailCode = (TEnumOut)Enum.Parse(typeof(TEnumOut), serviceErrorDetail.Code.ToString());
                }
                errorDetails.Add(new ErrorDetail<TEnumOut>(errorDetailCode, serviceErrorDetail.InvalidValues?.ToArray()));
            }
            return errorDetails.ToArray();
        }

        /// <summary>
        /// As ToErrorDetails&lt;TEnumOut&gt;(defaultError), with the code for unmatched service codes given as a TEnumOut value.
        /// </summary>
        [System.Obsolete("Replace with ToErrorDetails<TEnumIn, TEnumOut>")]
        public static ErrorDetail<TEnumOut>[] ToErrorDetails<TEnumOut>(this List<ServiceErrorDetail> serviceErrorDetails, TEnumOut errorCode)
            where TEnumOut : Enum
        {
            if (serviceErrorDetails == null) return null;

            var errorDetails = new List<ErrorDetail<TEnumOut>>();
            foreach (var serviceErrorDetail in serviceErrorDetails)
            {
                // Because the fallback arrives as a TEnumOut value, no fallback parse can fail
                // here, unlike the string overloads.
                var errorDetailCode = errorCode;
                if (Enum.IsDefined(typeof(TEnumOut), serviceErrorDetail.Code.ToString()))
                {
                    errorDetailCode = (TEnumOut)Enum.Parse(typeof(TEnumOut), serviceErrorDetail.Code);
                }
                errorDetails.Add(new ErrorDetail<TEnumOut>(errorDetailCode, serviceErrorDetail.InvalidValues?.ToArray()));
            }
            return errorDetails.ToArray();
        }

        /// <summary>
        /// As ToErrorDetails&lt;TEnumIn, TEnumOut&gt;(unknownErrorCode), with the code for unmatched service codes given as a TEnumOut value.
        /// </summary>
        public static ErrorDetail<TEnumOut>[] ToErrorDetails<TEnumIn, TEnumOut>(this List<ServiceErrorDetail<TEnumIn>> serviceErrorDetails, TEnumOut errorCode)
            where TEnumIn : Enum
            where TEnumOut : Enum
        {
            if (serviceErrorDetails == null) return null;

            var errorDetails = new List<ErrorDetail<TEnumOut>>();
            foreach (var serviceErrorDetail in serviceErrorDetails)
            {
                var errorDetailCode = errorCode;
                if (Enum.IsDefined(typeof(TEnumOut), serviceErrorDetail.Code.ToString()))
                {
                    errorDetailCode = (TEnumOut)Enum.Parse(typeof(TEnumOut), serviceErrorDetail.Code.ToString());
                }
                errorDetails.Add(new ErrorDetail<TEnumOut>(errorDetailCode, serviceErrorDetail.InvalidValues?.ToArray()));
            }
            return errorDetails.ToArray();
        }
    }
}
