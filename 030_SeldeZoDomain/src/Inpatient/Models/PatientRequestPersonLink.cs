/*
 * Connects a person to a patient request and tracks whether they accepted it, when, and whether
 * the request was completed; every property except Id and IsDeleted has a public setter.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class PatientRequestPersonLink
    {
        public int Id { get; private set; }
        public int PersonId { get; set; }
        public int PatientRequestId { get; set; }
        public bool AlreadyAccepted { get; set; }
        public bool RequestCompleted { get; set; }
        public DateTime? AcceptanceDate { get; set; }
        public bool IsDeleted { get; private set; }
    }
}
