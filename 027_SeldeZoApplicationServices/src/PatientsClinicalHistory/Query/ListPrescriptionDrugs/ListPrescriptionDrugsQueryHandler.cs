/*
 * Answers ListPrescriptionDrugsQuery by making three checks in turn and then running one
 * parameterised SQL read through Dapper. The patient must exist, the user must have access to the
 * patient, and the clinical episode must exist. Each failed check returns a single error at once,
 * so later checks are skipped. When all pass, the rows for that patient and episode are mapped
 * onto ListPrescriptionDrugs and returned sorted by prescription date.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListPrescriptionDrugs
{
    public class ListPrescriptionDrugsQueryHandler : QueryBase, IRequestHandler<ListPrescriptionDrugsQuery, ServiceResponseWithSuccessOrError<List<ListPrescriptionDrugs>, ListPrescriptionDrugsQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IIdentifiersService identifiersService;
        private readonly IValidationOfExistenceService validationOfExistenceService;

        /// <summary>
        /// Connection settings go to QueryBase; Handle reads the connection string from the
        /// inherited connectionStrings.
        /// </summary>
        public ListPrescriptionDrugsQueryHandler(IOptions<ConnectionStrings> connectionStrings, 
            IUserPermissionService userPermissionService, 
            IValidationOfExistenceService validationOfExistenceService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.validationOfExistenceService = validationOfExistenceService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListPrescriptionDrugs>, ListPrescriptionDrugsQueryErrorCode>> 
            Handle(ListPrescriptionDrugsQuery request, CancellationToken cancellationToken)
        {
            // The await using disposes the connection when Handle returns, including on the early
            // error returns below.
            await using SqlConnection conn = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            if (!await validationOfExistenceService.PatientExistsAsync(request.PatientId))
            {
                return ServiceResponseWithSuccessOrError<List<ListPrescriptionDrugs>, ListPrescriptionDrugsQueryErrorCode>.Error(
                            "The patient does not exist.",
                            new ServiceErrorDetail<ListPrescriptionDrugsQueryErrorCode>(ListPrescriptionDrugsQueryErrorCode.invalid_patient, request.PatientId.ToString())
                            );
            }

            // Lack of access reuses invalid_patient with the patient id, so only the message tells
            // it apart from a missing patient.
            if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
            {
                return ServiceResponseWithSuccessOrError<List<ListPrescriptionDrugs>, ListPrescriptionDrugsQueryErrorCode>.Error(
                    "The user don't have access to the patient.",
                    new ServiceErrorDetail<ListPrescriptionDrugsQueryErrorCode>(ListPrescriptionDrugsQueryErrorCode.invalid_patient, request.PatientId.ToString())
                    );
            }

            if (!await validationOfExistenceService.ClinicalEpisodeExistsAsync(request.ClinicalEpisodeId))
            {
                return ServiceResponseWithSuccessOrError<List<ListPrescriptionDrugs>, ListPrescriptionDrugsQueryErrorCode>.Error(
                            "The clinical episode does not exist.",
                            new ServiceErrorDetail<ListPrescriptionDrugsQueryErrorCode>(ListPrescriptionDrugsQueryErrorCode.invalid_clinical_episode, request.ClinicalEpisodeId.ToString())
                            );
            }

            // Aliases match the ListPrescriptionDrugs property names, which lets Dapper map each
            // column. PrescriptionNumber takes Numero_receita_electronica_PEM when it is not null
            // and otherwise cru.Numero, and PrescriptionDate takes Data_emissao and otherwise
            // Data_ins. The inner joins keep only prescriptions linked through an encounter to an
            // episode of the same patient. The left joins leave prescriber, legal-information and
            // type columns null when there is no match. Rows with a non-zero Pendente_para_emissao
            // are excluded.
            var drugsListQuery = "SELECT cru.pk AS 'PrescriptionId',\r\n" +
                            "            ISNULL(creu.Numero_receita_electronica_PEM,cru.Numero) AS 'PrescriptionNumber',\r\n" +
                            "            strd.Descricao AS 'PrescriptionType',\r\n" +
                            "            ISNULL(cru.Data_emissao, cru.Data_ins) AS 'PrescriptionDate',\r\n" +
                            "            cpp.Pk_medicamento AS 'DrugId',\r\n" +
                            "            cpp.Descricao AS 'DrugDescription',\r\n" +
                            "            cpp.Forma_galenica AS 'GalenicFormDescription',\r\n" +
                            "            cpp.Descricao_posologia AS 'Posology',\r\n" +
                            "            cpp.Quantidade AS 'Quantity',\r\n" +
                            "            cpp.Duracao_tratamento AS 'Duration',\r\n" +
                            "            op.Nome AS 'PrescriberName',\r\n" +
                            "            op.Num_cedula AS 'LicenceNumber',\r\n" +
                            "            cpp.Nivel_preco AS 'PriceLevel',\r\n" +
                            "            cppu.Nome_portaria AS 'LegalInformation',\r\n" +
                            "            vce.Pk AS 'ClinicalEpisodeId'\r\n" +
                        "        FROM dbo.VIEWCLI_RECEITAS_UTENTES cru\r\n" +
                        "            INNER JOIN dbo.VIEWCLI_PRESCRICOES_UTENTES cpp ON cru.Pk = cpp.Pk_receita\r\n" +
                        "            INNER JOIN dbo.ViewCLI_UTENTES vcu ON vcu.Pk = cru.Pk_utente\r\n" +
                        "            INNER JOIN M1PATIENT.ViewEncounterClinicalEpisodeLink vecel ON vecel.PkEncounter = cru.Pk_contacto\r\n" +
                        "            INNER JOIN M1PATIENT.ViewClinicalEpisode vce ON vce.Pk = vecel.PkClinicalEpisode AND vce.PkPatient = vcu.M1SysClKey\r\n" +
                        "            LEFT JOIN dbo.VIEWORG_UTILIZADORES ou ON ou.SQL_username = cru.Utilizador_ins\r\n" +
                        "            LEFT JOIN dbo.ORG_PESSOAS op ON op.pk = ou.Pk_pessoa\r\n" +
                        "            LEFT JOIN dbo.ViewCLI_PORTARIAS_PRESCRICOES_UTENTES cppu ON cpp.pk = cppu.Pk_prescricao\r\n" +
                        "            LEFT JOIN dbo.VIEWCLI_PRESCRICOES_ELECTRONICAS_UTENTES pe ON cpp.M1SysClKey = pe.Pk\r\n" +
                        "            LEFT JOIN dbo.VIEWCLI_RECEITAS_ELECTRONICAS_UTENTES creu on creu.Pk_receita = cru.Pk\r\n" +
                        "            LEFT JOIN dbo.VIEWSTD_TIPOS_RECEITAS_DISPONIVEIS strd on strd.Pk = cru.Tipo_receita\r\n" +
                        "        WHERE vcu.M1SysClKey = @patientId\r\n" +
                        "            AND vce.Pk = @pkClinicalEpisode\r\n" +
                        "            AND cru.Pendente_para_emissao = 0";

            // The anonymous object binds @patientId and @pkClinicalEpisode as parameters, not
            // text, so the request values never change the SQL. Every drug of every matching
            // prescription becomes its own row.
            var drugs = (await conn.QueryAsync<ListPrescriptionDrugs>(drugsListQuery, new
            {
                patientId = request.PatientId,
                pkClinicalEpisode = request.ClinicalEpisodeId
            })).ToList();

            // Sorting is ascending by PrescriptionDate and happens in memory. OrderBy is stable,
            // so rows with equal dates keep the order the database returned. No matches give an
            // empty list, which is still a success.
            return ServiceResponseWithSuccessOrError<List<ListPrescriptionDrugs>, ListPrescriptionDrugsQueryErrorCode>
                .Success(drugs.OrderBy(x => x.PrescriptionDate).ToList());
        }
    }
}
