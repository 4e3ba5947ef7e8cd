/*
 * One response value of a custom form, keyed by its response Guid.
 */
using System;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class PatientCustomFormResponse
    {
        public Guid PkResponse { get; set; }

        public string ResponseValue { get; set; }
    }
}
