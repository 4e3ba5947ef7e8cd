using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.AnatomicPathology.Infrastructure;
using SeldeZo.Domain.AnatomicPathology.Repositories;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.AnatomicPathology.Command.ReceiveAnatomicPathologyExamResults
{
    /// <summary>
    /// Reads up to BatchSize results the laboratory has ready, each named by the exam number the send handler stored
    /// on the exam's external connector link (code 32), and publishes each on its patient clinical procedure: the
    /// reports' text and the malignancy result. A result that cannot be placed or read is logged and left for a later
    /// run; only a failure to read the list of ready results is an error.
    /// </summary>
    public class ReceiveAnatomicPathologyExamResultsCommandHandler : QueryBase, IRequestHandler<ReceiveAnatomicPathologyExamResultsCommand, ServiceResponseWithVoidOrError<ReceiveAnatomicPathologyExamResultsCommandErrorCode>>
    {
        /// <summary>
        /// Must equal the connector code the send handler used when it stored the exam number as
        /// PkExternalRecord, or no result can be matched to its clinical act.
        /// </summary>
        private const short ExternalConector = 32;

        private readonly ILogger<ReceiveAnatomicPathologyExamResultsCommandHandler> logger;
        private readonly IAnatomicPathologyService anatomicPathologyService;
        private readonly IAnatomicPathologyRepository anatomicPathologyRepository;
        private readonly IUnitOfWork unitOfWork;

        public ReceiveAnatomicPathologyExamResultsCommandHandler(IOptions<ConnectionStrings> connectionStrings,
            ILogger<ReceiveAnatomicPathologyExamResultsCommandHandler> logger,
            IAnatomicPathologyService anatomicPathologyService,
            IAnatomicPathologyRepository anatomicPathologyRepository,
            IUnitOfWork unitOfWork) : base(connectionStrings)
        {
            this.logger = logger;
            this.anatomicPathologyService = anatomicPathologyService;
            this.anatomicPathologyRepository = anatomicPathologyRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponseWithVoidOrError<ReceiveAnatomicPathologyExamResultsCommandErrorCode>> Handle(ReceiveAnatomicPathologyExamResultsCommand request, CancellationToken cancellationToken)
        {
            // The whole list of ready results is fetched on every run, but only the first
            // BatchSize entries are handled.
            var available = await anatomicPathologyService.GetAnatomicPathologyAvailableExamResultsAsync();
            if (available.HasError)
            {
                return ServiceResponseWithVoidOrError<ReceiveAnatomicPathologyExamResultsCommandErrorCode>.Error(available.Message,
                    new ServiceErrorDetail<ReceiveAnatomicPathologyExamResultsCommandErrorCode>(ReceiveAnatomicPathologyExamResultsCommandErrorCode.error_retrieving_exam_available_results));
            }

            // Take with a BatchSize of zero or less handles nothing and still returns success.
            foreach (var externalIdentifier in available.Model.AvailableResults.Take(request.BatchSize))
            {
                // Each result commits on its own, so a failure leaves the results handled before
                // it published.
                var error = await ReceiveAsync(externalIdentifier);
                if (error != null)
                {
                    logger.LogError("Anatomic pathology result {ExternalIdentifier} not received: {ErrorCode}", externalIdentifier, error);
                }
            }

            return ServiceResponseWithVoidOrError<ReceiveAnatomicPathologyExamResultsCommandErrorCode>.Success();
        }

        private async Task<ReceiveAnatomicPathologyExamResultsCommandErrorCode?> ReceiveAsync(string externalIdentifier)
        {
            ReceiveAnatomicPathologyExamResults exam;
            using (var connection = new SqlConnection(GarvaTecConnectionString))
            {
                // If several link rows carry the same exam number, the first row returned is used,
                // in no defined order.
                exam = await connection.QueryFirstOrDefaultAsync<ReceiveAnatomicPathologyExamResults>(
                    @"SELECT acu.Pk_utente ClinicalActPatientPk, acu.Pk_acto_clinico ClinicalActPk, acu.Pk_requisicao ClinicalActRequestPk, r.Notificar_resultados NotifyResults
FROM M1INTEGRATION.ExternalConector_dbo_CLI_ACTOS_CLINICOS_UTENTES_Link l
    INNER JOIN dbo.CLI_ACTOS_CLINICOS_UTENTES acu ON acu.Pk = l.PkOriginalRecord
    INNER JOIN dbo.CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES r ON r.Pk = acu.Pk_requisicao
WHERE l.PkExternalConector = @externalConector AND l.PkExternalRecord = @externalIdentifier",
                    new { externalConector = ExternalConector, externalIdentifier });
            }

            // No link row for this exam number means there is no clinical act to publish on.
            if (exam == null)
            {
                return ReceiveAnatomicPathologyExamResultsCommandErrorCode.invalid_requisition;
            }

            var patientClinicalProcedure = await anatomicPathologyRepository.GetPatientClinicalProcedureByPkRequisition(exam.ClinicalActPatientPk, exam.ClinicalActRequestPk);
            if (patientClinicalProcedure == null)
            {
                return ReceiveAnatomicPathologyExamResultsCommandErrorCode.invalid_patient_clinical_procedure;
            }

            // Reports are requested for this one exam, although the call accepts a list.
            var results = await anatomicPathologyService.GetAnatomicPathologyExamResultsAsync(new List<string> { externalIdentifier });
            if (results.HasError)
            {
                return ReceiveAnatomicPathologyExamResultsCommandErrorCode.error_retrieving_exam_reporting_results;
            }

            var reports = results.Model.GetExamReports();
            var malignancy = results.Model.GetMalignancyResult();
            // Reports (T1, B1), (T2, B2) plus a malignancy give "T1⏎B1⏎T2⏎B2⏎M (S)". Without a
            // malignancy only the report lines remain; with neither, the text is empty.
            var text = string.Join(Environment.NewLine, reports.Select(x => $"{x.ReportTitle}{Environment.NewLine}{x.ReportTextContent}")
                .Concat(malignancy == null ? Enumerable.Empty<string>() : new[] { $"{malignancy.GetMalignancyResultDescription()} ({malignancy.GetSensitivityResultDescription()})" }));

            // The publish date is the latest report date. With no reports it is the local current
            // time.
            patientClinicalProcedure.SetResultsPublished(reports.Select(x => x.ReportDate).DefaultIfEmpty(DateTime.Now).Max(), text);
            // Nothing is saved for this result until this commit, so any earlier return leaves the
            // procedure unchanged.
            await unitOfWork.CommitAsync();
            return null;
        }
    }
}
