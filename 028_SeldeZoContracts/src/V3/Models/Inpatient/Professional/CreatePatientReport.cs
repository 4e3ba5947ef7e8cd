namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    using Microsoft.AspNetCore.Http;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Medical report for an inpatient, bound from multipart form data so that the attachment can
    /// travel with the report text.
    /// </summary>
    public class CreatePatientReport
    {
        [Required]
        public int PatientId { get; set; }

        [Required]
        public string Report { get; set; }

        /// <summary>
        /// Optional file sent with the report.
        /// </summary>
        public IFormFile Attachment { get; set; }
    }
}
