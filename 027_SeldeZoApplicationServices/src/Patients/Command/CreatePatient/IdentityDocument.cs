/*
 * Holds an identity document for patient creation: its type id, number and optional expiry date.
 */
using System;

namespace SeldeZo.Application.Services.Patients.Command.CreatePatient
{
    public class IdentityDocument
    {
        public int DocumentTypeId { get; set; }

        public string Number { get; set; }

        public DateTime? ExpiryDate { get; set; }
    }
}
