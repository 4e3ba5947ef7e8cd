/*
 * Sends one clinical procedure's electronic exam results to an external results service on behalf
 * of a patient and organization, then marks the matching request import as submitted. Handle
 * checks in turn that the patient exists and has a national health number, that the organization's
 * ESP_MCDTS plugin credentials can obtain a token, and that the procedure has an exam result. The
 * first failed check returns its error code before anything is sent or committed. Only after the
 * external send reports no errors does it update the import row and commit the unit of work.
 */
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Prescription.ElectronicExams.Infrastructure;
using SeldeZo.Domain.Prescription.ElectronicExams.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Common.Models.SystemPlugins;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Prescription.ElectronicExams.Models;

namespace SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SendResults
{
    public class SendResultsCommandHandler : QueryBase, IRequestHandler<SendResultsCommand, ServiceResponseWithVoidOrError<SendResultsCommandErrorCode>>
    {
        private readonly IPatientsRepository patientsRepository;
        
        private readonly IOrganizationsRepository organizationsRepository;

        private readonly IPNBElectronicExamsRepository electronicExamsRepository;

        private readonly IElectronicExamRequestImportRepository electronicExamRequestImportRepository;
        
        private readonly IMWResultsService mwResultsService;

        private readonly ISystemPluginSettingsService systemPluginSettingsService;

        private readonly IUnitOfWork unitOfWork;

        private readonly IOptions<ConnectionStrings> connectionStrings;

        private readonly ILogger<SendResultsCommandHandler> logger; 

        public SendResultsCommandHandler(IPatientsRepository patientsRepository, IOrganizationsRepository organizationsRepository, IPNBElectronicExamsRepository electronicExamsRepository, 
            IElectronicExamRequestImportRepository electronicExamRequestImportRepository, IMWResultsService mwResultsService, ISystemPluginSettingsService systemPluginSettingsService, IUnitOfWork unitOfWork,
            IOptions<ConnectionStrings> connectionStrings, ILogger<SendResultsCommandHandler> logger) : base(connectionStrings)
        {
            this.patientsRepository = patientsRepository;
            this.organizationsRepository = organizationsRepository;
            this.electronicExamsRepository = electronicExamsRepository;
            this.electronicExamRequestImportRepository = electronicExamRequestImportRepository;
            this.mwResultsService = mwResultsService;
            this.systemPluginSettingsService = systemPluginSettingsService;
            this.unitOfWork = unitOfWork;
            this.connectionStrings = connectionStrings;
            this.logger = logger;
        }

