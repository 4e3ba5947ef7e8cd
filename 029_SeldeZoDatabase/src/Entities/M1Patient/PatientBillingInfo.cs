/*
 * Holds a person's tax payer number and country, with a lock flag and deletion flag.
 */
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Shared.Models;
using System;

namespace SeldeZo.Database.Entities.M1Patient
{
    public partial class PatientBillingInfo
    {
        public int Pk { get; set; }
        public Guid PkPatient { get; set; }
        /// <summary>
        /// Nullable, so CtPaises has nothing to point to when it is null.
        /// </summary>
        public int? PkCountry { get; set; }
        public string TaxPayerNationalIdentifier { get; set; }
        public bool IsTaxPayerNationalIdentifierLocked { get; set; }
        public bool M1SysDeleted { get; set; }

        public CliUtentes CliUtentes { get; set; }
        public Country CtPaises { get; set; }
    }
}
