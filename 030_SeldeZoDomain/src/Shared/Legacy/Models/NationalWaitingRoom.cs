/*
 * Read-only waiting room snapshot: a code, patient and person counts, and an optional expected
 * time.
 */
using System;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class NationalWaitingRoom
    {
        public string Code { get; private set; }

        public int PatientsCount { get; private set; }

        public int PersonsCount { get; private set; }

        public DateTime? ExpectedDateTime { get; private set; }
    }
}
