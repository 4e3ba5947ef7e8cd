/*
 * One named result of a clinical procedure, keyed by a Guid, with an untyped value.
 */
using System;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class ClinicalProcedureResult
    {
        public Guid Pk { get; set; }
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
