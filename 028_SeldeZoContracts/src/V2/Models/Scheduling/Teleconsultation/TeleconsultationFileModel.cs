/*
 * Multipart form input binding an uploaded IFormFile to a teleconsultation id.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationFileModel
    {
        [Required]
        public int TeleconsultationId { get; set; }
        public string ExternalId { get; set; }
        /// <summary>
        /// Because of [Required], model validation fails when no file is bound.
        /// </summary>
        [Required]
        public IFormFile File { get; set; }
    }
}
