/*
 * A patient key with a flag telling whether a prescription changed.
 */
using System;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class SuspendedTherapeutic
    {
        public bool PrescriptionChanged { get; set; }
        public Guid PkPatient { get; set; }
    }
}
