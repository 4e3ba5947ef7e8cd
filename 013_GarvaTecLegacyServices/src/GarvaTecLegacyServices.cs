/*
 * Every public method here is a thin adapter over a remote service. It builds a new RaldeVanProxy
 * from the caller's sqlUsername, takes one service client from it, turns List arguments into
 * arrays, and forwards the call. The result is returned as is or copied into a DTO, and each DTO
 * copies only the Code and Description of every service message. No state is kept between calls,
 * so the methods can be called in any order. Only a few methods chain calls: TransferAppointment
 * reads a schedule definition before moving an appointment, and UpdatePatientMedia loads a media
 * data set, edits it and sends back only its changes. Several methods log the service result with
 * Serilog before returning it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarvaTec.LegacyServices.AgendaBService;
using GarvaTec.LegacyServices.AgendaViewerService;
using GarvaTec.LegacyServices.AppointmentService;
using GarvaTec.LegacyServices.BillingIntegrationsEDIService;
using GarvaTec.LegacyServices.BillingIntegrationsService;
using GarvaTec.LegacyServices.BlocoOperatorioService;
using GarvaTec.LegacyServices.ComunicacoesService;
using GarvaTec.LegacyServices.ConfiguracaoUtilizadoresService;
using GarvaTec.LegacyServices.Helpers;
using GarvaTec.LegacyServices.DaltenoBillingService;
using GarvaTec.LegacyServices.PatientService;
using GarvaTec.LegacyServices.ProcessoClinicoBService;
using GarvaTec.LegacyServices.ProcessoClinicoService;
using GarvaTec.LegacyServices.ScheduleOwnerService;
using GarvaTec.LegacyServices.SNSConectorService;
using GarvaTec.LegacyServices.StocksService;
using GarvaTec.LegacyServices.TicketService;
using GarvaTec.LegacyServices.UrgencyService;
using GarvaTec.LegacyServices.UtentesBService;
using GarvaTec.LegacyServices.VacanciesSearchService;

namespace GarvaTec.LegacyServices
{
  /// <summary>
  /// Common class to handle the references implementation for
  /// the legacy services.
  /// </summary>
  public class GarvaTecLegacyServices : IGarvaTecLegacyServices
  {
    #region Agenda B Service

    /// <summary>
    /// Cancelar todas as marcações futuras de um utente
    /// </summary>
    public bool AgendaBService_CancelarAtividadesFuturas(Guid pkPatient, long sqlUsername)
    {
      // The proxy is built per call from sqlUsername, so each request runs under the caller's own
      // identity and no proxy is shared between methods.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The single patient key is wrapped in a one-element array, which is the form the service
      // takes. Its bool answer is returned unchanged.
      var ret = proxy.GetAgendaBServiceWse()
        .CancelarAtividadesFuturas(new Guid[] { pkPatient });

      return ret;
    }

    /// <summary>
    /// Inserir uma nova marcação na agenda de consultas
    /// </summary>
    public DTOs.InserirMarcacaoClinicaAgendaDTOResultado AgendaBService_InserirMarcacaoClinicaAgenda(
      short tipoPk,
      short pk_tipo_marcacao,
      Guid idMarcacao,
      Guid id,
      Guid pk_tipo_slot,
      DateTime inicio,
      DateTime fim,
      Guid pkUtente,
      long npUtente,
      string nomeUtente,
      AgendaRulesRequiringValidation[] rulesToValidate,
      short marcada_por,
      short tipo_marcacao,
      short tipo_contacto,
      short forma_marcacao,
      Guid pk_local_realizacao,
      Guid pkOrganizacao,
      string utilizador_ins,
      long pkEntidade,
      Guid pkPlanoSaudeUtente,
      Guid pkUtilizador,
      long sqlUsername)
    {
      // Only the caller's fields vary. Every booking is sent without trip bookings, as neither a
      // replacement nor an emergency appointment, with no coded reasons or clinical acts and empty
      // reasons text and waiting-list date. primeiraConsulta and pk_Estado_presenca_utente are set
      // to 1, and every optional link is Guid.Empty or null.
      // The unnamed nulls are positional, so their place in this list must follow the service
      // signature exactly.
      var proxy = new RaldeVanProxy(sqlUsername);
      // C# allows the unnamed nulls that follow the named arguments only if each named argument
      // stays at its declared position, so renaming or reordering any named argument here breaks
      // compilation.
      var result = proxy.GetAgendaBServiceWse()
        .inserirMarcacaoClinicaAgenda(
        tipoPk,
        pk_tipo_marcacao,
        idMarcacao,
        id,
        pk_tipo_slot,
        inicio,
        fim,
        env_marcacoes_viagens: false,
        pkUtente,
        npUtente,
        nomeUtente,
        consulta_substituicao: false,
        consulta_urgencia: false,
        new MarcacaoMotivoCodificado[0],
        new MarcacaoAtoClinico[0],
        motivos1: string.Empty,
        marcada_por,
        tipo_marcacao,
        tipo_contacto,
        forma_marcacao,
        pk_local_realizacao,
        dataListaEspera: string.Empty,
        pkOrganizacao,
        utilizador_ins,
        dsCaractMarcacao: null,
        pkUnidadeOrganicaRequisitante: Guid.Empty,
        primeiraConsulta: 1,
        pkCentroCusto: Guid.Empty,
        pkEntidade,
        pkPlanoSaudeUtente,
        pk_Estado_presenca_utente: 1,
        pkRequisicaoAnalises: Guid.Empty,
        pkRequisicaoMCDTs: Guid.Empty,
        pkActividade: Guid.Empty,
        pkUtilizador,
        pkTipoExameMT: Guid.Empty,
        isPortal: false,
        idPessoaActual: Guid.Empty,
        pkActoClinicoComposto: Guid.Empty,
        PkLaboratoryTestRequest: null,
        PkMarcacaoMultipla: Guid.Empty,
        null,
        null,
        null,
        null,
        null,
        rulesToValidate,
        null,
        null);

      // A null reply becomes Success = false with Id and ValidationResults left null, so callers
      // get a result object instead of a null.
      if (result == null)
      {
        // Only Success is set on this path; no data set is read, because there is none.
        return new DTOs.InserirMarcacaoClinicaAgendaDTOResultado
        {
          Success = false
        };
      }

      // The null-conditional keeps a missing ValidationResults array as null instead of an empty
      // list, so callers must check for null before iterating.
      var dtoResult = new DTOs.InserirMarcacaoClinicaAgendaDTOResultado()
      {
        Success = result.Success,
        ValidationResults = result.ValidationResults?.ToList()
      };

      // Reads the new appointment key from the first row of DTMarcacoesAgendaTipo1 in the returned
      // data set; when there are no rows, Id stays null. The column is read as text and parsed:
      // "12345" gives Id 12345, while any non-numeric value leaves Id null and Success still
      // reflects the service.
      var appointmentRows = result.DSAppointment.DTMarcacoesAgendaTipo1.Rows;
      // The Count > 0 test runs first and short-circuits, so row 0 is only indexed when it exists.
      // The (long?) cast gives both branches of the conditional the same nullable type.
      dtoResult.Id = appointmentRows.Count > 0 && long.TryParse(
        appointmentRows[0]["M1SysClKey"].ToString(), out var parsedId) ? (long?)parsedId : null;

      // Success comes from the service even when Id could not be read, so a successful result can
      // carry a null Id.
      return dtoResult;
    }



    #endregion

    #region Schedule Viewer Service

    /// <summary>
    /// Verifica o dia informado pertence a uma das definições de horários de um determinado PK do Dono do horário.
    /// </summary>
    public AgendaViewerService.ScheduleDefinition AgendaViewerService_GetScheduleDefinitionOnDateTime(
      Guid pkScheduleOwner,
      DateTime dateTime,
      long sqlUsername)
    {
      // The same schedule-definition lookup is reused by AppointmentService_TransferAppointment to
      // find the location for a transfer.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The definition for the given owner and moment is returned unchanged, so a null from the
      // service reaches the caller as null.
      return proxy.GetAgendaViewerServiceWse()
        .GetScheduleDefinitionOnDateTime(pkScheduleOwner, dateTime);
    }

    #endregion

    #region Appointment Service
    /// <summary>
    /// Obter a relação de Actos Clínicos para determinada Agenda com pk, primeiro atendimento, marcação programada ou marcação de vaga livre para uma determinada entidade financeira.
    /// </summary>
    public AppointmentClinicalProceduresValidationResult AppointmentService_AllAppointmentClinicalProceduresAreValid(
       Guid pkScheduleOwner,
       Guid pkPatient,
       Guid pkSlotType,
       DateTime startDateTime,
       List<Guid> clinicalProcedurePks,
       int financialEntity,
       Guid pkHealthPlan,
       int? professionalId,
       long sqlUsername)
    {
      // No checks are made here, so all validation of the procedures against the agenda and
      // financial entity is done by the remote call.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The arguments are packed into one AppointmentClinicalProcedures request.
      // clinicalProcedurePks must not be null, since List.ToArray is called on it before the
      // request is sent.
      var result = proxy.GetAppointmentServiceWse().AllAppointmentClinicalProceduresAreValid(
        new AppointmentClinicalProcedures
        {
          AppointmentStartDateTime = startDateTime,
          ClinicalProcedurePks = clinicalProcedurePks.ToArray(),
          FinancialEntity = financialEntity,
          PkPatient = pkPatient,
          PkScheduleOwner = pkScheduleOwner,
          PkSlotType = pkSlotType,
          PkHealthPlan = pkHealthPlan,
          ProfessionalId = professionalId
        });

      // The validation result object is returned unchanged, so the caller reads the outcome from
      // it directly.
      return result;
    }
    /// <summary>
    /// Criar marcações a partir da definição de horários e da entidade financeira
    /// </summary>
    public DTOs.CreateAppointmentsResult AppointmentService_CreateAppointments(
      List<AppointmentAndScheduleRules> appointmentAndScheduleRules,
      Guid pkPatient,
      int financialEntityCode,
      Guid? pkHealthPlan,
      long sqlUsername)
    {
      // The rules list, the patient, the entity code and the optional health plan are forwarded in
      // that order. A null pkHealthPlan passes through as null.
      var proxy = new RaldeVanProxy(sqlUsername);
      // appointmentAndScheduleRules is copied to an array, so later changes to the caller's list
      // do not affect the request.
      var result = proxy.GetAppointmentServiceWse().CreateAppointments(
        appointmentAndScheduleRules.ToArray(),
        pkPatient,
        financialEntityCode,
        pkHealthPlan);

      // OutputData becomes Appointments. Each message is copied as Code and Description only, and
      // Select needs a non-null Messages array in the reply.
      return new DTOs.CreateAppointmentsResult
      {
        ResultCode = result.ResultCode,
        Appointments = result.OutputData,
        Messages = result.Messages.Select(x => new DTOs.Message { Code = x.Code, Description = x.Description }).ToArray()
      };
    }

    /// <summary>
    /// Criar marcações a partir da definição de horários e da entidade financeira
    /// </summary>
    public NewAppointmentResult AppointmentService_CreateAppointmentAPI(
      Guid PkAppointment,
      TipoMarcacaoAgenda PkAppointmentType,
      Guid PkOrganization,
      DateTime StartDateTime,
      int Duration,
      AppointmentPresenceState AppointmentPresenceState,
      string InsertUser,
      Guid PkScheduleOwner,
      AppointmentService.AppointmentContactType AppointmentContactType,
      TipoMarcacaoProgramadaAgenda AppointmentType,
      AppointmentSchedulingSource AppointmentSchedulingSource,
      AppointmentScheduledBy AppointmentScheduledBy,
      bool FirstAppointment,
      bool ReplacementAppointment,
      bool EmergencyAppointment,
      Guid PkSlotType,
      Guid PkPatient,
      Guid PkPatientHealthPlan,
      string Observations,
      Guid PkPlaceOfRealisation,
      int? ProfessionalId,
      int? ResponsibleSpecialtyId,
      int? ResponsbileOrganicUnitId,
      List<Guid> ClinicalProcedurePks,
      Guid? pkEpisode,
      long sqlUsername)
    {
      // Twenty-five caller values are forwarded in the order the service declares them.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The null placed between PkPatientHealthPlan and Observations is a fixed positional
      // argument that callers of this wrapper cannot set.
      var result = proxy.GetAppointmentServiceWse().CreateAppointmentAPI(
        PkAppointment,
        PkAppointmentType,
        PkOrganization,
        StartDateTime,
        Duration,
        AppointmentPresenceState,
        InsertUser,
        PkScheduleOwner,
        AppointmentContactType,
        AppointmentType,
        AppointmentSchedulingSource,
        AppointmentScheduledBy,
        FirstAppointment,
        ReplacementAppointment,
        EmergencyAppointment,
        PkSlotType,
        PkPatient,
        PkPatientHealthPlan,
        null,
        Observations,
        PkPlaceOfRealisation,
        ProfessionalId,
        ResponsibleSpecialtyId,
        ResponsbileOrganicUnitId,
        ClinicalProcedurePks.ToArray(),
        pkEpisode
      );

      // The @ in {@result} makes Serilog log the result's properties as a structured object
      // instead of its ToString text.
      Serilog.Log.Logger.Information("Called AppointmentService_CreateAppointment with result {@result}", result);

      // The NewAppointmentResult is returned as the service built it, with nothing mapped or
      // checked here.
      return result;
    }

    /// <summary>
    /// Transfer an appointment from a source schedule owner to a target schedule owner
    /// </summary>
    /// <param name="pkAppointment">Pk da marcacao</param>
    /// <param name="pkScheduleOwner">Pk do possuidor do horario (agenda)</param>
    /// <param name="dateTime">Data para transferir</param>
    /// <param name="duration">Duracao da marcacao</param>
    /// <param name="sqlUsername">Utilizador que frazo pedido</param>
    public bool AppointmentService_TransferAppointment(Guid pkAppointment, Guid pkScheduleOwner, DateTime dateTime, int duration, int pkMotivo, long sqlUsername)
    {
      // One proxy serves both calls below, so the lookup and the transfer run under the same
      // sqlUsername.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The target owner's schedule definition at the new date is read first, only to supply the
      // location for the transfer.
      var specialtyInAgenda = proxy.GetAgendaViewerServiceWse().GetScheduleDefinitionOnDateTime(pkScheduleOwner, dateTime);

      // The end is start plus duration in minutes, so 10:00 with duration 30 gives 10:30. When no
      // definition is found, Guid.Empty is sent as the location.
      return proxy.GetAppointmentServiceWse().TransferAppointment(
        pkAppointment,
        pkScheduleOwner,
        dateTime,
        dateTime.AddMinutes(duration),
        specialtyInAgenda?.PkLocal ?? Guid.Empty,
        pkMotivo);
    }

    /// <summary>
    /// Remover uma marcação
    /// </summary>
    public UnscheduleAppointmentsResult AppointmentService_UnscheduleAppointmentAPI(
      Guid pkAppointment,
      UnscheduleAppointmentReason unscheduleAppointmentReason,
      AppointmentNursingInterventionOptions appointmentNursingInterventionOptions,
      long sqlUsername)
    {
      // The appointment key, reason and nursing-intervention options are passed through unchanged,
      // and the service's result object is returned as is.
      var proxy = new RaldeVanProxy(sqlUsername);
      // Only one appointment is handled here; AppointmentService_UnscheduleAppointments takes
      // several plus a provider and validation answers.
      return proxy.GetAppointmentServiceWse().UnscheduleAppointmentAPI(
        pkAppointment,
        unscheduleAppointmentReason,
        appointmentNursingInterventionOptions);
    }

    /// <summary>
    /// Remover marcações
    /// </summary>
    public UnscheduleAppointmentsResult AppointmentService_UnscheduleAppointments(
      List<Guid> appointmentPks,
      UnscheduleAppointmentReason unscheduleAppointmentReason,
      Provider provider,
      UnscheduleAppointmentValidationQuestions answersToUnscheduleAppointmentValidationQuestions,
      AppointmentNursingInterventionOptions appointmentNursingInterventionOptions,
      long sqlUsername)
    {
      // appointmentPks is copied to an array for the call, so it must not be null.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The reason, provider, validation answers and nursing options apply to every appointment
      // key in the array.
      return proxy.GetAppointmentServiceWse().UnscheduleAppointments(
        appointmentPks.ToArray(),
        unscheduleAppointmentReason,
        provider,
        answersToUnscheduleAppointmentValidationQuestions,
        appointmentNursingInterventionOptions);
    }

	/// <summary>
	/// Aplica as regras de atividade caso exista dono de agenda
	/// </summary>
	public InvalidScheduleRule[] AppointmentService_ValidateAgendaRules(
		Guid pkUser,
		Guid pkScheduleOwner,
		Guid pkPatient,
		Guid pkOrganization,
		Guid pkSlotType,
		DateTime startDateTime,
		int duration,
		Guid pkPlaceOfRealisation,
		List<Guid> clinicalProcedurePks,
		int financialEntity,
		Guid pkHealthPlan,
		long sqlUsername)
	{
		// The eleven agenda arguments are forwarded in the same order they arrive.
		var proxy = new RaldeVanProxy(sqlUsername);
		// The service's array of rule results is returned directly, with clinicalProcedurePks
		// converted to an array first.
		return proxy.GetAppointmentServiceWse().ValidateAgendaRules(pkUser, pkScheduleOwner, pkPatient, pkOrganization, pkSlotType, startDateTime, duration, pkPlaceOfRealisation, clinicalProcedurePks.ToArray(), financialEntity, pkHealthPlan);
	}
	#endregion

    #region Communications service

    /// <summary>
    /// Envia um E-Mail ao Utente.
    /// </summary>
    public bool CommunicationsService_SendEmailMessage(
      Guid userId,
      Guid? patientId,
      int organizationId,
      string emailAddress,
      string emailMsg,
      string emailTitle,
      ComunicacoesService.Anexo[] attachments,
      long sqlUsername)
    {
      // patientId is nullable here, so an e-mail can be sent with no patient attached, while the
      // SMS variant needs a patient key.
      var proxy = new RaldeVanProxy(sqlUsername);
      // organizationId moves to the last position in the service call, and two fixed nulls sit
      // between the title and the attachments.
      var result = proxy.GetCommunicationsServiceWse()
        .SendEmailMessage(userId, patientId, emailAddress, emailMsg, emailTitle, null, null, attachments, organizationId);

      // The bool from the service is the only outcome reported, so no detail on a failed send
      // reaches the caller.
      return result;
    }

    /// <summary>
    /// Envia um SMS ao Utente.
    /// </summary>
    public bool CommunicationsService_SendSmsMessage(
      Guid userId,
      Guid patientId,
      int organizationId,
      string mobileNumber,
      string smsMsg,
      long sqlUsername)
    {
      // Only a proxy built from sqlUsername is needed; no sender setting is read here.
      var proxy = new RaldeVanProxy(sqlUsername);
      // As with e-mail, organizationId goes last in the service's order, after the message text.
      var result = proxy.GetCommunicationsServiceWse()
        .SendSmsMessage(userId, patientId, mobileNumber, smsMsg, organizationId);

      // The send result is returned unchanged.
      return result;
    }

    #endregion

    #region Configuração Utilizadores Service

    /// <summary>
    /// Caso a política de password do Nível de Sensibilidade implique que o utilizador não possa repetir a password não permite que escolham uma das 3 mais recentes
    /// Assim que a password foi alterada faz também a indexação da password anterior.
    /// </summary>
    public bool ConfiguracaoUtilizadoresService_AtualizarHistoricoPasswordsUtilizador(
      Guid pkUtilizador,
      long pkUtilizadorInt,
      string hashPwdAntiga,
      string hashPwdNova,
      long sqlUsername)
    {
      // Both password hashes are forwarded as given, so no hashing is done here.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The Guid key and the numeric user id are both passed, so the service gets the user in both
      // forms.
      var result = proxy.GetConfiguracaoUtilizadoresServiceWse()
        .AtualizarHistoricoPasswordsUtilizador(pkUtilizador, pkUtilizadorInt, hashPwdAntiga, hashPwdNova);

      // The service's bool is returned unchanged.
      return result;
    }

    #endregion

    #region Dalteno Billing Service

    /// <summary>
    /// Cancelar uma reclamação previamente submetida à Dalteno
    /// </summary>
    public DaltenoClaimResults DaltenoBillingService_CancelTeleconsultationClaim(
      Guid pkOrganization,
      int pkEntity,
      string claimId,
      long sqlUsername)
    {
      // The claim is named by organization, entity and claim id, and no local record is read.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The DaltenoClaimResults object is returned as the service built it.
      return proxy.GetDaltenoBillingServiceWse().CancelTeleconsultationClaim(
        pkOrganization,
        pkEntity,
        claimId);
    }

    /// <summary>
    /// Simula uma reclamação à Dalteno com base numa teleconsulta (tele-medicina).
    /// </summary>
    public TeleconsultationClaimResult DaltenoBillingService_SimulateTeleconsultationClaim(
      string patientCardNumber,
      Guid pkOrganization,
      int pkEntity,
      Guid pkPatient,
      List<TeleconsultationClinicalProcedureBaseData> teleconsultationClinicalProcedures,
      long sqlUsername)
    {
      // Simulate and submit take the same arguments, so a caller can run a simulation and then
      // submit the same data.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The procedures list is converted to an array, so it must not be null.
      return proxy.GetDaltenoBillingServiceWse().SimulateTeleconsultationClaim(
        patientCardNumber,
        pkOrganization,
        pkEntity,
        pkPatient,
        teleconsultationClinicalProcedures.ToArray());
    }

    /// <summary>
    /// Submete uma reclamação à Dalteno com base numa teleconsulta (tele-medicina).
    /// </summary>
    public TeleconsultationClaimResult DaltenoBillingService_SubmitTeleconsultationClaim(
      string patientCardNumber,
      Guid pkOrganization,
      int pkEntity,
      Guid pkPatient,
      List<TeleconsultationClinicalProcedureBaseData> teleconsultationClinicalProcedures,
      long sqlUsername)
    {
      // Same argument order as the simulation, and the list is again converted to an array.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The submission's claim result is returned unchanged, just as for the simulation.
      return proxy.GetDaltenoBillingServiceWse().SubmitTeleconsultationClaim(
        patientCardNumber,
        pkOrganization,
        pkEntity,
        pkPatient,
        teleconsultationClinicalProcedures.ToArray());
    }

    #endregion

    #region Utentes Service 

    /// <summary>
    /// Creates a patient summary record remotely and returns a DTO with the OutputData, the copied
    /// messages and the result code.
    /// </summary>
    public DTOs.CreatePatientResult PatientService_CreatePatientSummaryRecord(PatientService.PatientSummaryRecord patientSummaryRecord, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername, like every other method here.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The record object is passed as received, without defaults or validation.
      var result = proxy.GetPatientServiceWse().CreatePatientSummaryRecord(patientSummaryRecord);

      // Messages are copied as Code and Description only; OutputData and ResultCode are taken over
      // unchanged.
      return new DTOs.CreatePatientResult
      {
        Output = result.OutputData,
        Messages = result.Messages.Select(x => new DTOs.Message { Code = x.Code, Description = x.Description }).ToArray(),
        ResultCode = result.ResultCode
      };
    }

    #endregion

    #region Relatorios Service

    /// <summary>
    /// Gerar o PDF de um documento emitido anteriormente
    /// </summary>
    public byte[] RelatoriosService_GenerateIssuedDocumentPDF(int documentId, long sqlUsername)
    {
      // Only the numeric document id is sent.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The PDF bytes come straight from the service and are not cached or checked.
      return proxy.GetRelatoriosServiceWse().GenerateIssuedDocumentPDF(documentId);
    }

    #endregion

    #region Schedule Owner Service

    /// <summary>
    /// Obter os locais e donos de agenda que estejam disponíveis para um grupo de actos clínicos e respetiva entidade financeira.
    /// </summary>
    /// <param name="clinicalProceduresPk">Actos clínicos para os quais vão ser obtidos os donos de agenda</param>
    /// <param name="financialEntityCode">Código da entidade financeira</param>
    /// <param name="searchDate">Data para o qual vão ser obtidos os dados da Slot Definition</param>
    /// <param name="organizationsPk">Organização para o qual vão ser obtidos os dados da Slot Definition</param>
    public ScheduleOwnerService.GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerResponse ScheduleOwnerService_GetAvailableScheduleOwnersByClinicalProceduresAndAgreement(
      List<Guid> clinicalProceduresPk,
      int financialEntityCode,
      DateTime searchDate,
      List<Guid> organizationsPk,
      long sqlUsername)
    {
      // Both Guid lists are copied to arrays, so both must be non-null.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The entity code and the search date go between the two arrays, in the order the service
      // declares.
      var outputData = proxy.GetScheduleOwnerServiceWse().GetAvailableScheduleOwnersByClinicalProceduresAndAgreement(
        clinicalProceduresPk.ToArray(),
        financialEntityCode,
        searchDate,
        organizationsPk.ToArray());

      // The service's response object is returned as is, with no mapping.
      return outputData;
    }

    #endregion

    #region SNS Conector Service

    /// <summary>
    /// Looks a number up with PesquisarRNU and folds its bool return and three out values into one
    /// DTO.
    /// </summary>
    public DTOs.SNSValidationResult SNSConector_ValidateSNS(
      long nationalHealthServiceNumber,
      Guid pkOrganization,
      long sqlUsername)
    {

      // The proxy is built from the caller's sqlUsername for the lookup.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The bool return becomes IsValid, and the out parameters supply the error message, the
      // error code and the patient that was found.
      var result = proxy.GetSNSConectorServiceWse().PesquisarRNU(nationalHealthServiceNumber, pkOrganization, out var msgErro, out var codigoErro, out var utente);

      // All four values are copied even when IsValid is false, so callers can read the error
      // details from the same object.
      return new DTOs.SNSValidationResult { ErrorCode = codigoErro, ErrorMessage = msgErro, Patient = utente, IsValid = result };
    }


    /// <summary>
    /// A partir do PK de um pedido externo de exame de IXROLIX ESP adiciona estados de exame
    /// </summary>
    public bool SNSConectorService_AddElectronicExamResultStateActions(
      DateTime actionDate,
      ResultIntegrationState integrationState,
      int pkElectronicExamRequestImportDetail,
      long sqlUsername)
    {
      // One proxy is built here for the single state action below.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The service takes an array of actions; here it always gets exactly one, built from the
      // three arguments.
      List<ElectronicExamResultStateAction> resultStates = new List<ElectronicExamResultStateAction>()
      {
        new ElectronicExamResultStateAction()
        {
          // The action date, the state and the import-detail key are the only fields set on the
          // action.
          Date = actionDate,
          State = integrationState,
          PkElectronicExamRequestImportDetail = pkElectronicExamRequestImportDetail
        }
      };

      // The list is converted to an array at the call.
      var result = proxy.GetSNSConectorServiceWse()
        .AddElectronicExamResultStateActions(resultStates.ToArray());

      // The bool result is logged with destructuring before it is returned.
      Serilog.Log.Logger.Information("Called AddElectronicExamResultStateActions with result {@result}", result);

      // The service's bool is returned unchanged.
      return result;
    }
    /// <summary>
    /// A partir do PK de detalhe de um import de resultado externo de exame de IXROLIX ESP remove o ficheiro associado 
    /// </summary>
    public bool SNSConectorService_RemoverFicheiroMediaResultadoExameESP(
      int pkElectronicExamRequestImportDetail,
      long sqlUsername)
    {
      // The proxy carries the caller's identity for the removal.
      var proxy = new RaldeVanProxy(sqlUsername);

      var userId = int.Parse(sqlUsername.ToString());
      // Only the import-detail key is sent; the second argument is a fixed null.
      var result = proxy.GetSNSConectorServiceWse()
        .RemoverFicheiroMediaResultadoExameESP(pkElectronicExamRequestImportDetail, null);

      // The removal result is logged before it is returned.
      Serilog.Log.Logger.Information("Called RemoverFicheiroMediaResultadoExameESP with result {@result}", result);

      // The bool from the service is returned as the method's result.
      return result;
    }
    #endregion

    #region Ticket Service


    /// <summary>
    /// Atualização do estado dos tickets
    /// </summary>
    public TicketUpdateInfoResult TicketService_UpdateTicket(TicketUpdateInput ticketUpdateInput, long sqlUsername)
    {
      // The whole update input object is forwarded unchanged.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The service's result object is returned as is.
      return proxy.GetTicketServiceWse().UpdateTicket(ticketUpdateInput);
    }

    #endregion

    #region Urgency Service

    /// <summary>
    /// Retorna os dados do episódio de urgência a partir do ID do Utente
    /// </summary>
    public EmergencyRoomEpisodeDischarge UrgencyService_GetEmergencyRoomEpisode(Guid pkPatient, bool healthProblemInformation, int triageProtocolId, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the episode lookup.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The triage protocol id is passed by the name triageProtocolIdToShow, and the patient key
      // and flag by position.
      var result = proxy.GetUrgencyServiceWse().GetEmergencyRoomEpisode(pkPatient, healthProblemInformation, triageProtocolIdToShow: triageProtocolId);

      // The discharge object is returned unchanged; the same type is sent back in
      // UrgencyService_ManagePatientsDischarge.
      return result;
    }

    /// <summary>
    /// Assistência Médica - Método que permite alterar ou remover um médico de assistência
    /// </summary>
    public bool UrgencyService_ManageMedicalCareForPatient(
      Guid pkPatient,
      int patientId,
      Guid pkPersonDoctor,
      int pkEmergencyRoomEpisode,
      Guid pkUser,
      string message,
      int loggingSessionId,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the care change.
      var proxy = new RaldeVanProxy(sqlUsername);

      // Every argument is named, so their order here does not matter. pkPersonDoctor goes to
      // pkPerson and patientId goes to PatientId.
      var result = proxy.GetUrgencyServiceWse().ManageMedicalCareForPatient(
        pkPatient: pkPatient,
        pkPerson: pkPersonDoctor,
        PkEmergencyRoomEpisode: pkEmergencyRoomEpisode,
        pkUser: pkUser,
        message: message,
        loggingSessionId: loggingSessionId,
        PatientId: patientId);

      // The bool from the service is returned unchanged.
      return result;
    }

    /// <summary>
    /// Gestão de Utentes em Sala de Espera de Admissão - Metedo que permite criar/alterar o registo do utente na sala de espera de admissões
    /// </summary>
    public DTOs.ManagePatientAdmissionRoomResult UrgencyService_ManagePatientAdmissionRoom(AdmissionWaitingRoom admissionWaitingRoom,
      Scheduler scheduler,
      Guid pkPerson,
      long sqlUsername,
      UrgencyService.BillingResponsibleParty billingResponsibleParty)
    {
      // The proxy is built from the caller's sqlUsername, which is also passed to the service as
      // text below.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The service takes the user as text, so 42 becomes "42".
      var user = sqlUsername.ToString();

      // The named arguments stay in their declared positions, which lets the trailing out argument
      // stay unnamed. pkAppointment is filled by the service.
      var resultOperation = proxy.GetUrgencyServiceWse().ManagePatientAdmissionRoom(
        admissionWaitingRoom: admissionWaitingRoom,
        scheduler: scheduler,
        pkPerson: pkPerson,
        sqlUsername: user,
        paymentInfo: billingResponsibleParty,
        out var pkAppointment);

      // A Guid.Empty appointment key becomes null, and the service's return value is treated as
      // the urgency episode key.
      return new DTOs.ManagePatientAdmissionRoomResult
      {
        PkAppointment = pkAppointment != Guid.Empty ? (Guid?)pkAppointment : null,
        PkUrgencyEpisode = resultOperation
      };
    }

    /// <summary>
    /// Alta de Utente ESA - Método que permite dar alta a um utente em SU
    /// </summary>
    public EmergencyRoomEpisodeDischarge UrgencyService_ManagePatientsDischarge(EmergencyRoomEpisodeDischarge emergencyRoomEpisodeDischarge, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the discharge.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The discharge object goes out and the service's version of it comes back, with no change
      // made here.
      return proxy.GetUrgencyServiceWse().ManagePatientsDischarge(emergencyRoomEpisodeDischarge);

    }

    #endregion

    #region Utentes B Service

    /// <summary>
    /// Merges a source patient into a target patient by passing their keys, process numbers and
    /// names, with pkUser and organizationId last.
    /// </summary>
    public bool UtentesBService_MergePatients(DTOs.MergePatient source, DTOs.MergePatient target, Guid pkUser, int organizationId,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the merge.
      var proxy = new RaldeVanProxy(sqlUsername);
      // Each pair is passed source first, then target: keys, then process numbers, then names.
      // Swapping the arguments would reverse the merge.
      var result = proxy.GetUtentesBServiceWse().ProcessarConciliacao(source.Pk, target.Pk, source.ProcessNumber,
        target.ProcessNumber, source.Name, target.Name, pkUser, organizationId);
      // The service's bool is returned unchanged.
      return result;
    }

    /// <summary>
    /// Returns the last process number from GetUltimoNP, scoped by the flag and the organization
    /// key as the service decides.
    /// </summary>
    public long UtentesBService_GetLastProcessNumber(bool inOrganization, Guid organizationPk, long sqlUsername)
    {
      var proxy = new RaldeVanProxy(sqlUsername);
      // Both arguments are forwarded unchanged, and the long result is returned.
      var result = proxy.GetUtentesBServiceWse().GetUltimoNP(inOrganization, organizationPk);

      return result;
    }

    #endregion

    #region Vacancies Search service

    /// <summary>
    /// Returns free slots for a detailed filter, passing a fixed false as the second service
    /// argument.
    /// </summary>
    public List<FreeSlot> VacanciesSearchService_GetNumberOfVacanciesWithFilters(
      VacanciesFilterDetailed vacanciesFilterDetailed,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the search.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The false flag is fixed, so callers cannot change it through this wrapper.
      var result = proxy.GetVacanciesSearchServiceWse().GetNumberOfVacanciesWithFilters(vacanciesFilterDetailed, false);

      // The returned array is copied into a new List for callers.
      return result.ToList();
    }

    /// <summary>
    /// Vagas para o dia corrente
    /// </summary>
    public DTOs.VacanciesSearchResult VacanciesSearchService_GetVacancies(
      VacanciesFilter vacanciesFilter,
      bool navigatePrevious,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the search.
      var proxy = new RaldeVanProxy(sqlUsername);
      // navigatePrevious is passed straight through, and the filter object is sent unchanged.
      var result = proxy.GetVacanciesSearchServiceWse().GetVacancies(vacanciesFilter, navigatePrevious);

      // Vacancies comes from OutputData, and the messages are reduced to Code and Description.
      return new DTOs.VacanciesSearchResult
      {
        ResultCode = result.ResultCode,
        Vacancies = result.OutputData,
        Messages = result.Messages.Select(x => new DTOs.Message { Code = x.Code, Description = x.Description }).ToArray()
      };
    }

    /// <summary>
    /// Vagas para uma datas
    /// </summary>
    public DTOs.VacanciesSearchResult VacanciesSearchService_GetVacanciesBetweenDates(
      VacanciesFilter vacanciesFilter,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the search.
      var proxy = new RaldeVanProxy(sqlUsername);
      // Unlike GetVacancies, this call takes no direction flag, only the filter.
      var result = proxy.GetVacanciesSearchServiceWse().GetVacanciesBetweenDates(vacanciesFilter);

      // Mapped into the same VacanciesSearchResult shape as GetVacancies, so callers handle both
      // alike.
      return new DTOs.VacanciesSearchResult
      {
        ResultCode = result.ResultCode,
        Vacancies = result.OutputData,
        Messages = result.Messages.Select(x => new DTOs.Message { Code = x.Code, Description = x.Description }).ToArray()
      };
    }

    /// <summary>
    /// 15 vagas posteriores a data
    /// </summary>
    public DTOs.VacanciesSearchResult VacanciesSearchService_GetVacanciesByNumber(VacanciesFilter vacanciesFilter,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the search.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The second argument is a fixed false.
      var result = proxy.GetVacanciesSearchServiceWse().GetVacanciesByNumber(vacanciesFilter, false);
      // The raw service result is logged before it is mapped.
      Serilog.Log.Logger.Information("Called GetVacanciesByNumber with result {@result}", result);

      // The same mapping as the other vacancy searches turns OutputData into Vacancies.
      return new DTOs.VacanciesSearchResult
      {
        ResultCode = result.ResultCode,
        Vacancies = result.OutputData,
        Messages = result.Messages.Select(x => new DTOs.Message { Code = x.Code, Description = x.Description }).ToArray()
      };
    }

    /// <summary>
    /// Get the number of vacancies given a certain date
    /// </summary>  
    public List<FreeSlot> VacanciesSearchService_GetVacanciesBetweenDatesWithFilters(
      VacanciesFilterDetailed vacanciesFilterDetailed,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the search.
      var proxy = new RaldeVanProxy(sqlUsername);
      // Only the detailed filter is sent, with no extra flag.
      var result = proxy.GetVacanciesSearchServiceWse().GetVacanciesBetweenDatesWithFilters(vacanciesFilterDetailed);

      // The free-slot array is copied into a List.
      return result.ToList();
    }
    #endregion

    #region Billing Integrations EDI Service

    /// <summary>
    /// Returns up to the count of invoice keys the service yields for an optional organization and
    /// a state text.
    /// </summary>
    public List<Guid> BillingIntegrationsEDIService_GetInvoices(Guid? pkOrganization, int numberOfDocuments, string state, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the query.
      var proxy = new RaldeVanProxy(sqlUsername);

      // A null pkOrganization is forwarded as null. The state string and the count are not checked
      // here.
      return proxy.GetBillingIntegrationsEDIWseServiceWse().GetInvoices(pkOrganization, numberOfDocuments, state)
        .ToList();
    }

    /// <summary>
    /// Fetches one invoice's EDI detail, optionally with its PDF.
    /// </summary>
    public BillingIntegrationsEDIService.EDIDocumentResult BillingIntegrationsEDIService_GetInvoiceDetail(Guid pkInvoice, bool pdfIncluded,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the lookup.
      var proxy = new RaldeVanProxy(sqlUsername);
      // pdfIncluded is passed through to the service.
      var result = proxy.GetBillingIntegrationsEDIWseServiceWse().GetInvoiceDetail(pkInvoice, pdfIncluded);


      // The EDIDocumentResult is returned unchanged.
      return result;
    }

    /// <summary>
    /// Sets an invoice's state and message, then reports true.
    /// </summary>
    public bool BillingIntegrationsEDIService_ChangeInvoiceState(Guid invoiceId, string state, string stateMessage,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the update.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The service call's outcome is not read.
      proxy.GetBillingIntegrationsEDIWseServiceWse().ChangeInvoiceState(invoiceId, state, stateMessage);

      // True is returned whenever the call returns, so a failure reaches the caller only as an
      // exception.
      return true;
    }

    /// <summary>
    /// Returns the invoice document as bytes, straight from the service.
    /// </summary>
    public byte[] BillingIntegrationsEDIService_GetInvoiceDocument(Guid invoiceId, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the download.
      var proxy = new RaldeVanProxy(sqlUsername);
      // Only the invoice key is sent.
      var result = proxy.GetBillingIntegrationsEDIWseServiceWse().GetInvoiceDocument(invoiceId);

      // The byte array is passed back unchanged.
      return result;
    }

    /// <summary>
    /// The credit-note counterpart of BillingIntegrationsEDIService_GetInvoices, with the same
    /// arguments.
    /// </summary>
    public List<Guid> BillingIntegrationsEDIService_GetCreditNotes(Guid? pkOrganization, int numberOfDocuments, string state,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the query.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The returned keys are copied into a List.
      return proxy.GetBillingIntegrationsEDIWseServiceWse().GetCreditNotes(pkOrganization, numberOfDocuments, state).ToList();
    }

    /// <summary>
    /// The credit-note counterpart of GetInvoiceDetail.
    /// </summary>
    public BillingIntegrationsEDIService.EDIDocumentResult BillingIntegrationsEDIService_GetCreditNoteDetail(Guid pkCreditNote, bool pdfIncluded,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the lookup.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The credit-note key and the PDF flag are forwarded.
      var result = proxy.GetBillingIntegrationsEDIWseServiceWse().GetCreditNoteDetail(pkCreditNote, pdfIncluded);


      // The detail is returned unchanged.
      return result;
    }

    /// <summary>
    /// The credit-note counterpart of ChangeInvoiceState, and it also reports true once the call
    /// returns.
    /// </summary>
    public bool BillingIntegrationsEDIService_ChangeCreditNoteState(Guid creditNoteId, string state, string stateMessage,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the update.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The service call's outcome is not read.
      proxy.GetBillingIntegrationsEDIWseServiceWse().ChangeCreditNoteState(creditNoteId, state, stateMessage);

      // True means only that no exception was raised.
      return true;
    }

    /// <summary>
    /// Returns the credit-note document as bytes.
    /// </summary>
    public byte[] BillingIntegrationsEDIService_GetCreditNoteDocument(Guid creditNoteId, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the download.
      var proxy = new RaldeVanProxy(sqlUsername);
      // Only the credit-note key is sent.
      var result = proxy.GetBillingIntegrationsEDIWseServiceWse().GetCreditNoteDocument(creditNoteId);

      // The byte array is passed back unchanged.
      return result;
    }
    #endregion

    #region Bloco Operatorio Service

    /// <summary>
    /// Criar os Episodios Cirurgicos (apenas no TMP)
    /// </summary>
    public Guid? BlocoOperatorioService_CriarEpisodioCirurgico(Guid pkUtente, int pkOrganizacao,
      Guid? pkUnidadeOrganica, long pkUtilizador, PlanoSaude regraFaturacao,
      BlocoOperatorioService.DefinitionContextInfo definitionContextInfo, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the episode creation.
      var proxy = new RaldeVanProxy(sqlUsername);
      // A null organic unit is sent as Guid.Empty. The billing rule and the context info are
      // forwarded as received.
      return proxy.GetBlocoOperatorioServiceWse().CriarEpisodioCirurgico(pkUtente, pkOrganizacao, pkUnidadeOrganica ?? Guid.Empty, pkUtilizador,
        regraFaturacao,
        definitionContextInfo);
    }

    /// <summary>
    /// Altera data da marcação
    /// </summary>
    public bool BlocoOperatorioService_ActualizarMarcacaoCirurgia(
      Guid pkEpisodio,
      Guid pkMarcacao,
      DateTime dataMarcacao,
      Guid pkAgenda,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the update.
      var proxy = new RaldeVanProxy(sqlUsername);
      // Episode, appointment, new date and agenda are forwarded in that order, and the bool is
      // returned.
      return proxy.GetBlocoOperatorioServiceWse().ActualizarMarcacaoCirurgia(pkEpisodio, pkMarcacao, dataMarcacao, pkAgenda);
    }

    /// <summary>
    /// Devolve lista de estados de cirurgia
    /// </summary>
    public List<EstadoEpisodioCirurgico> BlocoOperatorioService_GetSurgeryStates(Guid pkEpisodio,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the lookup.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The state array is copied into a List.
      return proxy.GetBlocoOperatorioServiceWse().GetSurgeryStates(pkEpisodio).ToList();
    }

    /// <summary>
    /// Metodo ContruirQueryGetCirurgiaPorPlanoOperatorio_I para criar a cirurgia definitiva.
    /// </summary>
    public bool BlocoOperatorioService_CriarCirurgiaUtente(Guid pkEpisodio, int organizationId, long sqlUsername, BlocoOperatorioService.DefinitionContextInfo definitionContextInfo)
    {
      // criar instancia do serviço.
      var proxy = new RaldeVanProxy(sqlUsername);

      // sqlUsername is used twice: to build the proxy and as an argument of the service call.
      return proxy.GetBlocoOperatorioServiceWse().CriarCirurgiaUtente(pkEpisodio, organizationId, sqlUsername, definitionContextInfo);
    }
    /// <summary>
    /// Metodo ContruirQueryGetCirurgiaPorPlanoOperatorio_I para criar a cirurgia definitiva, não usando os dados da proposta cirúrgica
    /// </summary>
    public bool BlocoOperatorioService_CriarCirurgiaUtenteIgnoraDadosProposta(Guid pkEpisodio, int organizationId, long sqlUsername,
      BlocoOperatorioService.DefinitionContextInfo definitionContextInfo)
    {
      // Criar instancia do serviço.
      var proxy = new RaldeVanProxy(sqlUsername);

      // Invocar o método do serviço original e devolver o resultado.
      return proxy.GetBlocoOperatorioServiceWse().CriarCirurgiaUtenteIgnoraDadosProposta(pkEpisodio, organizationId, sqlUsername, definitionContextInfo);
    }


    /// <summary>
    /// Calcula valores dos atos clinicos e devolve os valores sumarizados
    /// </summary>
    public bool AgendaBService_CalculaValoresActovalraLios(
      long sqlUsername,
      Guid pkOrganizacao,
      Guid pkAtoClinico,
      int pkEntidade,
      Guid pkPlanoSaudeUtente,
      bool isIsentoTaxaModeradora,
      decimal factorK,
      out decimal valorUtente,
      out decimal valorEntidade,
      out bool valorFinalIncluiIva,
      out bool usouPlanoSaude)
    {
      // The proxy is built from the caller's sqlUsername for the calculation.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The method's return value becomes valorUtente, while the other three outputs are written
      // straight through the service's out parameters.
      valorUtente = proxy.GetAgendaBServiceWse().CalculaValoresActovalraLios(
        pkOrganizacao,
        pkAtoClinico,
        pkEntidade,
        pkPlanoSaudeUtente,
        isIsentoTaxaModeradora,
        factorK,
        out valorEntidade,
        out valorFinalIncluiIva,
        out usouPlanoSaude);
      // True is returned whenever the call returns; the values are read from the out parameters.
      return true;
    }

    /// <summary>
    /// Adicionar procedimentos cirurgicos
    /// </summary>
    public bool BlocoOperatorioService_AddSurgeryClinicalActs(List<ProcedimentoCirurgico> clinicalActs,
      Guid pkEpisodio, Guid pkContacto, Guid pkOrganizacao, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the insert.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The acts list becomes an array, and sqlUsername is also passed to the service.
      return proxy.GetBlocoOperatorioServiceWse().AddSurgeryClinicalActs(clinicalActs.ToArray(),
        pkEpisodio, pkContacto, pkOrganizacao, sqlUsername);
    }

    /// <summary>
    /// Obter lista de procedimentos cirurgicos por episodio cirurgico
    /// </summary>
    public List<ProcedimentoCirurgico> BlocoOperatorioService_GetSurgeryClinicalActs(Guid pkEpisodio, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the lookup.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The episode's procedures are copied into a List.
      return proxy.GetBlocoOperatorioServiceWse().GetSurgeryClinicalActs(pkEpisodio).ToList();
    }

    /// <summary>
    /// Eliminar procedimentos cirurgicos
    /// </summary>
    public bool BlocoOperatorioService_DeleteSurgeryClinicalActs(List<Guid> patientClinicalActs, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the deletion.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The keys are sent as an array, and the service's bool is returned.
      return proxy.GetBlocoOperatorioServiceWse().DeleteSurgeryClinicalActs(patientClinicalActs.ToArray());
    }

    /// <summary>
    /// Adicionar consumos cirurgicos
    /// </summary>
    public bool BlocoOperatorioService_AddSurgeryClinicalConsumptions(
      List<ConsumoCirurgico> clinicalConsumptions,
      Guid pkEpisodio,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the insert.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The consumptions become an array, and sqlUsername is also passed to the service.
      return proxy.GetBlocoOperatorioServiceWse().AddSurgeryClinicalConsumptions(
        clinicalConsumptions.ToArray(),
        pkEpisodio,
        sqlUsername);
    }

    /// <summary>
    /// Obter lista de consumos cirurgicos por episodio cirurgico
    /// </summary>
    public List<ConsumoCirurgico> BlocoOperatorioService_GetSurgeryClinicalConsumptions(Guid pkEpisodio, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the lookup.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The episode's consumptions are copied into a List.
      return proxy.GetBlocoOperatorioServiceWse().GetSurgeryClinicalConsumptions(pkEpisodio).ToList();
    }

    /// <summary>
    /// Adicionar diagnosticos cirurgicos
    /// </summary>
    public bool BlocoOperatorioService_AddSurgeryDiagnosis(List<DiagnosticoCirurgico> diagnosis,
      Guid pkEpisodio, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the insert.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The diagnoses become an array, and sqlUsername is passed along with the episode key.
      return proxy.GetBlocoOperatorioServiceWse().AddSurgeryDiagnosis(diagnosis.ToArray(), pkEpisodio,
        sqlUsername);
    }

    /// <summary>
    /// Obter lista de diagnosticos cirurgicos por episodio cirurgico
    /// </summary>
    public List<DiagnosticoCirurgico> BlocoOperatorioService_GetSurgeryDiagnosis(Guid pkEpisodio,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the lookup.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The episode's diagnoses are copied into a List.
      return proxy.GetBlocoOperatorioServiceWse().GetSurgeryDiagnosis(pkEpisodio).ToList();
    }

    /// <summary>
    /// Actualiza o stock a partir dos consumos indicados.
    /// </summary>
    public ValidaConsumoResultado StocksService_ActualizarStockConsumos(
      List<Consumo> consumos,
      bool fazValidacoes,
      bool cativacaoAtiva,
      Guid? origemCativacao,
      Guid pkUtilizador,
      Guid pkOrganizacao,
      StocksService.DefinitionContextInfo definitionContextInfo,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the stock update.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The two flags and the nullable origin key are forwarded as received, and the validation
      // result is returned unchanged.
      return proxy.GetStocksServiceWse()
        .ActualizarStockConsumos(
          consumos.ToArray(),
          fazValidacoes,
          cativacaoAtiva,
          origemCativacao,
          pkUtilizador,
          pkOrganizacao,
          definitionContextInfo);
    }

    /// <summary>
    /// Validates consumptions against stock using ValidaConsumos, whose argument order differs from
    /// the wrapper's.
    /// </summary>
    public ValidaConsumoResultado StocksService_ValidarStockConsumos(List<Consumo> consumos, bool consumosParaGravacao, bool validaLote, Guid pkUtilizador, Guid pkOrganizacao, StocksService.DefinitionContextInfo definitionContextInfo, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the validation.
      var proxy = new RaldeVanProxy(sqlUsername);
      // validaLote moves to the last position, and a fixed null takes the third.
      var result = proxy.GetStocksServiceWse().ValidaConsumos(consumos.ToArray(), consumosParaGravacao, null, pkUtilizador, pkOrganizacao, definitionContextInfo, validaLote);

      // The result is logged before it is returned.
      Serilog.Log.Logger.Information("Called StocksService_ValidaConsumos with result {@result}", result);

      // The ValidaConsumoResultado is returned unchanged.
      return result;
    }

    #endregion

    #region Processo Clinico Service

    /// <summary>
    /// Retorna a existência do contacto (ou a criação do mesmo) de acordo com os parâmetros que recebe
    /// </summary>
    public GetPatientEncounterResponse ProcessoClinicoService_GetOrCreatePatientEncounter(
      EncounterContextInfo encounterInfo,
      FindEncounterOptions encounterOptions,
      Guid? pkSchedulePlace,
      ProcessoClinicoService.BillingResponsibleParty paymentInfo,
      long? sessionLoggingParentEventId,
      bool chooseFirstIfMultipleEncounters,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the encounter lookup.
      var proxy = new RaldeVanProxy(sqlUsername);
      // All options are forwarded. Whether an encounter is found or created, and which one is
      // chosen when several match, is left to the service.
      return proxy.GetProcessoClinicoServiceWse().GetOrCreatePatientEncounter(
        encounterInfo,
        encounterOptions,
        pkSchedulePlace,
        paymentInfo,
        sessionLoggingParentEventId,
        chooseFirstIfMultipleEncounters);
    }

    /// <summary>
    /// Asks whether the patient has the given pathology, filtered by the active flag and an
    /// optional body part.
    /// </summary>
    public bool ProcessoClinicoService_VerificaExistenciaPatologiaUtente(Guid pkUtente, Guid pkPatologia, bool ativa, short? parteCorpoHumano, long sqlUsername)
    {
      // A null parteCorpoHumano passes through as null.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The break-the-glass detail is always sent as null.
      return proxy.GetProcessoClinicoServiceWse().VerificaExistenciaPatologiaUtente(
        pkUtente,
        pkPatologia,
        ativa,
        parteCorpoHumano,
        btgAccessDetail: null
        );
    }

    /// <summary>
    /// Inserts a patient pathology and passes the user as text.
    /// </summary>
    public bool ProcessoClinicoService_InserePatologia(Guid pk, Guid pkUtente, Guid pkPatologia, Guid pkContacto, string codigo, Guid classificacao, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the insert.
      var proxy = new RaldeVanProxy(sqlUsername);

      // sqlUsername is sent as its decimal text, for example 42 as "42".
      return proxy.GetProcessoClinicoServiceWse().InserePatologia(
        pk,
        pkUtente,
        pkPatologia,
        pkContacto,
        codigo,
        classificacao,
        sqlUsername.ToString());
    }

    #endregion

    #region Cirurgia Team Members

    /// <summary>
    /// Membros equipas da proposta de Cirurgia
    /// </summary>
    public List<MembroEquipa> BlocoOperatorioService_GetSurgeryRequestTeamMembersBySurgicalEpisode(Guid pkEpisodio, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the lookup.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The response for the surgical episode is read first.
      var result = proxy.GetBlocoOperatorioServiceWse().GetSurgeryRequestTeamMembersBySurgicalEpisode(pkEpisodio);

      // Only MembrosEquipa is returned as a List, and any other data in the response is dropped.
      return result.MembrosEquipa.ToList();
    }

    /// <summary>
    /// Adicionar Membros à equipa
    /// </summary>
    public bool BlocoOperatorioService_AddSurgeryTeamMember(Guid pkCirurgiaUtente, MembroEquipa membroEquipa,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the insert.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The service takes the member first and the surgery key second, the reverse of this
      // method's order.
      proxy.GetBlocoOperatorioServiceWse().AddSurgeryTeamMember(membroEquipa, pkCirurgiaUtente);

      // True means only that the call raised no exception.
      return true;
    }

    /// <summary>
    /// Eliminar um membro da equipa
    /// </summary>
    public bool BlocoOperatorioService_DeleteSurgeryTeamMember(Guid pkTeamMember,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the deletion.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The service's bool is returned.
      return proxy.GetBlocoOperatorioServiceWse().DeleteSurgeryTeamMember(pkTeamMember);
    }

    /// <summary>
    /// Atualizar os membros de equipa
    /// </summary>
    public bool BlocoOperatorioService_UpdateSurgeryTeamMember(MembroEquipa membroEquipa,
      MembroEquipa oldMembroEquipa, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the update.
      var proxy = new RaldeVanProxy(sqlUsername);
      // Both the new and the old member are sent, so the service gets the previous values along
      // with the new ones.
      proxy.GetBlocoOperatorioServiceWse().UpdateSurgeryTeamMember(membroEquipa, oldMembroEquipa);

      // True is returned whenever the call returns.
      return true;
    }

    #endregion

    #region ProcessoClinicoB Service

    /// <summary>
    /// Obter as prescrições a estender diariamente
    /// </summary>
    public List<PrescriptionToExtend> ProcessoClinicoBService_GetPrescriptionsToExtend(long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the query.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The prescriptions are copied into a List, ready to be passed back to
      // PlanificarPrescricoesContinuasPlanoCuidados.
      return proxy.GetProcessoClinicoBServiceWse().GetPrescriptionsToExtend().ToList();
    }

    /// <summary>
    /// Plantificar as prescrições do plano de cuidados
    /// </summary>
    public bool ProcessoClinicoBService_PlanificarPrescricoesContinuasPlanoCuidados(
      List<PrescriptionToExtend> listPrescriptions,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the planning call.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The service takes the table DataTableConverter.ToDataTable builds from the list under the
      // name dtPrescriptions, not an array.
      var dt = DataTableConverter.ToDataTable(listPrescriptions, "dtPrescriptions");
      // The service call's outcome is not read.
      proxy.GetProcessoClinicoBServiceWse().PlanificarPrescricoesContinuasPlanoCuidados(dt);

      // True is returned whenever the call returns.
      return true;

    }

    /// <summary>
    /// Obter Episodios com alteração de prescrições em 
    /// {sp_bck_actualizaPrescricoesEpisodiosInternamento_alterados,
    /// sp_bck_actualizaPrescricoesInternas_episodios_com_alteracoes}
    /// </summary>
    public List<EpisodesPrescriptionChanged> ProcessoClinicoBService_GetEpisodesPrescriptionChanged(long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the query.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The episodes are copied into a List.
      return proxy.GetProcessoClinicoBServiceWse().GetEpisodesPrescriptionChanged().ToList();
    }

    #endregion

    #region ProcessoClinico Service
    /// <summary>
    /// Update internal prescription 
    /// </summary>
    public bool ProcessoClinicoService_EpisodeInternalPrescriptionUpdate(Guid episodeId, bool prescriptionChanged, ProcessoClinicoService.NursingPrescriptionDomainEnum nursingPrescriptionDomainEnum, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the update.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The domain enum comes before the changed flag here, the reverse of this method's parameter
      // order.
      proxy.GetProcessoClinicoServiceWse().EpisodeInternalPrescriptionUpdate(episodeId, nursingPrescriptionDomainEnum, prescriptionChanged);
      // True means only that no exception was raised.
      return true;
    }


    /// <summary>
    /// Terapeutica suspensa
    /// </summary>
    public List<UtenteTerapeuticaSuspensa> ProcessoClinicoService_HasPatientsTherapeuticSuspended(
      List<TherapeuticChanges> therapeuticChanges,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the check.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The changes list becomes an array for the call.
      var result = proxy.GetProcessoClinicoServiceWse().HasPatientsTherapeuticSuspended(therapeuticChanges.ToArray());

      // The patients returned are copied into a List.
      return result.ToList();
    }

    /// <summary>
    /// Adds a patient custom form, logs the service result and then reports true.
    /// </summary>
    public bool ProcessoClinicoService_AddPatientCustomForm(PatientCustomForm patientCustomForm, long sqlUsername)
    {

      // The proxy is built from the caller's sqlUsername for the insert.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The form is passed unchanged.
      var result = proxy.GetProcessoClinicoServiceWse().AddPatientCustomForm(patientCustomForm);

      // The service result is only logged.
      Serilog.Log.Logger.Information("Called ProcessoClinicoService_AddPatientCustomForm with result {@result}", result);
      // True is returned whatever the service answered.
      return true;
    }

    #endregion

    #region AtovalraLiosService

    /// <summary>
    /// AtovalraLiosService_IssueExamRequisitionTranscription
    /// </summary>
    public DTOs.IssueExamTranscriptionResult ActovalraLiosService_IssueExamRequisitionTranscription(
      DTOs.IssueExamTranscription issueExamTranscription,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the transcription.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The requisition is a non-electronic, internal transcription that does not bill its acts.
      // Each call gets a new PkAgrupador, and the current user is the requesting person with
      // sqlUsername as the app user.
      var requisition = new ActovalraLiosService.ExamRequisition
      {
        DataRequisicao = issueExamTranscription.Date,
        EmissorOriginal = issueExamTranscription.OriginalIssuerName,
        FacturarActosRequisicao = false,
        IsElectronic = false,
        IsTranscricaoMDCTs = true,
        Patient = new ActovalraLiosService.Patient
        {
          Pk = issueExamTranscription.PkPatient,
        },
        PkAgrupador = Guid.NewGuid(),
        PkContacto = issueExamTranscription.PkEncounter,
        TipoRequisicao = ActovalraLiosService.TiposRequisicoesActovalraLios.Interna,
        PkTipoRequisicao = 3,
        CurrentUser = new ActovalraLiosService.PrescriptionDoctor()
        {
          PkPerson = issueExamTranscription.PkRequesterPerson,
          PkAppUser = sqlUsername
        },
        PrescriptionLocalCode = new ActovalraLiosService.PrescriptionLocalCode(),
      };

      // A fresh data set holds the exam rows sent with the requisition.
      var exams = new ActovalraLiosService.DSActovalraLiosUtente();
      // The three extra columns are added before any row is created, so
      // NewDTActovalraLiosUtenteRow builds rows that carry them. They are not assigned below and
      // keep the column default.
      exams.DTActovalraLiosUtente.Columns.Add("Separar", typeof(bool));
      exams.DTActovalraLiosUtente.Columns.Add("Domicilio", typeof(bool));
      exams.DTActovalraLiosUtente.Columns.Add("Isento", typeof(bool));

      // Each exam becomes one row. For two exams that is two rows and six new Guids (Pk, Pk2 and
      // Pk_requisicao per row), all under the one PkAgrupador.
      issueExamTranscription.Exams.ForEach(x =>
      {
        // The typed row factory builds a row with the table's columns, including the three added
        // above.
        var exam = exams.DTActovalraLiosUtente.NewDTActovalraLiosUtenteRow();

        // Pk and Pk2 are separate new Guids, not copies of each other.
        exam.Pk = Guid.NewGuid();
        exam.Pk2 = Guid.NewGuid();
        // The exam's date serves as both the record date and the realisation date.
        exam.Data = x.Date;
        exam.Data_realizacao = x.Date;
        // Patient and encounter keys come from the transcription, so every row shares them.
        exam.Pk_utente = issueExamTranscription.PkPatient;
        exam.Pk_acto_clinico = x.PkClinicalProcedure;
        exam.Codigo_acto_clinico = x.ClinicalProcedureCode;
        exam.Nome_acto_clinico = x.ClinicalProcedureName;
        // Each row gets its own new requisition key.
        exam.Pk_requisicao = Guid.NewGuid();
        exam.Pk_contacto = issueExamTranscription.PkEncounter;
        // The state id and the origin code are fixed for every row.
        exam.Pk_estado_acto_clinico = 5;
        exam.Ficha_origem_registo = 1; // ATU
        // The same quantity fills both the performed and the requested quantity.
        exam.Quantidade = x.Quantity;
        exam.Quantidade_requisitada = x.Quantity;
        // One sample per row is fixed.
        exam.Num_Amostras = 1;
        exam.Observacoes = x.Observations;
        // The executing organization is the one also placed in the definition context below.
        exam.Pk_organizacao_realizou = issueExamTranscription.PkExecutionOrganization;
        // The results field is set to a fixed text.
        exam.Resultados = "Resultados";
        // The insert user is sqlUsername's text, and the insert date is local time at row
        // creation.
        exam.Utilizador_ins = sqlUsername.ToString();
        exam.Data_ins = DateTime.Now;
        // The info state is fixed at 1.
        exam.Estado_info = 1;

        // The row counts in the data set only once it is added here.
        exams.DTActovalraLiosUtente.AddDTActovalraLiosUtenteRow(exam);
      });

      // The filled data set becomes the requisition's exam list.
      requisition.Exams = exams;

      // The context sets only the organization, taken from the executing organization.
      var definition = new ActovalraLiosService.DefinitionContextInfo()
      {
        OrganizationIdGuid = issueExamTranscription.PkExecutionOrganization,
      };

      // One call issues the whole requisition with all its rows.
      var result = proxy.GetActovalraLiosServiceWse().IssueExamRequisition(requisition, definition);

      // The DTO is filled by exactly one of the two branches below.
      DTOs.IssueExamTranscriptionResult resultWse = null;

      // Success needs both the service flag and at least one returned requisition.
      if (result.Success && result.Requisitions.Any())
      {
        // The ids are the Pk values in the returned exam table, which need not match the Guids set
        // locally.
        var ids = result.Exams.DTActovalraLiosUtente.OfType<ActovalraLiosService.DSActovalraLiosUtente.DTActovalraLiosUtenteRow>().Select(x => x.Pk).ToList();

        // Only the first requisition's key is reported.
        resultWse = DTOs.IssueExamTranscriptionResult.CreateSuccess(result.Requisitions[0].pk, ids);
      }
      else
      {
        // Also reached when Success is true but no requisition came back, in which case
        // ErrorDescription may be empty.
        resultWse = DTOs.IssueExamTranscriptionResult.CreateError(result.ErrorDescription);
      }

      // The mapped DTO is logged, not the raw service result.
      Serilog.Log.Logger.Information("Called ActovalraLiosService_IssueExamRequisitionTranscription with result {@result}", resultWse);

      return resultWse;
    }
    #endregion

    #region PatientBillingService
    /// <summary>
    /// Criar um novo acordo de facturação para um utente
    /// </summary>
    public DTOs.CreatePatientHealthPlanByFinancialEntityResult PatientBillingService_CreatePatientHealthPlanByFinancialEntity(
      Guid pkPatient, int financialEntityCode, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the plan creation.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The entity code identifies the financial entity for the new plan.
      var result = proxy.GetPatientBillingServiceWse().CreatePatientHealthPlanByFinancialEntity(pkPatient, financialEntityCode);

      // The raw result is logged before it is mapped.
      Serilog.Log.Logger.Information("Called PatientBillingHistoryService_GetPatientBillingIssuedDocument with result {@result}", result);

      // OutputData becomes PkHealthPlan, and the messages are reduced to Code and Description.
      return new DTOs.CreatePatientHealthPlanByFinancialEntityResult
      {
        ResultCode = result.ResultCode,
        PkHealthPlan = result.OutputData,
        Messages = result.Messages.Select(x => new DTOs.Message { Code = x.Code, Description = x.Description }).ToArray()
      };
    }
    #endregion

    #region PatientBillingHistoryService


    /// <summary>
    /// Obter o documento emitido anteriormente para um utente
    /// </summary>
    public byte[] PatientBillingHistoryService_GetPatientBillingIssuedDocument(
      Guid pkIssuedDocument, Guid pkPatient, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the download.
      var proxy = new RaldeVanProxy(sqlUsername);
      // Both the document and the patient keys are sent.
      var result = proxy.GetPatientBillingHistoryWseServiceWse().GetPatientBillingIssuedDocument(pkIssuedDocument, pkPatient);

      // The byte array itself is logged.
      Serilog.Log.Logger.Information("Called GetPatientBillingIssuedDocument with result {@result}", result);
      // The bytes are returned unchanged.
      return result;
    }

    #endregion

    #region Faturacao Service

    /// <summary>
    /// Obter o tipo do momento de faturação
    /// </summary>
    public FacturacaoService.MomentoFaturacao FaturacaoService_GetBillingMoment(
      Guid pkAppointment, int organizationId, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the lookup.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The appointment key and the organization go to ObterMomentoFaturacao.
      var result = proxy.GetFacturacaoServiceWse().ObterMomentoFaturacao(pkAppointment, organizationId);

      // The moment is logged and then returned.
      Serilog.Log.Logger.Information("Called ObterMomentoFaturacao with result {@result}", result);
      return result;
    }
    #endregion

    #region BillingIntegrationsService
    /// <summary>
    /// Wraps the document type and id into one request object and returns the service's detail
    /// response.
    /// </summary>
    public BillingDocumentDetailsResponse BillingIntegrationsService_GetBillingDocumentDetails(
      BillingDocumentTypes billingDocType,
      int billingDocId,
      long sqlUsername)
    {

      // The request is built before the proxy and carries only these two fields.
      var request = new BillingDocumentDetailsRequest
      {
        BillingDocType = billingDocType,
        BillingDocId = billingDocId
      };

      // The proxy is built from the caller's sqlUsername for the lookup.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The request object is the service call's only argument.
      var result = proxy.BillingIntegrationsServiceWse().GetBillingDocumentDetails(request);

      Serilog.Log.Logger.Information("Called GetBillingDocumentDetails with result {@result}", result);
      // The response is returned as is after logging.
      return result;
    }
    /// <summary>
    /// Issues a receipt from a caller-built request and returns the service result.
    /// </summary>
    public IssueReceiptResult BillingIntegrationsService_IssueReceipt(IssueReceiptRequest request, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the receipt.
      var proxy = new RaldeVanProxy(sqlUsername);

      // The request passes through unchanged.
      var result = proxy.BillingIntegrationsServiceWse().IssueReceipt(request);

      Serilog.Log.Logger.Information("Called IssueReceipt with result {@result}", result);
      // The result is logged and then returned.
      return result;
    }

    #endregion

    #region AtovalraLiosService
    /// <summary>
    /// Updates the results of one clinical act and returns the service's bool.
    /// </summary>
    public bool ActovalraLiosService_AtualizaResultadosAtoClinico(
      Guid atoClinicoUtente,
      Guid requisicao,
      Guid pessoa,
      Guid pkAgrupador,
      int idContacto,
      DateTime dataResultado,
      ActovalraLiosService.ResultadoAtoClinico[] resultados,
      bool integrado,
      long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the update.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The arguments keep their order, and sqlUsername is also sent as the last one.
      var result = proxy.GetActovalraLiosServiceWse().AtualizaResultadosAtoClinico(
        atoClinicoUtente,
        requisicao,
        pessoa,
        pkAgrupador,
        idContacto,
        dataResultado,
        resultados,
        integrado,
        sqlUsername
      );

      // The bool is logged before it is returned.
      Serilog.Log.Logger.Information("Called ActovalraLiosService_AtualizaResultadosAtoClinico with result {@result}", result);
      return result;
    }
    #endregion

    #region MediaService
    /// <summary>
    /// Adicionar um ficheiro a uma media já existente
    /// </summary>
    public bool MediaService_AddNewPatientExternalDocumentMedia(MediaService.MediaMetadata requestMetadata, MediaService.MediaData requestMediaData, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the insert.
      var proxy = new RaldeVanProxy(sqlUsername);
      // Metadata and content go as two separate objects.
      var result = proxy.MediaServiceWse().AddNewPatientExternalDocumentMedia(requestMetadata, requestMediaData);

      Serilog.Log.Logger.Information("Called MediaService_AddNewPatientExternalDocumentMedia with result {@result}", result);
      // The service's bool is returned after logging.
      return result;
    }

    /// <summary>
    /// Obter Médias de Utentes a partir do porquê do registo origem
    /// </summary>
    public List<DTOs.PatientMedia> MediaService_GetPatientMedia(Guid pkPatient, Guid pkOriginalRecord, int originalTableId, bool loadMedia, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the lookup.
      var proxy = new RaldeVanProxy(sqlUsername);
      // loadMedia is forwarded, and the last argument is a fixed null.
      var mediaDS = proxy.MediaServiceWse().ObterDSMediaUtenteRegistoOrigemMediaOptional(pkPatient, pkOriginalRecord, originalTableId, loadMedia, null);

      // The list is created first, so a missing data set yields an empty list, not null.
      var result = new List<DTOs.PatientMedia>();

      // With no data set there is nothing to map.
      if (mediaDS == null)
        return result;

      // Each media row becomes one DTO. Pk_tipo_media is cast to the enum without a check, so an
      // unknown number stays as its raw value.
      mediaDS.DTMedia.OfType<MediaService.DSMedia.DTMediaRow>().ToList().ForEach(x =>
      {
        // Non-nullable columns are copied directly; nullable ones are guarded below.
        var patientMedia = new DTOs.PatientMedia
        {
          Pk = x.Pk,
          PkPatient = x.Pk_utente,
          PkOriginalRecord = x.Pk_registo_origem,
          Date = x.Data,
          InsertDate = x.Data_ins,
          MediaContent = x.Media,
          MediaContentType = (DTOs.MediaContentType)x.Pk_tipo_media,
        };

        // Typed data-set getters throw on a DBNull column, so each nullable field is read only
        // after its Is...Null check and otherwise keeps the DTO default.
        if (!x.Islink_mediaNull())
        {
          // The stored link must be an absolute URI; otherwise new Uri throws UriFormatException
          // and no list is returned.
          patientMedia.MediaUrl = new Uri(x.link_media);
        }

        if (!x.IsCodigoNull())
        {
          patientMedia.Code = x.Codigo;
        }

        if (!x.IsObsrvacoesNull())
        {
          patientMedia.Observations = x.Obsrvacoes;
        }

        if (!x.IsLegendaNull())
        {
          patientMedia.Caption = x.Legenda;
        }

        if (!x.IsPk_registo_origem_intNull())
        {
          patientMedia.OriginalRecordId = x.Pk_registo_origem_int;
        }

        if (!x.IsUtilizador_insNull())
        {
          patientMedia.InsertUserId = x.Utilizador_ins;
        }

        // Rows are added in the order of the data set.
        result.Add(patientMedia);
      });

      // The full DTO list, media content included, is logged.
      Serilog.Log.Logger.Information("Called MediaService_GetPatientMedia with result {@result}", result);
      return result;
    }

    /// <summary>
    /// Updates or creates one media row matched by code and type, then sends only the changes.
    /// </summary>
    public bool MediaService_UpdatePatientMedia(DTOs.PatientMedia patientMedia, long sqlUsername)
    {
      // A null argument fails here, before any remote call.
      if (patientMedia == null)
        throw new ArgumentNullException(nameof(patientMedia));

      // The same proxy is used for the load and the save below.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The original record's rows are loaded without media content. PkOriginalRecord is cast from
      // a nullable, so it must have a value.
      var mediaDS = proxy.MediaServiceWse().ObterDSMediaUtenteRegistoOrigemMediaOptional(
        patientMedia.PkPatient, (Guid)patientMedia.PkOriginalRecord, patientMedia.OriginalTableId, false, null);

      // The enum becomes an int so it can be compared with the stored type column.
      var mediaType = (int)patientMedia.MediaContentType;

      // The first row whose code and type both match is taken, and rows with a null code are
      // skipped. A null Code never matches, so it leads to a new row.
      var existentRow = mediaDS.DTMedia.OfType<MediaService.DSMedia.DTMediaRow>().FirstOrDefault(x => !x.IsCodigoNull() && x.Codigo == patientMedia.Code && x.Pk_tipo_media == mediaType);

      // When no row matches, a new one is created in the loaded data set.
      if (existentRow == null)
      {
        // The new row gets a fresh key, and these identifying fields are set only at creation.
        existentRow = mediaDS.DTMedia.NewDTMediaRow();
        existentRow.Pk = Guid.NewGuid();
        existentRow.Pk_utente = patientMedia.PkPatient;
        existentRow.Pk_tipo_media = mediaType;
        existentRow.Pk_registo_origem = (Guid)patientMedia.PkOriginalRecord;
        existentRow.Pk_tabela_origem = patientMedia.OriginalTableId;
        existentRow.Data = patientMedia.Date;
        existentRow.Data_ins = patientMedia.InsertDate;

        // Added rows show up in GetChanges below, so a new row is always sent.
        mediaDS.DTMedia.AddDTMediaRow(existentRow);
      }

      // Só estes campos devem ser editáveis
      existentRow.Utilizador_ins = sqlUsername;
      // Data is set again here, so the date is updated on existing rows too.
      existentRow.Data = patientMedia.Date;
      existentRow.Codigo = patientMedia.Code;
      existentRow.Legenda = patientMedia.Caption;

      // A link is stored as its AbsoluteUri text, while a null URL clears the column.
      if (patientMedia.MediaUrl != null)
      {
        existentRow.link_media = patientMedia.MediaUrl.AbsoluteUri;
      }
      else
      {
        existentRow.Setlink_mediaNull();
      }

      // Null content clears the stored media rather than keeping it.
      if (patientMedia.MediaContent != null)
      {
        existentRow.Media = patientMedia.MediaContent;
      }
      else
      {
        existentRow.SetMediaNull();
      }

      // False stays the answer when nothing needs sending.
      bool result = false;

      // GetChanges returns only added or modified rows, or null when there are none.
      var changes = (MediaService.DSMedia)mediaDS.GetChanges();
      // With no changes the service is not called, and false is returned.
      if (changes != null)
      {
        // Only the changed rows are sent, with a fixed null as the second argument.
        result = proxy.MediaServiceWse().ActualizarMedia(changes, null);
      }

      // The bool is logged before it is returned.
      Serilog.Log.Logger.Information("Called MediaService_UpdatePatientMedia with result {@result}", result);

      return result;
    }
    #endregion

    #region Tarefas Service
    /// <summary>
    /// Inserção de uma tarefa
    /// </summary>
    public TarefasService.TaskId TarefasService_InsertTask(Guid pkUtente, TarefasService.Tarefa tarefa, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the insert.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The patient key and the task go to InsertTask.
      var result = proxy.TarefasServiceWse().InsertTask(pkUtente, tarefa);

      Serilog.Log.Logger.Information("Called TarefasService_InsertTask with result {@result}", result);
      // The TaskId is returned after logging.
      return result;
    }
    #endregion

    #region M1InvoicingService
    /// <summary>
    /// Issues an invoice for an episode; nothing is returned, so callers learn of a failure only
    /// through an exception.
    /// </summary>
    public void M1InvoicingService_IssueInvoice(Guid pkEpisode, Guid pkOrganization, long sqlUsername)
    {
      // The proxy is built from the caller's sqlUsername for the invoice.
      var proxy = new RaldeVanProxy(sqlUsername);
      // The service call's outcome is not read.
      proxy.GetM1InvoicingServiceWse().IssueInvoice(pkEpisode, pkOrganization);
      // The log records only that the call returned.
      Serilog.Log.Logger.Information("Called IssueInvoice");
    }

    #endregion
  }
}
