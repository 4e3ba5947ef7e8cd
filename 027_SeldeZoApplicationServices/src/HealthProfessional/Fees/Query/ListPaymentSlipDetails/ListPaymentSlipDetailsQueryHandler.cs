using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.HealthProfessional.Fees.Query.ListPaymentSlipDetails
{
    /// <summary>
    /// The ids returned are M1SysClKey values, except FinancialEntityId, which is the health
    /// system's Codigo.
    /// </summary>
    public class ListPaymentSlipDetailsQueryHandler : QueryBase, IRequestHandler<ListPaymentSlipDetailsQuery, ServiceResponseWithSuccess<List<ListPaymentSlipDetail>>>
    {
        public ListPaymentSlipDetailsQueryHandler(IOptions<ConnectionStrings> connectionStrings)
                                                                            : base(connectionStrings) { }

        /// <summary>
        /// The lines of the slip, in date order; an unknown slip has no lines.
        /// </summary>
        public async Task<ServiceResponseWithSuccess<List<ListPaymentSlipDetail>>> Handle(ListPaymentSlipDetailsQuery request, CancellationToken cancellationToken)
        {
            // The connection is disposed asynchronously when the method leaves.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // The inner joins drop a line whose slip or clinical act is missing. The left joins
            // keep a line and leave null the fields of a missing specialty, patient, health
            // system, plan or organization. Lines with equal dates come in no set order.
            var details = await connection.QueryAsync<ListPaymentSlipDetail>(@"select ac.M1SysClKey as ClinicalProcedureId,
                                                            ac.Codigo as ClinicalProcedureCode,
                                                            ac.Nome as ClinicalProcedureName,
                                                            e.M1SysClKey as SpecialtyId,
                                                            e.Nome as SpecialtyName,
                                                            u.M1SysClKey as PatientId,
                                                            u.Nome as PatientName,
                                                            s.Codigo as FinancialEntityId,
                                                            s.Descricao as FinancialEntityName,
                                                            ps.M1SysClKey as HealthPlanId,
                                                            ps.Nome as HealthPlanName,
                                                            l.Valor as Amount,
                                                            l.Valor_retencao_irs as TaxReturnAmount,
                                                            l.Valor_iva as VATAmount,
                                                            l.Valor_comissao as ComissionAmount,
                                                            l.Data as Date,
                                                            o.M1SysClKey as OrganizationId,
                                                            o.Codigo as OrganizationCode,
                                                            o.Nome as OrganizationName,
                                                            l.Pk_agrupador as PkGrouper
                                                            FROM ViewFACT_LINHAS_GUIAS_PAGAMENTO_PRESTADORES l
                                                            INNER JOIN ViewFACT_GUIAS_PAGAMENTO_PRESTADORES f on l.Pk_guia_pagamento = f.Pk
                                                            INNER JOIN ViewCLI_ACTOS_CLINICOS ac on l.Pk_acto_clinico = ac.Pk
                                                            LEFT JOIN ViewSTD_ESPECIALIDADES e on l.Pk_especialidade = e.Pk
                                                            LEFT JOIN ViewCLI_UTENTES u on l.Pk_utente = u.Pk
                                                            LEFT JOIN ViewCT_SISTEMAS_SAUDE s on l.Pk_sistema_saude = s.Codigo
                                                            LEFT JOIN ViewCLI_PLANOS_SAUDE ps on l.Pk_plano_saude = ps.Pk
                                                            LEFT JOIN ViewORG_ORGANIZACOES o on l.Pk_organizacao = o.Pk
                                                            WHERE f.M1SysClKey = @paymentSlipId
                                                            ORDER BY l.Data", new { paymentSlipId = request.PaymentSlipId });

            // An unknown slip yields an empty list, still reported as success.
            return ServiceResponseWithSuccess<List<ListPaymentSlipDetail>>.Success(details.ToList());
        }
    }
}
