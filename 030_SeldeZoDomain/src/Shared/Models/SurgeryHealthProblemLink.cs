/*
 * Read-only link between a surgery Guid and a patient health problem key, with its own key and
 * deletion flag.
 */
using System;

namespace SeldeZo.Domain.Shared.Models
{
    public class SurgeryHealthProblemLink
    {
        public int Pk { get; private set; }

        public Guid PkSurgery { get; private set; }
        
        public int PkPatientHealthProblem { get; private set; }

        public bool IsDeleted { get; private set; }

        private SurgeryHealthProblemLink() { }
    }
}
