/*
 * Records an evolution report for a patient's current inpatient stay and notifies the app users
 * linked to that patient. Handle checks, in order, that the patient has linked app users, that the
 * patient exists and that InPatientByPatient finds an open stay, with a distinct error for each
 * failure. It then stores the optional attachment and the report and commits. For each linked app
 * user it looks up a validation code through the report's stay and sends a notification when a
 * code is found.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Apps.Repositories;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using number = System.Double;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Patients.Repositories;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.CreatePatientReport
{
    public class CreatePatientReportCommandHandler : QueryBase,
        IRequestHandler<CreatePatientReportCommand, ServiceResponse>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IPatientEvolutionReportAttachmentRepository patientEvolutionReportAttachmentRepository;
        private readonly IPatientEvolutionReportRepository patientEvolutionReportRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly INotificationsCenterService<NotificationCreatePatientReport> notificationsCenterService;
        private readonly IPatientsRepository patientsRepository;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;

        public CreatePatientReportCommandHandler(IOptions<ConnectionStrings> connectionStrings,
        IValidationOfExistenceService validationOfExistenceService,
        IPatientEvolutionReportAttachmentRepository patientEvolutionReportAttachmentRepository,
        IPatientEvolutionReportRepository patientEvolutionReportRepository,
        IUnitOfWork unitOfWork,
        INotificationsCenterService<NotificationCreatePatientReport> notificationsCenterService,
        IPatientsRepository patientsRepository,
        IAppUserPatientsObsoleteRepository appUserPatientsRepository) : base(connectionStrings)
        {
            this.validationOfExistenceService = validationOfExistenceService;
            this.patientEvolutionReportAttachmentRepository = patientEvolutionReportAttachmentRepository;
            this.patientEvolutionReportRepository = patientEvolutionReportRepository;
            this.unitOfWork = unitOfWork;
            this.notificationsCenterService = notificationsCenterService;
            this.patientsRepository = patientsRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
        }

        public async Task<ServiceResponse> Handle(CreatePatientReportCommand request, CancellationToken cancellationToken)
        {
            // Not opened here; Dapper opens the closed connection for each query it runs and
            // closes it afterwards.
            using var connection = new System.Data.SqlClient.SqlConnection(this.GarvaTecConnectionString);

            try
            {
                PatientEvolutionReportAttachment patientEvolutionReportAttachment = null;

                // This check runs before the patient existence check, so an unknown patient with
                // no linked app users gets family_member_not_paired, not invalid_patient.
                var appUserPatients = await appUserPatientsRepository.ListByPatientIdAsync(request.PatientId);

                if (!appUserPatients.Any())
                {
                    return ServiceResponse.Error(new ServiceErrorDetail(CreatePatientReportErrorCode.family_member_not_paired));
                }

                if (await validationOfExistenceService.PatientExistsAsync(request.PatientId))
                {
                    var inPatient = InPatientByPatient(connection, request.PatientId);

                    // Guid.Empty means InPatientByPatient found no open stay for the patient.
                    if (inPatient != Guid.Empty)
                    {
                        if (request.Attachment != null)
                        {
                            // Only the reader's BaseStream is used, and disposing the reader also
                            // disposes the upload stream it wraps.
                            using (var reader = new StreamReader(request.Attachment.OpenReadStream()))
                            {
                                var stream = reader.BaseStream;
                                // Reading Stream.Length needs a seekable stream; the buffer holds
                                // the whole file, e.g. a 2048-byte upload gets a 2048-byte array.
                                byte[] bytes = new byte[stream.Length];
                                // Keeps reading until every byte of the buffer is filled and
                                // throws EndOfStreamException if the stream ends first.
                                await stream.ReadExactlyAsync(bytes, 0, bytes.Length);

                                patientEvolutionReportAttachment = new
                                    PatientEvolutionReportAttachment(request.UserId, request.Attachment.FileName, bytes);
                                this.patientEvolutionReportAttachmentRepository.Add(patientEvolutionReportAttachment);
                            }
                        }

                        // The report is tied to the stay's Guid found above, not to the patient
                        // id.
                        var patientEvolutionReport = new PatientEvolutionReport(request.UserId, inPatient, request.Report);
                        this.patientEvolutionReportRepository.Add(patientEvolutionReport);

                        if (patientEvolutionReportAttachment != null)
                        {
                            patientEvolutionReport.AddAttachment(patientEvolutionReportAttachment);
                        }

                        // Commit runs before the notification loop, so the report and attachment
                        // are already committed when the family_member_not_paired error below is
                        // returned.
                        await this.unitOfWork.CommitAsync();

                        var patient = await patientsRepository.GetByIdAsync(request.PatientId);

                        var isFamilyMemberPaired = false;

                        foreach (var appUser in appUserPatients)
                        {
                            // The query depends only on the report's Id, not on appUser, so every
                            // iteration reads the same value. It follows the report to its stay
                            // and then to that stay's external contact ValidationCode, taking the
                            // first row or null.
                            var pairingCode = await connection.QueryFirstOrDefaultAsync<string>(
                           @"SELECT cont.ValidationCode
FROM dbo.ViewCLI_INTERNAMENTOS_UTENTES stay
         INNER JOIN M1PATIENT.ViewPatientEvolutionReport evo ON evo.PkInpatientEpisode = stay.Pk
         INNER JOIN M1PATIENT.ViewInpatientEpisodeExternalContact cont ON cont.PkInpatientEpisode = stay.Pk
where evo.Pk = @patientEvolutionReportId",
                           new { patientEvolutionReportId = patientEvolutionReport.Id });

                            // A null or empty code skips the notification for this app user.
                            if (!string.IsNullOrEmpty(pairingCode))
                            {
                                isFamilyMemberPaired = true;

                                await notificationsCenterService.SendNotificationAsync(new AppNotification<NotificationCreatePatientReport>
                                (appUser.AppUserId, Domain.Apps.Models.Enums.NotificationType.CreatePatientReport,
                                new NotificationCreatePatientReport() { ReportId = patientEvolutionReport.Id, ReportDate = patientEvolutionReport.CreationDate, PairingCode = pairingCode, PatientName = patient.Name },
                                patientEvolutionReport.Id));
                            }
                        }

                        // Still false when no code was found in any iteration; the committed
                        // report is left in place.
                        if (!isFamilyMemberPaired)
                        {
                            return ServiceResponse.Error(new ServiceErrorDetail(CreatePatientReportErrorCode.family_member_not_paired));
                        }

                        return ServiceResponse.Success();
                    }
                    else
                    {
                        return ServiceResponse.Error("Invalid inpatient", new ServiceErrorDetail(CreatePatientReportErrorCode.invalid_inpatient));
                    }
                }
                else
                {
                    return ServiceResponse.Error("Invalid patient", new ServiceErrorDetail(CreatePatientReportErrorCode.invalid_patient));
                }
            }
            finally
            {
                if (connection != null)
                    await connection.DisposeAsync();
            }
        }

        /// <summary>
        /// Returns the Pk of a stay whose patient has M1SysClKey equal to PatientId and whose
        /// Data_fim is null or later than the application's local time. With TOP 1 and no ORDER BY,
        /// the query does not fix which stay is returned when several are open.
        /// </summary>
        public Guid InPatientByPatient(SqlConnection connection, int PatientId)
        {
            string sql = @"Select top 1 stay.Pk
                        from ViewCLI_UTENTES ut inner join ViewCLI_INTERNAMENTOS_UTENTES stay on ut.Pk = stay.Pk_utente
                        where ut.M1SysClKey = @PatientId and (stay.Data_fim is null or stay.Data_fim > @date)";

            // No row makes ExecuteScalar return default(Guid), i.e. Guid.Empty, which Handle
            // treats as having no open stay.
            Guid id = connection.ExecuteScalar<Guid>(sql, new { PatientId, date = DateTime.Now });

            return id;
        }
    }
}
