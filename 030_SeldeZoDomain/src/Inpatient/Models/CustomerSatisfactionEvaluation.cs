/*
 * Holds a patient's satisfaction feedback for an inpatient episode: an optional score, report,
 * category and subcategory. Id, the deletion flag and the creation date can only be set inside the
 * class.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class CustomerSatisfactionEvaluation
    {
        public int Id { get; private set; }
        public int PatientId { get; set; }
        public string Report { get; set; }
        public short? Evaluation { get; set; }
        public int? SubCategoryId { get; set; }
        public Guid PkInternmentEpisode { get; set; }
        public bool IsDeleted { get; private set; }
        public DateTime CreationDate { get; private set; }
        public int? CategoryId { get; set; }
    }
}
