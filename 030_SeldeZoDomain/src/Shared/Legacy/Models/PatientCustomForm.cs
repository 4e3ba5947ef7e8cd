/*
 * A patient's filled-in custom form, tied to the form, patient and encounter by Guid, with a date
 * and its responses.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class PatientCustomForm
    {
        public Guid Pk { get; set; }

        public Guid PkCustomForm { get; set; }

        public Guid PkPatient { get; set; }

        public Guid PkEncounter { get; set; }

        public DateTime Date { get; set; }

        public List<PatientCustomFormResponse> Responses { get; set; }
    }
}
