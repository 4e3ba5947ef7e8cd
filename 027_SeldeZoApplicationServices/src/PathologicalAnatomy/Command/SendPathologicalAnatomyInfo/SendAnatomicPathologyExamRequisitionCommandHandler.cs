/*
 * Sends a batch of pending anatomic pathology requisitions to the IMP external system and records
 * the identifiers it returns. Handle first checks the IMP settings and stops with
 * configuration_error if any is missing. It then loads up to BatchSize pending requisitions. For
 * each one, it stamps the sending facility code, attaches a generated PDF when a report exists and
 * calls the pathology service. Each successful send updates the requisition's external identifier
 * and inserts or updates the procedure's IMP link, then commits on its own. Failed sends are only
 * logged, and the batch still reports success.
 */
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.AnatomicPathology.Command.SendAnatomicPathologyExamRequisition;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.AnatomicPathology.Infrastructure;
using SeldeZo.Domain.AnatomicPathology.Repositories;
using SeldeZo.Domain.Integration.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using System;
using System.Linq;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.AnatomicPathology.Models;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Common.Models;
using SeldeZo.Domain.Shared.Common.Models.ExternalConectors;
using SeldeZo.Domain.Shared.Models.Enums;


namespace SeldeZo.Application.Services.PathologicalAnatomy.Command.SendPathologicalAnatomyInfo
{
    public class SendAnatomicPathologyExamRequisitionCommandHandler : QueryBase, IRequestHandler<SendAnatomicPathologyExamRequisitionCommand, ServiceResponseWithVoidOrError<SendAnatomicPathologyExamRequisitionCommandErrorCode>>
    {
        private readonly ILogger<SendAnatomicPathologyExamRequisitionCommandHandler> logger;
        private readonly IAnatomicPathologyRepository anatomicPathologyRepository;
        private readonly IAnatomicPathologyService pathologicalAnatomyService;
        private readonly ILegacyService legacyService;
        private readonly IRootApiSettings rootApiSettings;
        private readonly IExternalConectorPatientClinicalProcedureLinkRepository externalConectorClinicalActPatientLinkRepository;
        private readonly IPatientClinicalProceduresRequisitionRepository patientClinicalProceduresRequisitionRepository;
        private readonly IUnitOfWork unitOfWork;


