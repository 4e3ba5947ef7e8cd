/*
 * Answers a GetDoctorPhotoQuery by reading the doctor's photo bytes from the database and writing
 * them out as a static file. The query walks from the teleconsultation through its patient-side
 * record, the contact participant and the user to the person row that holds the photo. The bytes
 * land in the content root's wwwroot/images/temp folder and the caller gets the web-relative path,
 * not the bytes. A missing photo or a caught file-system exception gives an error response
 * instead.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetDoctorPhoto
{
    public class GetDoctorPhotoQueryHandler : QueryBase, IRequestHandler<GetDoctorPhotoQuery, ServiceResponse<string>>
    {
        private readonly IHostingEnvironment env;
        private readonly ILogger<GetDoctorPhotoQueryHandler> logger;

        public GetDoctorPhotoQueryHandler(IOptions<ConnectionStrings> connectionStrings, IHostingEnvironment env, ILogger<GetDoctorPhotoQueryHandler> logger)
            : base(connectionStrings)
        {
            this.env = env;
            this.logger = logger;
        }

        public async Task<ServiceResponse<string>> Handle(GetDoctorPhotoQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Only the first row's photo is used when the joins match several rows; no row at all
            // yields null.
            var doctorPhoto = await connection.QueryFirstOrDefaultAsync<byte[]>(
                @"SELECT
    op.Fotografia
FROM
    M1TELECONSULTATION.Teleconsultation                 t
        INNER JOIN M1PATIENT.Teleconsultation           pt ON t.Pk = pt.PkTeleconsultation
        INNER JOIN CLI_INTERVINIENTES_CONTACTOS_UTENTES cicu ON pt.PkSOAP = cicu.M1SysClKey
        INNER JOIN ORG_UTILIZADORES                     ou ON cicu.Pk_utilizador = ou.Pk
        INNER JOIN ORG_PESSOAS                          op ON ou.Pk_pessoa = op.Pk
WHERE
    t.Pk = @teleconsultationId;",
                new
                {
                    teleconsultationId = request.TeleconsultationId
                });

            // An empty byte array is treated like no row, so no zero-length image file is ever
            // written.
            if (doctorPhoto == null || doctorPhoto.Length == 0)
                return ServiceResponse<string>.Error($"Doctor photo for teleconsultation {request.TeleconsultationId} not found");

            // The name depends only on the teleconsultation id, so repeated requests overwrite the
            // same file, for example Doctor42.jpg for id 42.
            var fileName = $"Doctor{request.TeleconsultationId}.jpg";

            try
            {
                // The folder is resolved relative to the content root, and its trailing slash
                // matters because the file path is built by plain string concatenation below.
                var fInfo = env.ContentRootFileProvider.GetFileInfo("wwwroot/images/temp/");
                var path = fInfo?.PhysicalPath;

                // The folder is created on first use so the write does not fail on a missing
                // directory.
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                await File.WriteAllBytesAsync(path + fileName, doctorPhoto, cancellationToken);
            }
            catch (PathTooLongException e)
            {
                // Each catch logs a warning with the id and returns the same message, so callers
                // cannot tell the causes apart.
                logger.LogWarning(e, "Error getting doctor photo - PathTooLongException: {TeleconsultationId}", request.TeleconsultationId);
                return ServiceResponse<string>.Error($"Cannot generate doctor photo for teleconsultation {request.TeleconsultationId}");
            }
            catch (IOException e)
            {
                logger.LogWarning(e, "Error getting doctor photo - IOException: {TeleconsultationId}", request.TeleconsultationId);
                return ServiceResponse<string>.Error($"Cannot generate doctor photo for teleconsultation {request.TeleconsultationId}");
            }
            catch (UnauthorizedAccessException e)
            {
                logger.LogWarning(e, "Error getting doctor photo - UnauthorizedAccessException: {TeleconsultationId}", request.TeleconsultationId);
                return ServiceResponse<string>.Error($"Cannot generate doctor photo for teleconsultation {request.TeleconsultationId}");
            }
            catch (System.Security.SecurityException e)
            {
                logger.LogWarning(e, "Error getting doctor photo - SecurityException: {TeleconsultationId}", request.TeleconsultationId);
                return ServiceResponse<string>.Error($"Cannot generate doctor photo for teleconsultation {request.TeleconsultationId}");
            }

            // The returned path is relative to the web root, matching the wwwroot/images/temp
            // folder written above.
            return ServiceResponse<string>.Success("/images/temp/" + fileName);
        }
    }
}
