/*
 * Holds a validation error's message and the names of the members it concerns.
 */
using System.Collections.Generic;

namespace SeldeZo.Infrastructure.MWResults.Models
{
    public class RemoteServiceValidationErrorInfo
    {
        public string Message { get; set; }
        public List<string> Members { get; set; }
    }
}
