using API.Responses;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Model used to create a new file in TLC
    /// </summary>
    public class TeleconsultationFileModel
    {
        /// <summary>
        /// Teleconsultation id
        /// </summary>
        [Required]
        public int TeleconsultationId { get; set; }
        
        /// <summary>
        /// External identifier (id of the file used in another platform)
        /// This identifier can be used after to bind this file to another external platform
        /// </summary>
        public string ExternalId { get; set; }

        /// <summary>
        /// File to be attached
        /// </summary>
        [Required]
        public IFormFile File { get; set; }
    }

    /// <summary>
    /// Success response when getting a file
    /// </summary>
    public class TeleconsultationsGetFileResponse : SuccessResponse<TeleconsultationFile>
    {
        /// <summary>
        /// Response constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public TeleconsultationsGetFileResponse(TeleconsultationFile model, string message) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Success response when getting all files
    /// </summary>
    public class TeleconsultationsGetAllFilesResponse : SuccessResponse<List<TeleconsultationFile>>
    {
        /// <summary>
        /// Response constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public TeleconsultationsGetAllFilesResponse(List<TeleconsultationFile> model, string message) : base(model, message)
        { 
        }
    }
}
