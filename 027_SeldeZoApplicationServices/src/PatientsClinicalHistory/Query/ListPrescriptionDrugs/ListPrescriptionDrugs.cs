/*
 * Holds one row returned by ListPrescriptionDrugsQueryHandler: a single prescribed drug plus its
 * prescription, prescriber and clinical episode details. Dapper fills it from SQL columns whose
 * aliases match these property names.
 */
using System;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListPrescriptionDrugs
{
    public class ListPrescriptionDrugs
    {
        public Guid PrescriptionId { get; set; }

        public string PrescriptionNumber { get; set; }

        public string PrescriptionType { get; set; }

        public DateTime PrescriptionDate { get; set; }

        public int? DrugId { get; set; }

        public string DrugDescription { get; set; }

        public string GalenicFormDescription { get; set; }

        public string Posology { get; set; }

        public int Quantity { get; set; }

        public int? Duration { get; set; }

        public string PrescriberName { get; set; }

        public string LicenceNumber { get; set; }

        public int? PriceLevel { get; set; }

        public string LegalInformation { get; set; }

        public Guid ClinicalEpisodeId { get; set; }
    }
}
