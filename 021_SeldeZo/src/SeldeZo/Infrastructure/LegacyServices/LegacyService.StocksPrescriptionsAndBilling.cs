/*
 * Forwards stock consumption, prescription, custom form, billing, media and task operations to a
 * remote legacy service through a WCF client on its basic HTTP binding, translating between domain
 * models and the client's generated types. Each method opens its own client on the configured
 * address inside a using block, calls one backend operation and maps the reply back, so no client
 * is kept between calls. Some methods first turn integer user or organization ids into Guid keys
 * through identifiersQuery, because the backend wants both forms. Failure handling differs by
 * method: some catch only FaultException and let other exceptions escape, some catch everything
 * and return a fallback value, and some log and throw. The prescription methods chain together:
 * changed episodes feed the suspension check, whose answer feeds the internal prescription update.
 */
using API.Services.Responses;
using AutoMapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using RaldeVan;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using IssueReceiptResult = SeldeZo.Domain.Shared.Legacy.Models.IssueReceiptResult;
using PatientCustomForm = SeldeZo.Domain.Shared.Legacy.Models.PatientCustomForm;
using PatientMedia = SeldeZo.Domain.Shared.Legacy.Models.PatientMedia;
using PrescriptionToExtend = SeldeZo.Domain.Shared.Legacy.Models.PrescriptionToExtend;

namespace SeldeZo.Infrastructure.LegacyServices
{
    public partial class LegacyService : ILegacyService, IDisposable
    {
        /// <summary>
        /// Sends the consumptions to the backend stock operation as one batch. There are three
        /// outcome levels: a FaultException gives an Error response, a backend code other than 0
        /// still gives a Success response carrying false, and exceptions of any other type,
        /// including ones from the key lookups, reach the caller. Callers must check both the
        /// status and the value.
        /// </summary>
        public async Task<ServiceResponse<bool>> ActualizarStockConsumosAsync(List<SurgeryClinicalConsumption> surgeryClinicalConsumptions, int organizationId, long insertUser)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    // The backend identifies the user and organization by Guid keys, so both
                    // integer ids are resolved first. The integer ids are still sent as well, in
                    // the context object and as the last argument.
                    var pkUser = await this.identifiersQuery.GetUserPkByIdAsync(insertUser);

                    var organizationPk = await identifiersQuery.GetOrganizationPkByIdAsync(organizationId);

                    List<Consumo> consumosLegacy = new List<Consumo>();

                    foreach (var record in surgeryClinicalConsumptions)
                    {
                        // Each consumption becomes one Consumo. The initial warehouse is left as
                        // Guid.Empty, the timestamp is the server's local time when the record is
                        // mapped, and the movement type is a fixed key. record.Warehouse and
                        // record.Product must be non-null, because the exception a null one throws
                        // is not caught by the FaultException handler. ValidarStockConsumosAsync
                        // builds identical records, so any change here should be repeated there.
                        Consumo consumo = new Consumo
                        {
                            pkConsumoField = record.Pk,
                            pkUtenteField = record.PkPatient,
                            quantidadeField = record.Quantity,
                            pkArmazemInicialField = Guid.Empty,
                            pkArmazemField = record.Warehouse.Pk,
                            dataField = System.DateTime.Now,
                            ignorarGravacaoField = false,
                            pkProdutoField = record.Product.Pk,
                            tipoMovimentoField = Guid.Parse("3F2DF953-B4E1-4268-A728-ADD329E3B1D2"),

                        };

                        // A batch is attached only when the record names one. Without a batch the
                        // lote field is left unset rather than set to an empty key.
                        if (record.PkBatch != null)
                        {
                            consumo.loteField = new Lote { pkField = (Guid)record.PkBatch };
                        }

                        // The clinical-record flag is only ever set to true here. Other records
                        // keep the Consumo default.
                        if (record.NonResidentConsignedProduct)
                        {
                            consumo.criadoRegistoClinicoField = true;
                        }

                        consumosLegacy.Add(consumo);

                    }

