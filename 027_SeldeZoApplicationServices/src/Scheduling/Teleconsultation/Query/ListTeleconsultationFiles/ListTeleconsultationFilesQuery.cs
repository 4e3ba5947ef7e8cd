/*
 * Defines the request for one teleconsultation's files and the flat shape each file is returned
 * in, with the file content as a Base64 string; the response holds either that list or a
 * ListTeleconsultationFilesQueryErrorCode.
 */
using System.Collections.Generic;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.ListTeleconsultationFiles
{
    public class ListTeleconsultationFile
    {
        /// <summary>
        /// Kept as a string; the handler fills it with the stored id's ToString().
        /// </summary>
        public string FileId { get; set; }
        public int TeleconsultationId { get; set; }
        public string FileName { get; set; }
        public long FileLength { get; set; }
        /// <summary>
        /// The whole content is Base64-encoded, so its length is four characters per started group
        /// of three bytes; 10 bytes give 16 characters.
        /// </summary>
        public string FileBase64 { get; set; }
    }

    public class ListTeleconsultationFilesQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListTeleconsultationFile>, ListTeleconsultationFilesQueryErrorCode>>
    {
        public int TeleconsultationId { get; }

        public ListTeleconsultationFilesQuery(int teleconsultationId)
        {
            TeleconsultationId = teleconsultationId;
        }
    }
}