        /// <summary>
        /// connectionStrings is only handed to the QueryBase constructor, and every other
        /// dependency is stored for Handle.
        /// </summary>
        public SendAnatomicPathologyExamRequisitionCommandHandler(IOptions<ConnectionStrings> connectionStrings,
            ILogger<SendAnatomicPathologyExamRequisitionCommandHandler> logger,
            IAnatomicPathologyRepository anatomicPathologyRepository,
            IAnatomicPathologyService pathologicalAnatomyService,
            ILegacyService legacyService,
            IRootApiSettings rootApiSettings,
            IExternalConectorPatientClinicalProcedureLinkRepository externalConectorClinicalActPatientLinkRepository,
            IPatientClinicalProceduresRequisitionRepository patientClinicalProceduresRequisitionRepository,
            IUnitOfWork unitOfWork) : base(connectionStrings)
        {
            this.logger = logger;
            this.anatomicPathologyRepository = anatomicPathologyRepository;
            this.pathologicalAnatomyService = pathologicalAnatomyService;
            this.legacyService = legacyService;
            this.rootApiSettings = rootApiSettings;
            this.externalConectorClinicalActPatientLinkRepository = externalConectorClinicalActPatientLinkRepository;
            this.patientClinicalProceduresRequisitionRepository = patientClinicalProceduresRequisitionRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponseWithVoidOrError<SendAnatomicPathologyExamRequisitionCommandErrorCode>> Handle(SendAnatomicPathologyExamRequisitionCommand request, CancellationToken cancellationToken)
        {

            // Settings are checked before any data is read, so a misconfigured deployment returns
            // configuration_error without touching requisitions.
            if (!ValidateSettings(this.rootApiSettings.IMPAnatomicPathologySettings))
            {
                return ServiceResponseWithVoidOrError<SendAnatomicPathologyExamRequisitionCommandErrorCode>.Error("IMP's anatomic pathology settings are incorrect", new ServiceErrorDetail<SendAnatomicPathologyExamRequisitionCommandErrorCode>(SendAnatomicPathologyExamRequisitionCommandErrorCode.configuration_error));
            }

            // BatchSize caps how many requisitions are processed per call, and an empty result
            // ends the run successfully with nothing logged.
            var anatomicPathologyRequisitions = await this.anatomicPathologyRepository.GetAllPending(request.BatchSize);
            if (!anatomicPathologyRequisitions.Any())
            {
                return ServiceResponseWithVoidOrError<SendAnatomicPathologyExamRequisitionCommandErrorCode>.Success();
            }

            this.logger.LogDebug($"Found {anatomicPathologyRequisitions.Count} anatomic pathology requisitions to send to IMP");

            foreach (var anatomicPathologyRequisition in anatomicPathologyRequisitions)
            {
                // The facility code from settings is set on every requisition before sending, so
                // the outgoing data always carries the configured code.
                anatomicPathologyRequisition.PatientClinicalRequisition.SetOrganizationEntityCode(this.rootApiSettings.IMPAnatomicPathologySettings.SendingFacilityCode);

                // A PDF is generated only when a document report exists, using the configured
                // default insert user, and is placed on the report before the send.
                if(anatomicPathologyRequisition.DocumentReport != null)
                {
                    var documentContent = await this.legacyService.GenerateIssuedDocumentPdfAsync(anatomicPathologyRequisition.DocumentReport.DocumentId, this.rootApiSettings.ConstantIdentifiers.DefaultInsertUser);
                    anatomicPathologyRequisition.DocumentReport.SetDocumentContent(documentContent);
                }

                // The result exposes HasError, Message and a Model holding the external
                // requisition number, the external procedure number and the message content data,
                // which the branches below use.
                var result = await this.pathologicalAnatomyService.SendAnatomicPathologyRequisitionAsync(anatomicPathologyRequisition);

                if (!result.HasError)
                {
                    //Set External System Identifier to PatientClinicalProcedureRequisition

                    var patientClinicalProcedureRequisition = await this.patientClinicalProceduresRequisitionRepository.GetById(anatomicPathologyRequisition.PatientClinicalRequisition.RequisitionId);
                    // The requisition record is loaded by RequisitionId and given the external
                    // requisition number returned by the send.
                    patientClinicalProcedureRequisition.SetExternalSystemIdentifier(result.Model.ExternalRequisitionNumber);
                    await this.patientClinicalProceduresRequisitionRepository.UpdateAsync(patientClinicalProcedureRequisition);

                    //Save External cconnector Pk Patient Clinical Procedure in table  (ExternalConectorPatientClinicalProcedureLink)  

                    var linkExternalExamRequest =
                        await this.externalConectorClinicalActPatientLinkRepository.GetAsync(
                                anatomicPathologyRequisition.PatientClinicalRequisition.PkPatientClinicalProcedure, 
                                (short)ExternalConector.IMP);

                    // This is an insert-or-update keyed by procedure and IMP connector. An
                    // existing link gets the new external number, the current local time and the
                    // message content, and a missing one is created with the same values.
                    if (linkExternalExamRequest != null)
                    {
                        //update
                        linkExternalExamRequest.SetExternalSystemIdentifier(result.Model.ExternalPatientClinicalProcedureNumber, DateTime.Now, result.Model.MessageContentData);

                        await this.externalConectorClinicalActPatientLinkRepository.UpdateAsync(linkExternalExamRequest);
                    }
                    else
                    {
                        //add
                        linkExternalExamRequest = ExternalConectorPatientClinicalProcedureLink.Load(
                            (short)ExternalConector.IMP, 
                            anatomicPathologyRequisition.PatientClinicalRequisition.PkPatientClinicalProcedure, 
                            DateTime.Now, 
                            result.Model.ExternalPatientClinicalProcedureNumber, 
                            result.Model.MessageContentData);

                        await this.externalConectorClinicalActPatientLinkRepository.AddAsync(linkExternalExamRequest);
                    }

                    // Each successful requisition is committed on its own. If a later item throws,
                    // the earlier sends stay saved and the rest of the batch is skipped.
                    await unitOfWork.CommitAsync();
                }
                else
                {
                    // A failed send is logged with the service message and the loop moves on to
                    // the next requisition, with nothing written for this one.
                    this.logger.LogError($"Error sending anatomic pathology requisition: {result.Message}");
                }
            }



            // Success is returned even when some or all sends failed, so callers learn of
            // individual failures only from the logs.
            return ServiceResponseWithVoidOrError<SendAnatomicPathologyExamRequisitionCommandErrorCode>.Success();
        }

        /// <summary>
        /// Returns true only when settings exist and the endpoint URI, sending facility code,
        /// external entity code, API access id and certificate thumbprint are all non-blank. A null
        /// ServiceEndpoint yields a null AbsoluteUri through the null-conditional, so it fails like
        /// a blank value.
        /// </summary>
        private bool ValidateSettings(IMPAnatomicPathologySettings settings){

            if(settings == null ||
                string.IsNullOrWhiteSpace(settings.ServiceEndpoint?.AbsoluteUri) ||  
                string.IsNullOrWhiteSpace(settings.SendingFacilityCode) ||
                string.IsNullOrWhiteSpace(settings.ExternalEntityCode) ||
                string.IsNullOrWhiteSpace(settings.ApiAccessId) ||
                string.IsNullOrWhiteSpace(settings.AuthenticationCertificateThumbprint))
                {
                    return false;
                } 

            return true;
        }
    }
}