        /// <summary>
        /// Each failed check logs a warning and returns Error at once, so the token probe, the
        /// external send and the commit never run for an invalid patient or procedure.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<SendResultsCommandErrorCode>> Handle(SendResultsCommand request, CancellationToken cancellationToken)
        {
            var patient = await patientsRepository.GetByIdAsync(request.PatientId);
            if (patient == null)
            {
                logger.LogWarning("Patient id {PatientId} doesn't exist", request.PatientId);
                return ServiceResponseWithVoidOrError<SendResultsCommandErrorCode>.Error(new ServiceErrorDetail<SendResultsCommandErrorCode>(SendResultsCommandErrorCode.invalid_patient, request.PatientId.ToString()));
            }

            // A patient without a national health number is rejected with the same invalid_patient
            // code as a missing patient, carrying the same id, so the two cases differ only in the
            // logged message.
            long? nationalHealthNumber = patient.NationalHealthNumber;

            if (!nationalHealthNumber.HasValue)
            {
                logger.LogWarning("Patient with the id {PatientId}, must have the national health number filled in", request.PatientId);
                return ServiceResponseWithVoidOrError<SendResultsCommandErrorCode>.Error(new ServiceErrorDetail<SendResultsCommandErrorCode>(SendResultsCommandErrorCode.invalid_patient, request.PatientId.ToString()));
            }

            // Get all settings
            var pluginOrganization = await systemPluginSettingsService.GetSystemPluginByOrganization(SystemPlugin.ESP_MCDTS, request.OrganizationId);
            // Each credential is found by exact setting name; when the organization's plugin has
            // no such setting an empty string is passed on instead, and when it does exist the
            // settings list is searched twice.
            var mwResultsUsername = pluginOrganization.Settings.FirstOrDefault(x => x.Name == "MWResultsUsername") != null ? pluginOrganization.Settings.FirstOrDefault(x => x.Name == "MWResultsUsername").Value : String.Empty;
            var mwResultsPassword = pluginOrganization.Settings.FirstOrDefault(x => x.Name == "MWResultsPassword") != null ? pluginOrganization.Settings.FirstOrDefault(x => x.Name == "MWResultsPassword").Value : String.Empty;
            var mwResultsTenant = pluginOrganization.Settings.FirstOrDefault(x => x.Name == "MWResultsTenant") != null ? pluginOrganization.Settings.FirstOrDefault(x => x.Name == "MWResultsTenant").Value : String.Empty;

            // The token probe runs before the procedure's result is loaded, so a bad plugin
            // configuration yields external_error_token even for a procedure id that does not
            // exist.
            if (!await mwResultsService.CanGetTokenAsync(mwResultsUsername, mwResultsPassword, mwResultsTenant))
            {
                logger.LogWarning("Error getting token from external service. Please review the external service and system plugin '{PluginId}' configuration for the organization '{OrganizationId}'", (int) SystemPlugin.ESP_MCDTS, request.OrganizationId);
                return ServiceResponseWithVoidOrError<SendResultsCommandErrorCode>.Error(new ServiceErrorDetail<SendResultsCommandErrorCode>(SendResultsCommandErrorCode.external_error_token));
            }

            // Get medical requisition results
            var electronicExamResult = await electronicExamsRepository.GetByPatientClinicalProcedureIdAsync(request.PatientClinicalProcedureId);
            // A procedure with no exam result returns invalid_patient_clinical_procedure with the
            // requested procedure id as text.
            if (electronicExamResult == null)
            {
                logger.LogWarning("Patient clinical procedure with the id {PatientClinicalProcedureId}, does not exist", request.PatientClinicalProcedureId);
                return ServiceResponseWithVoidOrError<SendResultsCommandErrorCode>.Error(new ServiceErrorDetail<SendResultsCommandErrorCode>(SendResultsCommandErrorCode.invalid_patient_clinical_procedure, request.PatientClinicalProcedureId.ToString()));
            }

            // Send mdical requisition results to external system
            PNBMedicalRequisitionOperationResult opMedicalRequisitionResult = await mwResultsService.SendMedicalRequisitionResultsAsync(electronicExamResult);
            // A send that reports errors returns before the import row is touched and before the
            // commit, so the import keeps its earlier sync state.
            if (opMedicalRequisitionResult.HasError)
            {
                logger.LogWarning("Error sending medical requisition results to external system");
                // Every error the send reports is joined with ';' into one detail string, so
                // errors "A" and "B" give "A;B".
                return ServiceResponseWithVoidOrError<SendResultsCommandErrorCode>.Error(new ServiceErrorDetail<SendResultsCommandErrorCode>(SendResultsCommandErrorCode.external_error_send_results, string.Join(';', opMedicalRequisitionResult.GetErrors().ToArray())));
            }

            // The request import is found through the result's electronic request id; the state is
            // set and saved only after a send without errors, and only when the import row exists.
            var electronicExamRequestImport = await electronicExamRequestImportRepository.GetByIdAsync(electronicExamResult.ElectronicRequest.Id);
            if (electronicExamRequestImport != null)
            {
                // The sync details are cleared with null while the state becomes Submited.
                electronicExamRequestImport.SetPNBSyncState(PNBSubmissionState.Submited, null);
                await electronicExamRequestImportRepository.UpdateAsync(electronicExamRequestImport);
            }
            
            // The commit also runs when no import row was found, in which case this handler queued
            // no update before it.
            await unitOfWork.CommitAsync();

            return ServiceResponseWithVoidOrError<SendResultsCommandErrorCode>.Success();
        }
    }
}