                    // The whole list goes to the backend in one call as an array. The flag
                    // arguments true, false and null differ from the ones
                    // ValidarStockConsumosAsync passes, and their meaning is set by the backend
                    // operation.
                    var result = await garvaTecLegacyServices.StocksService_ActualizarStockConsumosAsync(consumosLegacy.ToArray(), true, false, null, pkUser, organizationPk, new DefinitionContextInfo1
                    {
                        pkOrganizationField = organizationId,
                        organizationIdGuidField = organizationPk
                    }, insertUser);

                    // Only result code 0 counts as success. For example, a code of 3 returns
                    // Success(false), not Error.
                    if (result.resultadoField == 0)
                    {
                        return ServiceResponse<bool>.Success(true);
                    }

                    return ServiceResponse<bool>.Success(false);

                }
            }
            catch (FaultException faultException)
            {
                logger.LogError(faultException, "Error ActualizarStockConsumosAsync");
                return ServiceResponse<bool>.Error("Error ActualizarStockConsumosAsync");
            }
        }

        /// <summary>
        /// This reads the prescriptions due for extension from the backend and maps them with the
        /// InternalPrescriptionsProfile.
        /// </summary>
        public async Task<List<PrescriptionToExtend>> GetPrescriptionsToExtendAsync(long insertUser, string traceIdentifier)
        {

            try
            {
                // An empty backend answer yields an empty list, not null.
                List<PrescriptionToExtend> prescrictionList = new List<PrescriptionToExtend>();
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {

                    var result = await garvaTecLegacyServices.ProcessoClinicoBService_GetPrescriptionsToExtendAsync(insertUser);


                    foreach (var item in result)
                    {
                        // Items are mapped one at a time through AutoMapper, keeping the backend's
                        // order.
                        prescrictionList.Add(mapper.Map<PrescriptionToExtend>(item));
                    }

                }

                return prescrictionList;
            }
            catch (FaultException faultException)
            {
                // The fault's details go only to the log. The caller receives a plain Exception
                // that carries just the method name.
                logger.LogError(faultException, "Error GetPrescriptionsToExtendAsync");
                throw new Exception("Error GetPrescriptionsToExtendAsync");
            }
        }

        public async Task<bool> PlanContinuousPrescriptionsCarePlanAsync(List<PrescriptionToExtend> prescriptions, long insertUser, string traceIdentifier)
        {

            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    // The domain type and the client type share the name PrescriptionToExtend, so
                    // the namespace qualifier selects the client's type as the mapping target.
                    var legacyPrescriptions = prescriptions.Select(x => mapper.Map<RaldeVan.PrescriptionToExtend>(x)).ToArray();

                    // The backend result is never inspected. Any call that completes returns true,
                    // and only a FaultException turns into false.
                    var result = await garvaTecLegacyServices.ProcessoClinicoBService_PlanificarPrescricoesContinuasPlanoCuidadosAsync(legacyPrescriptions, insertUser);
                    return true;
                }
            }
            catch (FaultException faultException)
            {
                logger.LogError(faultException, "Error PlanContinuousPrescriptionsCarePlanAsync");
                return false;
            }


        }

        /// <summary>
        /// This lists episodes whose prescriptions changed, as episode and patient keys with their
        /// episode type and nursing prescription domain.
        /// </summary>
        public async Task<List<ChangedEpisodePrescription>> GetChangedPrescriptionEpisodesAsync(long insertUser, string traceIdentifier)
        {
            try
            {
                var episodesOrganization = new List<ChangedEpisodePrescription>();
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    var result = await garvaTecLegacyServices.ProcessoClinicoBService_GetEpisodesPrescriptionChangedAsync(insertUser);

                    foreach (var episodePrescription in result)
                    {
                        // Each changed episode is mapped separately. An empty answer gives an
                        // empty list.
                        episodesOrganization.Add(mapper.Map<ChangedEpisodePrescription>(episodePrescription));
                    }
                }
                return episodesOrganization;
            }
            catch (FaultException faultException)
            {
                logger.LogError(faultException, "Error GetChangedPrescriptionEpisodesAsync");
                // As in GetPrescriptionsToExtendAsync, the fault is logged and replaced by a plain
                // Exception naming only the method.
                throw new Exception($"Error {nameof(GetChangedPrescriptionEpisodesAsync)}");
            }


        }

        /// <summary>
        /// This asks whether the patient's therapeutic is suspended for the episode. The answer is
        /// null when the backend returns no patient or on a fault.
        /// </summary>
        public async Task<SuspendedTherapeutic> HasPatientTherapeuticSuspendedAsync(ChangedEpisodePrescription episodePrescription, long insertUser, string traceIdentifier)
        {
            try
            {
                // This instance is always overwritten by the mapped reply, so it is never what
                // gets returned.
                SuspendedTherapeutic suspendedTherapeutic = new SuspendedTherapeutic();
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    // The backend operation takes a batch, so the single episode is wrapped in a
                    // one-element array. Only the first reply entry is used, so one episode in
                    // gives at most one answer out.
                    var resultSuspendedTherapeutic = await garvaTecLegacyServices.ProcessoClinicoService_HasPatientsTherapeuticSuspendedAsync(new[] { mapper.Map<TherapeuticChanges>(episodePrescription) }, insertUser);
                    suspendedTherapeutic = mapper.Map<SuspendedTherapeutic>(resultSuspendedTherapeutic.FirstOrDefault());
                }
                return suspendedTherapeutic;
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, $"Error in function {nameof(HasPatientTherapeuticSuspendedAsync)}");
                // No answer is known, so null makes the caller skip the episode's prescription
                // update rather than run it with the flag false.
                return null;
            }
        }

        /// <summary>
        /// suspendedTherapeutic must not be null, because its PrescriptionChanged is read directly
        /// and the resulting NullReferenceException would escape the FaultException handler.
        /// Callers get it from HasPatientTherapeuticSuspendedAsync and skip the update when that
        /// returns null.
        /// </summary>
        public async Task<bool> EpisodeInternalPrescriptionUpdateAsync(ChangedEpisodePrescription episodePrescription, SuspendedTherapeutic suspendedTherapeutic, long insertUser, string traceIdentifier)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    // The nursing prescription domain is converted to the client's enum by the
                    // mapper. The backend reply is discarded, so true only means the call
                    // completed without a fault.
                    var resultInternalPrescription = await garvaTecLegacyServices.ProcessoClinicoService_EpisodeInternalPrescriptionUpdateAsync(episodePrescription.PkEpisode, suspendedTherapeutic.PrescriptionChanged, mapper.Map<NursingPrescriptionDomainEnum1>(episodePrescription.NursingPrescriptionDomain), insertUser);
                }
                return true;
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, $"Error in function {nameof(EpisodeInternalPrescriptionUpdateAsync)}");
                return false;
            }
        }

        /// <summary>
        /// Sends the same Consumo batch as ActualizarStockConsumosAsync, but to the validation
        /// operation, and turns the backend code into a CheckConsumptionsResult. A FaultException
        /// also yields UnknownError, so callers cannot tell a fault from an unrecognised code.
        /// Other exception types propagate.
        /// </summary>
        public async Task<CheckConsumptionsResult> ValidarStockConsumosAsync(List<SurgeryClinicalConsumption> surgeryClinicalConsumptions, int organizationId, long insertUser)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    var pkUser = await this.identifiersQuery.GetUserPkByIdAsync(insertUser);

                    var organizationPk = await identifiersQuery.GetOrganizationPkByIdAsync(organizationId);

                    List<Consumo> consumosLegacy = new List<Consumo>();

                    foreach (var record in surgeryClinicalConsumptions)
                    {
                        // Record mapping mirrors ActualizarStockConsumosAsync field for field,
                        // including the fixed movement type, the empty initial warehouse and the
                        // local timestamp.
                        Consumo consumo = new Consumo
                        {
                            pkConsumoField = record.Pk,
                            pkUtenteField = record.PkPatient,
                            quantidadeField = record.Quantity,
                            pkArmazemInicialField = Guid.Empty,
                            pkArmazemField = record.Warehouse.Pk,
                            dataField = System.DateTime.Now,
                            ignorarGravacaoField = false,
                            pkProdutoField = record.Product.Pk,
                            tipoMovimentoField = Guid.Parse("3F2DF953-B4E1-4268-A728-ADD329E3B1D2"),

                        };

                        if (record.PkBatch != null)
                        {
                            consumo.loteField = new Lote { pkField = (Guid)record.PkBatch };
                        }

                        if (record.NonResidentConsignedProduct)
                        {
                            consumo.criadoRegistoClinicoField = true;
                        }

                        consumosLegacy.Add(consumo);
                    }

                    // Here both flag arguments are true, and there is no null argument before the
                    // user key, unlike in the update call.
                    var result = await garvaTecLegacyServices.StocksService_ValidarStockConsumosAsync(consumosLegacy.ToArray(), true, true, pkUser, organizationPk, new DefinitionContextInfo1
                    {
                        pkOrganizationField = organizationId,
                        organizationIdGuidField = organizationPk
                    }, insertUser);

                    // Each backend validation code maps one-to-one onto CheckConsumptionsResult. A
                    // code added on the backend without a case here falls to UnknownError,
                    // the same value returned for a service fault.
                    switch (result.resultadoField)
                    {
                        case ValidaConsumoResultadoEnum.OK:
                            return CheckConsumptionsResult.OK;

                        case ValidaConsumoResultadoEnum.PeriodoTempoBloqueado:
                            return CheckConsumptionsResult.PeriodBlockedTime;

                        case ValidaConsumoResultadoEnum.ConsumoFaturado:
                            return CheckConsumptionsResult.ConsumptionBilled;

                        case ValidaConsumoResultadoEnum.SemPreco:
                            return CheckConsumptionsResult.WithoutPrice;

                        case ValidaConsumoResultadoEnum.SemArmazem:
                            return CheckConsumptionsResult.WithoutArmazem;

                        case ValidaConsumoResultadoEnum.SemSerieDocumento:
                            return CheckConsumptionsResult.NoSeriesDocument;

                        case ValidaConsumoResultadoEnum.SemStockNoArmazem:
                            return CheckConsumptionsResult.NoStockInTheWarehouse;

                        case ValidaConsumoResultadoEnum.SemLote:
                            return CheckConsumptionsResult.NoBatch;

                        case ValidaConsumoResultadoEnum.ArmazemInvalido:
                            return CheckConsumptionsResult.WarehouseInvalid;

                        case ValidaConsumoResultadoEnum.ProdutoInvalido:
                            return CheckConsumptionsResult.ProductInvalid;

                        case ValidaConsumoResultadoEnum.QuantidadeInvalidaLote:
                            return CheckConsumptionsResult.QuantityInvalidBatch;

                        case ValidaConsumoResultadoEnum.QuantidadeInvalidaArmazem:
                            return CheckConsumptionsResult.QuantityInvalidWarehouse;

                        case ValidaConsumoResultadoEnum.SemAcessoArmazem:
                            return CheckConsumptionsResult.NoAccessWarehouse;

                        default:
                            return CheckConsumptionsResult.UnknownError;

                    }

                }
            }
            catch (FaultException faultException)
            {
                logger.LogError(faultException, "Error ValidarStockConsumosAsync");
                return CheckConsumptionsResult.UnknownError;
            }

        }

        /// <summary>
        /// Copies the form into the client type by hand instead of through the mapper. Responses
        /// must not be null, because Select on null throws an exception that escapes the
        /// FaultException handler.
        /// </summary>
        public async Task<bool> AddPatientCustomFormAsync(PatientCustomForm patientCustomForm, long insertUser)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    var pkUser = await this.identifiersQuery.GetUserPkByIdAsync(insertUser);
                    // The user goes to the backend twice: as its Guid key inside the form and as
                    // the integer id argument of the call.
                    RaldeVan.PatientCustomForm customFormLegacy = new RaldeVan.PatientCustomForm
                    {
                        dateField = patientCustomForm.Date,
                        pkCustomFormField = patientCustomForm.PkCustomForm,
                        pkField = patientCustomForm.Pk,
                        pkEncounterField = patientCustomForm.PkEncounter,
                        pkPatientField = patientCustomForm.PkPatient,
                        pkUserField = pkUser,
                        responseValuesField = patientCustomForm.Responses.Select(response => new RaldeVan.CustomFormResponse
                        {
                            pkCustomFormResponseField = response.PkResponse,
                            valueField = response.ResponseValue
                        }).ToArray()
                    };

                    var result = await garvaTecLegacyServices.ProcessoClinicoService_AddPatientCustomFormAsync(customFormLegacy, insertUser);

                    // The backend's bool is returned as is, so false can mean either a backend
                    // refusal or a logged fault.
                    return result;

                }
            }
            catch (FaultException faultException)
            {
                logger.LogError(faultException, "Error AddPatientCustomFormAsync");
                return false;
            }
        }

        /// <summary>
        /// Unlike the FaultException-only methods above, this one catches every exception type and
        /// returns null, so callers must treat a null array as failure.
        /// </summary>
        public async Task<byte[]> GenerateIssuedDocumentPdfAsync(int documentId, long insertUser)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    var result = await garvaTecLegacyServices.RelatoriosService_GenerateIssuedDocumentPDFAsync(documentId, insertUser);

                    return result;

                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "There was an error while attempting to generate issued document as PDF using legacy services for document {DocumentId}", documentId);
                return null;
            }
        }

        public async Task<AppointmentBillingMoment> GetBillingAppointmentMoment(Guid pkAppointment, int organizationId, long insertUser)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    // The organization is passed as its integer id here, not as a Guid key, so no
                    // identifier lookup is needed.
                    var result = await garvaTecLegacyServices.FaturacaoService_GetBillingMomentAsync(pkAppointment, organizationId, insertUser);

                    // The backend's billing moment is translated to the domain enum by the mapper.
                    return mapper.Map<AppointmentBillingMoment>(result);

                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "There was an error while attempting to get billing appointment moment for appointment", pkAppointment);
                // On any failure the appointment is treated as billed at registration (OnAdmission).
                // Callers cannot tell this fallback from a real backend answer.
                return AppointmentBillingMoment.OnAdmission;
            }
        }

        public async Task IssueInvoiceAsync(Guid pkEpisode, Guid pkOrganization, long insertUser)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    // Failures are logged and rethrown, so the caller knows the invoice was not
                    // issued.
                    await garvaTecLegacyServices.M1InvoicingService_IssueInvoiceAsync(pkEpisode, pkOrganization, insertUser);
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "There was an error while attempting to issue invoice for episode", pkEpisode);
                // A bare throw keeps the original exception and stack trace after logging, so
                // callers see the real cause.
                throw;
            }
        }

        /// <summary>
        /// Builds the receipt request by hand. sequenceId may be null and is passed on unchanged.
        /// Any failure returns an empty IssueReceiptResult instead of throwing, so callers must
        /// inspect the result's fields to tell success from failure.
        /// </summary>
        public async Task<IssueReceiptResult> IssueReceipt(int? sequenceId, int billingDocumentId, DateTime date, int organizationID, int organicUnitID, int paymentMethod, long userId)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {

                    // The request carries the user's Guid key, while the call's last argument is
                    // the integer userId.
                    var pkUser = await this.identifiersQuery.GetUserPkByIdAsync(userId);

                    var legacyRequest = new IssueReceiptRequest
                    {
                        billingSequenceIdField = sequenceId,
                        invoiceIdField = billingDocumentId,
                        dateField = date,
                        organicUnitIdField = organicUnitID,
                        organizationIdField = organizationID,
                        paymentMethodField = paymentMethod,
                        userIdField = pkUser
                    };

                    var legacyResult = await garvaTecLegacyServices.BillingIntegrationsService_IssueReceiptAsync(legacyRequest, userId);


                    // The backend reply is translated to the domain IssueReceiptResult through
                    // AutoMapper.
                    return mapper.Map<IssueReceiptResult>(legacyResult);

                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "There was an error while attempting to issue receipt for billing", billingDocumentId);
                return new IssueReceiptResult();
            }
        }

        public async Task<bool> RemoverFicheiroMediaResultadoExameESPAsync(int pkElectronicExamRequestImportDetail, long userId)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {

                    // The backend's bool is returned directly, and any exception gives false.
                    var result = await garvaTecLegacyServices.SNSConectorService_RemoverFicheiroMediaResultadoExameESPAsync(pkElectronicExamRequestImportDetail, userId);

                    // The raw result is written to the log on every call, whether it is true or
                    // false.
                    logger.LogError("SNSConectorService_RemoverFicheiroMediaResultadoExameESPAsync result: {LegacyServicesResult}", result);

                    return result;
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "There was an error while attempting to remove media file exam result");
                return false;
            }
        }

        public async Task<bool> UpdatePatientClinicalProcedureResultsAsync(UpdatePatientClinicalProcedureResults updatePatientClinicalProcedureResults, long insertUser)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {



                    // Each result becomes a ResultadoAtoClinico carrying its key, name and value.
                    // A null Results list throws, and the catch-all handler turns that into false.
                    var results = updatePatientClinicalProcedureResults.Results.Select(r => new ResultadoAtoClinico
                    {
                        pkField = r.Pk,
                        nomeField = r.Name,
                        valorField = r.Value
                    }).ToArray();

                    // The arguments are positional, so their order must match the backend
                    // operation's signature exactly. The backend's bool is returned unchanged.
                    var update = await garvaTecLegacyServices.ActovalraLiosService_AtualizaResultadosAtoClinicoAsync(
                     updatePatientClinicalProcedureResults.PkPatientClinicalProcedure,
                    updatePatientClinicalProcedureResults.PkPatientRequisition,
                    updatePatientClinicalProcedureResults.PkPerson,
                    updatePatientClinicalProcedureResults.PkGroup,
                    updatePatientClinicalProcedureResults.EncounterId,
                    updatePatientClinicalProcedureResults.ResultsDate,
                    results,
                    updatePatientClinicalProcedureResults.IsIntegrated,
                    insertUser);

                    return update;

                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Error occurred while updating patient clinical procedure results");
                return false;
            }
        }

        public async Task<bool> UpdatePatientMediaAsync(PatientMedia patientMedia, long insertUser)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {

                    // The mapper builds the client's PatientMedia. Any exception in mapping or in
                    // the call gives false.
                    var media = mapper.Map<RaldeVan.PatientMedia>(patientMedia);

                    var result = await garvaTecLegacyServices.MediaService_UpdatePatientMediaAsync(media, insertUser);

                    return result;

                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Error occurred while updating patient media on service: MediaService_UpdatePatientMediaAsync");
                return false;
            }
        }

        public async Task<UserTaskResult> InsertTaskAsync(UserTask userTask, long insertUser)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {

                    // The task is translated to the client's Tarefa by the mapper, while the
                    // patient key is passed as a separate argument taken from userTask.PkPatient.
                    var userTaskLegacy = mapper.Map<Tarefa>(userTask);

                    var result = await garvaTecLegacyServices.TarefasService_InsertTaskAsync(userTask.PkPatient, userTaskLegacy, insertUser);

                    return mapper.Map<UserTaskResult>(result);

                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Error occurred while adding new patient external document media in AddNewPatientExternalDocumentMedia");
                // On any failure a default UserTaskResult is returned, so callers must check its
                // fields to detect failure.
                return new UserTaskResult();
            }
        }

        /// <summary>
        /// Fetches an issued billing document as bytes by document key and patient key. Any
        /// exception returns null.
        /// </summary>
        public async Task<byte[]> GetPatientBillingIssuedDocument(Guid DocumentPk, Guid PatientPk, long insertUser)
        {
            try
            {
                using (var garvaTecLegacyServices = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    var result = await garvaTecLegacyServices.PatientBillingHistoryService_GetPatientBillingIssuedDocumentAsync(DocumentPk, PatientPk, insertUser);

                    return result;

                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "There was an error while attempting to generate issued document as PDF using legacy services for document {pkIssueDocument}", DocumentPk);
                return null;
            }
        }

        #region IDisposable Support

        /// <summary>
        /// Each method creates and disposes its own client, so disposal keeps no client to release.
        /// It only marks the instance as disposed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The guard makes repeated Dispose calls no-ops once disposedValue is set.
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        #endregion IDisposable Support
    }
}
