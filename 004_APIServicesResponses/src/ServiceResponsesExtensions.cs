/*
 * Converts error details from one enum type to another by matching member names, and keeps each
 * detail's invalid values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace API.Services.Responses
{
    public static class ServiceResponsesExtensions
    {
        public static ServiceErrorDetail<TEnumOut>[] ToServiceErrorDetails<TEnumIn, TEnumOut>(this List<ServiceErrorDetail<TEnumIn>> serviceErrorDetailsIn) where TEnumIn: Enum
            where TEnumOut: Enum
        {
            // A null list maps to null rather than to an empty array.
            if(serviceErrorDetailsIn == null) return null;

            var serviceErrorDetailsOut = new List<ServiceErrorDetail<TEnumOut>>();

            foreach (var serviceErrorDetailIn in serviceErrorDetailsIn)
            {
                TEnumOut enumOut;

                // A code whose name is not defined in TEnumOut is dropped, so the output can be
                // shorter than the input; for example, In.NotFound maps to Out.NotFound only if
                // Out has a member named NotFound.
                if (Enum.IsDefined(typeof(TEnumOut), serviceErrorDetailIn.Code.ToString()))
                {
                    enumOut = (TEnumOut) Enum.Parse(typeof(TEnumOut), serviceErrorDetailIn.Code.ToString());
                }
                else
                {
                    continue;
                }

                serviceErrorDetailsOut.Add(new ServiceErrorDetail<TEnumOut>(enumOut, serviceErrorDetailIn.InvalidValues?.ToArray()));
            }

            return serviceErrorDetailsOut.ToArray();
        }
    }
}
