/*
 * Resolves the teleconsultation linked to an appointment that is identified by its Guid key. The
 * handler loads the appointment first, then asks the teleconsultation repository by the
 * appointment's int id. If that returns nothing, it falls back to a raw SQL join over the
 * scheduling tables to find a teleconsultation id and loads that through the repository. The
 * result's specialty is taken from the waiting room link and then replaced by the first
 * encounter's specialty when there is one. Every failure returns invalid_appointment with the
 * appointment Guid as detail, and logs are wrapped in trace scopes for the appointment and then
 * the teleconsultation.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using Logging.Common;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetAppointmentTeleconsultation
{
    using Teleconsultation = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation;

    /// <summary>
    /// Immutable request: the Guid key is set only through the constructor and has no setter.
    /// </summary>
    public class GetAppointmentTeleconsultationQuery : IRequest<ServiceResponseWithSuccessOrError<Teleconsultation, GetAppointmentTeleconsultationQueryErrorCode>>
    {
        public GetAppointmentTeleconsultationQuery(Guid pkAppointment)
        {
            PkAppointment = pkAppointment;
        }

        public Guid PkAppointment { get; }
    }

    public class GetAppointmentTeleconsultationQueryHandler : IRequestHandler<GetAppointmentTeleconsultationQuery, ServiceResponseWithSuccessOrError<Teleconsultation, GetAppointmentTeleconsultationQueryErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IEncountersRepository encountersRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ILogger<GetAppointmentTeleconsultationQueryHandler> logger;
        /// <summary>
        /// Used only by the SQL fallback in Handle; the other lookups go through the repositories.
        /// </summary>
        private readonly ConnectionStrings connectionStrings;

        
        public GetAppointmentTeleconsultationQueryHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IEncountersRepository encountersRepository,
            IAppointmentsRepository appointmentsRepository,
            ILogger<GetAppointmentTeleconsultationQueryHandler> logger,
            IOptions<ConnectionStrings> connectionStringsOptions
        )
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.encountersRepository = encountersRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.logger = logger;
            // The options value is read once here, so the handler keeps the connection strings it
            // was built with.
            connectionStrings = connectionStringsOptions.Value;
        }

        public async Task<ServiceResponseWithSuccessOrError<Teleconsultation, GetAppointmentTeleconsultationQueryErrorCode>> Handle(GetAppointmentTeleconsultationQuery request, CancellationToken cancellationToken)
        {
            // The appointment is found by its Guid key, but every later lookup uses its int Id.
            var appointment = await appointmentsRepository.GetByPkAsync(request.PkAppointment);
            
            if (appointment == null)
            {
                logger.LogWarning("Couldn't get appointment teleconsultation because appointment {PkAppointment} doesn't exist", request.PkAppointment);
                
                return ServiceResponseWithSuccessOrError<Teleconsultation, GetAppointmentTeleconsultationQueryErrorCode>
                    .Error(new ServiceErrorDetail<GetAppointmentTeleconsultationQueryErrorCode>(
                        GetAppointmentTeleconsultationQueryErrorCode.invalid_appointment, 
                        request.PkAppointment.ToString()
                    ));
            }

            // Log entries inside this scope carry the appointment id, including the fallback's
            // warnings.
            using (logger.BeginTraceScope(M1TraceConstants.AppointmentId, appointment.Id))
            {
                var teleconsultation = await teleconsultationsRepository
                    .GetByAppointmentIdAsync(appointment.Id);
                
                if (teleconsultation == null)
                {
                    // The connection is created only on the fallback path and is disposed when
                    // this if-block ends.
                    await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
                    
                    // The query walks appointment, then patient contact, then contact participant,
                    // then teleconsultation via PkSOAP. QueryFirstOrDefaultAsync<int?> yields null
                    // when no row matches and uses only the first row when several do.
                    int? teleconsultationId = await connection.QueryFirstOrDefaultAsync<int?>(
                        @"SELECT pt.PkTeleconsultation
FROM ORG_MARCACOES_AGENDA oma
         INNER JOIN CLI_CONTACTOS_UTENTES ccu ON oma.Pk = ccu.Pk_marcacao
         INNER JOIN CLI_INTERVINIENTES_CONTACTOS_UTENTES cicu ON ccu.Pk = cicu.Pk_contacto
         INNER JOIN M1PATIENT.Teleconsultation pt ON cicu.M1SysClKey = pt.PkSOAP
WHERE oma.M1SysClKey = @appointmentId",
                        new
                        {
                            appointmentId = appointment.Id
                        }
                    );

                    // This returns the same error code as a missing appointment, so a caller
                    // cannot tell the two cases apart.
                    if (!teleconsultationId.HasValue)
                    {
                        logger.LogWarning("Couldn't get appointment teleconsultation because no associated teleconsultation was found");
                        
                        return ServiceResponseWithSuccessOrError<Teleconsultation, GetAppointmentTeleconsultationQueryErrorCode>
                            .Error(new ServiceErrorDetail<GetAppointmentTeleconsultationQueryErrorCode>(
                                GetAppointmentTeleconsultationQueryErrorCode.invalid_appointment, 
                                request.PkAppointment.ToString()
                            ));
                    }
                    
                    // Finding an id is not enough, because the repository may still return null
                    // for it, which is checked next.
                    teleconsultation = await teleconsultationsRepository.GetByIdAsync(teleconsultationId.Value);

                    if (teleconsultation == null)
                    {
                        logger.LogWarning("Couldn't get appointment teleconsultation because no associated teleconsultation was found");
                        
                        return ServiceResponseWithSuccessOrError<Teleconsultation, GetAppointmentTeleconsultationQueryErrorCode>
                            .Error(new ServiceErrorDetail<GetAppointmentTeleconsultationQueryErrorCode>(
                                GetAppointmentTeleconsultationQueryErrorCode.invalid_appointment, 
                                request.PkAppointment.ToString()
                            ));
                    }
                }
                
                using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
                {
                    // This requires TeleconsultationWaitingRoom and its SpecialtyLink to be
                    // non-null on every teleconsultation reaching this point; otherwise a
                    // NullReferenceException is thrown.
                    var specialty = Specialty.Load(
                        teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyId,
                        teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyName);
                    // The waiting room specialty is set first as the default. The order matters,
                    // because the encounter check below may overwrite it.
                    teleconsultation.SetSpecialty(specialty);
                    
                    // Only the first encounter of the appointment is used; FirstOrDefault gives
                    // null when there are none, and the null-conditional check handles that.
                    var encounter = (await encountersRepository.GetByAppointmentAsync(appointment.Id)).FirstOrDefault();
                    
                    if (encounter?.Specialty != null)
                    {
                        teleconsultation.SetSpecialty(encounter.Specialty);
                    }

                    logger.LogInformation("Got teleconsultation {TeleconsultationId} for appointment {AppointmentId}", teleconsultation.Id, appointment.Id);
                    
                    // The returned teleconsultation is the repository instance, changed in place
                    // by the SetSpecialty calls above.
                    return ServiceResponseWithSuccessOrError<Teleconsultation, GetAppointmentTeleconsultationQueryErrorCode>
                        .Success(teleconsultation);
                }
            }
        }
    }
}
