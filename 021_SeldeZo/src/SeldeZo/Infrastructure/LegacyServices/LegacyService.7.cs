using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.CrossCutting.Options;
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.Protocols.Models.Entities;
using SeldeZo.Domain.Protocols.Models.Enums;
using SeldeZo.Domain.Protocols.Services;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Contracts;
using SeldeZo.Domain.Shared.Clinical.GeneralClinics.Models;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Patients.Models.Entities;
using SeldeZo.Infrastructure.Extensions;
using SeldeZo.Infrastructure.LegacyServices.Criteria;
using SeldeZo.Infrastructure.LegacyServices.Models;
using SeldeZo.Infrastructure.LegacyServices.Queries;
using RaldeVan;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using AppointmentSchedulingSource = SeldeZo.Domain.Scheduling.Appointment.Models.Enums.AppointmentSchedulingSource;

namespace SeldeZo.Infrastructure.LegacyServices
{
    public partial class LegacyService: ILegacyService, IDisposable
    {
        /// <summary>
        /// Books an appointment through the older service. It resolves the internal keys,
        /// translates the API enums into the service's codes and sends a freshly generated
        /// appointment Guid. It returns null when the service creates nothing or raises a fault.
        /// When the failure is a simultaneous-appointment clash, it returns a result that carries
        /// only that flag.
        /// </summary>
        public async Task<SchedulingResult> CreateAppointmentUsingLegacyServicesAsync(int patientId, Guid pkScheduleOwner, int patientHealthPlanId, List<int> clinicalProcedureIds,
            Guid? pkResponsibleOrganicUnit, ContactType contactType, ScheduleAppointmentType scheduleAppointmentType, AppointmentSchedulingSource schedulingSource, DateTime startDateTime,
            int duration, long insertUser, bool firstAppointment, Guid pkSlotType, string observations, Guid pkPlaceOfRealisation, int? professionalId, int? responsibleSpecialtyId,
            Guid? pkEpisode)
        {
            // Only FaultException is caught here. Lookup, SQL and communication exceptions reach
            // the caller instead of turning into a null result.
            try
            {
                using var client = new GarvaTecLegacyServicesClient(RaldeVan.GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                var patientPk = await identifiersQuery.GetPatientPkByIdAsync(patientId);
                var scheduleOwnerPk = await identifiersQuery.GetOrganizationPkByScheduleOwnerAsync(pkScheduleOwner);
                var healthPlanPk = await identifiersQuery.GetPatientHealthPlanPkByIdAsync(patientHealthPlanId);
                // Only Item1 of each returned identifier goes to the service. The array order is
                // whatever order the query returns.
                var clinicalProcedurePks = await identifiersQuery.GetClinicalProcedureIdentifiersAsync(clinicalProcedureIds);
                var clinicalProcedurePksList = clinicalProcedurePks.Select(x => x.Item1);

                int? responsibleOrganicUnitId = null;
                if (pkResponsibleOrganicUnit != null)
                {
                    // The cast relies on the null check above. When no organic unit is given, the
                    // service receives null for it.
                    responsibleOrganicUnitId = await identifiersQuery.GetOrganicUnitPkByIdAsync((Guid) pkResponsibleOrganicUnit);
                }

                // A contact type that no case matches is sent as Empty rather than rejected.
                var contactTypeLegacy = AppointmentContactType.Empty;

                switch (contactType)
                {
                    case ContactType.HomeVisit:
                        contactTypeLegacy = AppointmentContactType.Domicilio;
                        break;
                    case ContactType.Office:
                        contactTypeLegacy = AppointmentContactType.Consultorio;
                        break;
                    case ContactType.Other:
                        contactTypeLegacy = AppointmentContactType.Outro;
                        break;
                    case ContactType.PersonInterposition:
                        contactTypeLegacy = AppointmentContactType.InterpostaPessoa;
                        break;
                    case ContactType.Telephone:
                        contactTypeLegacy = AppointmentContactType.Telefone;
                        break;
                    case ContactType.Teleconsultation:
                        contactTypeLegacy = AppointmentContactType.Teleconsulta;
                        break;
                }

                // Clinica is the fallback. An unmatched schedule appointment type is booked as a
                // clinic appointment.
                var scheduleTypeLegacy = TipoMarcacaoAgenda.Clinica;

                switch (scheduleAppointmentType)
                {
                    case ScheduleAppointmentType.Clinic:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Clinica;
                        break;
                    case ScheduleAppointmentType.Personal:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Pessoal;
                        break;
                    case ScheduleAppointmentType.Block:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Bloqueio;
                        break;
                    case ScheduleAppointmentType.HomeActivity:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.AtividadeDomiciliaria;
                        break;
                    case ScheduleAppointmentType.Surgery:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Cirurgia;
                        break;
                    case ScheduleAppointmentType.DiverseActivity:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.AtividadeDiversa;
                        break;
                    case ScheduleAppointmentType.ExamMt:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.ExameMT;
                        break;
                    case ScheduleAppointmentType.Group:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Grupo;
                        break;
                    case ScheduleAppointmentType.EventReport:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Sinistro;
                        break;
                    case ScheduleAppointmentType.Physiotherapy:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Fisioterapia;
                        break;
                }

                // FaceToFace is the fallback for any scheduling source that no case matches.
                var schedulingSourceLegacy = RaldeVan.AppointmentSchedulingSource.FaceToFace;

                switch (schedulingSource)
                {
                    case AppointmentSchedulingSource.FaceToFace:
                        schedulingSourceLegacy = RaldeVan.AppointmentSchedulingSource.FaceToFace;
                        break;
                    case AppointmentSchedulingSource.Telephone:
                        schedulingSourceLegacy = RaldeVan.AppointmentSchedulingSource.Telephone;
                        break;
                    case AppointmentSchedulingSource.Email:
                        schedulingSourceLegacy = RaldeVan.AppointmentSchedulingSource.Email;
                        break;
                    case AppointmentSchedulingSource.Sms:
                        schedulingSourceLegacy = RaldeVan.AppointmentSchedulingSource.Sms;
                        break;
                    case AppointmentSchedulingSource.Fax:
                        schedulingSourceLegacy = RaldeVan.AppointmentSchedulingSource.Fax;
                        break;
                }

                // The Guid is generated on every call, so each retry asks the service for a
                // separate appointment.
                var newAppointmentUniqueId = Guid.NewGuid();
                // Several arguments are fixed for every appointment booked this way: presence
                // state "not yet arrived", scheduled type Programada, scheduled by Patient, and
                // both flags after firstAppointment set to false. insertUser is sent once as text
                // and once as a number.
                var newAppointmentResult = await client.AppointmentService_CreateAppointmentAPIAsync(newAppointmentUniqueId,
                    scheduleTypeLegacy, scheduleOwnerPk, startDateTime, duration,
                    AppointmentPresenceState.AindaNaoChegou, insertUser.ToString(), pkScheduleOwner, contactTypeLegacy, TipoMarcacaoProgramadaAgenda.Programada, schedulingSourceLegacy,
                    AppointmentScheduledBy.Patient, firstAppointment, false, false, pkSlotType, patientPk, healthPlanPk, observations, pkPlaceOfRealisation,
                    professionalId, responsibleSpecialtyId, responsibleOrganicUnitId, clinicalProcedurePksList.ToArray(), pkEpisode, insertUser);

                // A null identifier means no appointment exists. The simultaneous flag is what
                // separates a concurrency clash from any other failure.
                if (newAppointmentResult.appointmentIdentifierField == null)
                {
                    if (newAppointmentResult.simultaneousAppointmentField)
                    {
                        logger.LogWarning(
                            "Unable to create appointment using legacy services because simultaneous appointments are not allowed and a concurrency request occurred");
                        // AppointmentId keeps its default value here, so callers must check
                        // SimultaneousAppointment before they use it.
                        return new SchedulingResult() {SimultaneousAppointment = newAppointmentResult.simultaneousAppointmentField};
                    }

                    logger.LogError("An error occurred while creating the appointment using legacy services");
                    return null;
                }

                return new SchedulingResult()
                {
                    AppointmentId = newAppointmentResult.appointmentIdentifierField.idField,
                    SimultaneousAppointment = newAppointmentResult.simultaneousAppointmentField
                };
            }
            catch (FaultException e)
            {
                logger.LogError(e, "An error occurred while attempting to create appointment using legacy services");
                return null;
            }
        }
        /// <summary>
        /// Opens a surgical episode through the service and then reads its integer key back from
        /// the database by the returned Guid. The service receives the organization both as
        /// organizationId and as the Guid resolved from it.
        /// </summary>
        public async Task<ServiceResponse<SurgeryEpisodeResult>> CreateSurgeryAsync(int patientId, int patientHealthPlanId, int organizationId, Guid? pkResponsibleOrganicUnit, long insertUser)
        {
            try
            {
                using var client = new GarvaTecLegacyServicesClient(RaldeVan.GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                var patientPk = await identifiersQuery.GetPatientPkByIdAsync(patientId);
                var patientHealthPlanPk = await identifiersQuery.GetPatientHealthPlanPkByIdAsync(patientHealthPlanId);
                var organizationPk = await identifiersQuery.GetOrganizationPkByIdAsync(organizationId);
                var pkSurgery = await client.BlocoOperatorioService_CriarEpisodioCirurgicoAsync(patientPk, organizationId, pkResponsibleOrganicUnit, insertUser, new PlanoSaude()
                {
                    pkPlanoSaudeUtenteField = patientHealthPlanPk
                }, new DefinitionContextInfo()
                {
                    pkOrganizationField = organizationId,
                    organizationIdGuidField = organizationPk
                }, insertUser);

                // Both a missing Guid and Guid.Empty count as "not created". Without the Empty
                // check, the lookup below would search for an all-zero key.
                if (!pkSurgery.HasValue || pkSurgery == Guid.Empty)
                {
                    return ServiceResponse<SurgeryEpisodeResult>.Error("CreateSurgeryAsync: Could not create surgery.");
                }

                // QueryFirstAsync throws when no row matches. That exception is not a
                // FaultException, so it propagates instead of producing an Error response.
                var episodeId = await connection.QueryFirstAsync<int>(
                    "SELECT Pk_episodio_cirurgico_int\r\nFROM CLI_CIRURGIAS_UTENTE\r\nWHERE Pk_episodio_cirurgico = @pkSurgery",
                    new {pkSurgery = pkSurgery.Value});

                var result = new SurgeryEpisodeResult() {
                    EpisodeId = episodeId
                };

                return ServiceResponse<SurgeryEpisodeResult>.Success(result);
            }
            catch (FaultException e)
            {
                // A service fault is logged as a warning and is returned to the caller as an Error
                // response with the fault message appended.
                logger.LogWarning(e, "Error creating surgery");
                return ServiceResponse<SurgeryEpisodeResult>.Error("CreateSurgeryAsync: " + e.Message);
            }
        }
        /// <summary>
        /// Forwards the prescription change unchanged and returns the service's own result. There
        /// is no catch, so faults and communication errors reach the caller.
        /// </summary>
        public async Task<bool> ChangeEpisodePrescriptionAsync(string traceIdentifier, ChangedEpisodePrescription episodePrescription, SuspendedTherapeutic suspendedTherapeutic,
            long insertUser)
        {
            var client = new GarvaTecLegacyServicesClient(RaldeVan.GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);
            return await client.PrescriptionService_ChangeEpisodePrescriptionAsync(traceIdentifier, episodePrescription, suspendedTherapeutic, insertUser);
        }
        /// <summary>
        /// Returns the lines of a billing document as API results. The method returns null when the
        /// document type has no legacy context, when no internal key is found for the id, when the
        /// service returns no array, or when any exception occurs. An empty array gives an empty
        /// list, not null.
        /// </summary>
        public async Task<List<BillingDocumentDetailResult>> GetBillingDocumentDetailsAsync(BillingDocumentType billingDocumentType, int billingDocumentId, long insertUser)
        {
            logger.LogTrace("Getting billing document details");

            var client = new GarvaTecLegacyServicesClient(RaldeVan.GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

            // The API document type must first be turned into its legacy context. The key lookup
            // below is keyed by that context, not by the type the caller passed.
            var documentContext = GetBillingDocumentContext(billingDocumentType);

            // Unmapped document types stop here, before any lookup or service call.
            if (documentContext == null) return null;

            var billingDocumentPkValue = await identifiersQuery.GetBillingDocumentPkByIdAsync(billingDocumentId, (BillingDocumentType) documentContext);
            // A missing key ends the call without contacting the service.
            if (!billingDocumentPkValue.HasValue) return null;

            try
            {
                var documentDetails = await client.BillingService_GetBillingDocumentLinesAsync(billingDocumentPkValue.Value);

                // The mapping is one-to-one per returned line, and line order is kept. Several
                // target names do not match their source fields, for example PlanOwnerLegalNumber
                // and MunicipalityCode. Keep these pairs as they are unless the service contract
                // changes.
                return documentDetails?.Select(ch => new BillingDocumentDetailResult
                {
                    AdditionalInfo = ch.additionalInfoField,
                    AppointmentDate = ch.DatMarcacaoField,
                    AppointmentId = ch.IdMarcacaoField,
                    BillingDocumentLineId = ch.IdeLinhaDoDocumentoField,
                    BillingDocumentLineType = ch.UtilizationChargeType,
                    BillingDocumentLineValue = ch._mntLinhaDocumentoField,
                    BillingDocumentPartialValue = ch._mntLinhaDocumentoParcialField,
                    BillingDocumentTotalValue = ch._mntTotalLinhaDocumentoField,
                    ChargedValue = ch._mntLinhaDocumentoPagoField,
                    CheckedItem = ch.indicadorSwitchField,
                    ClinicalService = ch.CodAuxilarField,
                    ClinicalServiceDescription = ch.TexAuxiliarField,
                    ConsultId = ch.pkMarcacaoAgendaIntField,
                    CreditedValue = ch._mntLinhaDocumentoCreditadoField,
                    CustomCode = ch.CodigoCustomizadoField,
                    DocumentIsReimbursed = ch.bitDocumentoReembolsadoField,
                    DocumentReimbursableCode = ch.CodConvercaoReembolsoDocField,
                    DocumentReimbursableType = ch.CodTipoConvercaoReembolsoDocField,
                    DrugCode = ch.cod_medicamentoIntField,
                    DrugExternalCode = ch.codigoMedicamentoField,
                    ElementCode = ch.codigoElementoIntField,
                    EpisodeId = ch.pkEpisodioIntField,
                    ExamId = ch.pkExameIntField,
                    HealthProfessionalExtensionCode = ch.CodExtensaoProfissionalSaudeField,
                    HealthcareProfessionalCode = ch.CodigoPrestadorCuidadoSaudeField,
                    HealthcareProfessionalOrderNumber = ch.NumOrdemPrestadorCuidadoSaudeField,
                    InterveningHealthProfessionalCode = ch.CodigoPrestadorCuidadoSaudeIntervenienteField,
                    InterveningHealthProfessionalOrderNumber = ch.NumOrdemPrestadorCuidadoSaudeIntervenienteField,
                    InterveningSpecialtyCategoryCode = ch.CodCategoriaEspecialidadeIntervenienteField,
                    ItemOrder = ch.numOrdemItemField,
                    LegalNotice = ch.indicadorAvisoInibidorField,
                    MarginValue = ch._markupValueField,
                    IXROLIXRequestNumber = ch.NumPedidoIXROLIXField,
                    NumberOfEpisodes = ch.NumEpisodiosField,
                    PCISKeyEpisodeNumber = ch.NumChaveEpisodiosPCISField,
                    PaymentIndicator = ch.indicadorPagamentoTextualField,
                    PCISUserIdIdentification = ch.IdentificacaoUtenteIdPCISField,
                    PlanFullCodeAppliedToUseRule = ch.planConvCodeFullAppliedField,
                    PlanId = ch.IdePlanoField,
                    PlanTypeAppliedUsageRule = ch.PlanTypeAppliedField,
                    PrescriptionId = ch.pkPrescricaoIntField,
                    ProcedureCode = ch.CodProcedimentoField,
                    ProcedureExternalCode = ch.CodigoExternoProcedimentoField,
                    ProcedureTotal = ch._mntTotalProcedimentoField,
                    ProcedureType = ch.pkTipoProcedimento_Field,
                    ProductTypeCode = ch.CodTipoProdutoSaudeField,
                    QuantityOfEpisodesExceedingReimbursementCeiling = ch.QuantidadeEpisodiosExcedemPlafondComparticipacaoField,
                    RelatedHealthProfessional = ch.pkPrestadorCuidadosSaudeIntField,
                    RelationshipBetweenValidityAndFaceOfTheLine = ch.indicadorRelacaoVersoField,
                    RequestNumber = ch.NumPedidoField,
                    ResponsiblePlanType = ch.PlanTypeResponsibleField,
                    ResponsibleSpecialty = ch.CodigoEspecialidadeResponsavelField,
                    ResponsibleSpecialtyExtensionCode = ch.CodExtensaoEspecialidadeResponsavelField,
                    ResponsibleSpecialtyOrderNumber = ch.NumOrdemEspecialidadeResponsavelField,
                    ReimbursementVatRate = ch.taxaSivaReembolsoField,
                    ReimbursementForecastValue = ch._mntPrevisaoReembolsoField,
                    SegmentOfGoods = ch.SegmentoMedicamentoField,
                    ServicesOfGoodsAndServices = ch.ServicosBensServicosField,
                    Sifap1ApiCode = ch.codigoSifap1Field,
                    SideOfLine = ch.lateralidadeField,
                    SipaLineCode = ch.CodigoLinhaSIPAField,
                    SipaMarkingCode = ch.CodMarcacaoSIPAField,
                    VatDischarge = ch.validaPagamentoIvaField,
                    VatExemptionReason = ch.MotivoIsencaoIvaField,
                    VatRate = ch._taxaIvaLinhaField,
                    AddedDoctor = ch.docAcrescentadoField,
                    UnitaryPVP = ch._mntPVPUnitarioField,
                    DrugPurchaseValue = ch._mntComparPVPField,
                    UnitPrice = ch._mntUnitarioField,
                    UnitCostForPatient = ch._rawUnitCostForPatientField,
                    PurchasePrice = ch._mntPrecoCompraField,
                    ProfitAndLossPercentage = ch._prcLucroPrejuField,
                    ChargeOwner = ch.HealthPlanIdField,
                    PlanOwnerLegalNumber = ch.plafondUtilizacaoPlafondField,
                    EventId = ch.asscDecisionField,
                    MunicipalityCode = ch.proceduresUsedProceduresField,
                    LOICode = ch.meanOfPrincipleInvoiceField,
                    UnitOfMeasure = ch.denominationField,
                    GMTIntegrationStatus = null
                }).ToList();
            }
            catch (Exception e)
            {
                logger.LogError(e, "An error occurred retrieving billing document details", e);
                return null;

            }
        }
        #region private methods
        /// <summary>
        /// Translates an API billing document type into the legacy document context used for key
        /// lookups. Each of the six listed types maps to exactly one context. Every other value,
        /// including values that are already contexts, gives null.
        /// </summary>
        private BillingDocumentType? GetBillingDocumentContext(BillingDocumentType documentType)
        {
            switch (documentType)
            {
                case BillingDocumentType.Hospitable:
                    return BillingDocumentType.NotaAcompanhamentoHotelaria;
                case BillingDocumentType.MedicalProcedureActs:
                    return BillingDocumentType.AutoPrestacoesClinicas;
                case BillingDocumentType.PatientClinicalNote:
                    return BillingDocumentType.NotaDebitoClinica;
                case BillingDocumentType.HospitalDebitNote:
                    return BillingDocumentType.NotaDebitoHospitalar;
                case BillingDocumentType.HospitalGuideHospitalsUnderHealthOperator:
                    return BillingDocumentType.GuiasHospitalAdminDosHospOperadoraSaude;
                case BillingDocumentType.MedicalProcedureActs2:
                    return BillingDocumentType.AutosPrestacoes;
                default:
                    return null;
            }
        }
        #endregion
    }
}
