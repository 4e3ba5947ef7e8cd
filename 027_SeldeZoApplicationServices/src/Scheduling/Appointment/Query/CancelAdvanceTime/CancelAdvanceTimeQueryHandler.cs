/*
 * Reads an organization-level rule that applies to one appointment. The SQL finds the
 * appointment's organization through its person, equipment or location link, one UNION ALL branch
 * each. It then joins that organization's ORG_REGRAS_AGENDA row and an optional exception row for
 * the appointment's schedule, and Dapper maps the first row to Rule. Handle turns that row into a
 * nullable int, which is a number only when the effective permission is RulePermission.No.
 */
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using API.Services.Responses;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.CancelAdvanceTime
{
    public class CancelAdvanceTimeQueryHandler : QueryBase, IRequestHandler<CancelAdvanceTimeQuery, ServiceResponse<int?>>
    {
        public CancelAdvanceTimeQueryHandler(IOptions<ConnectionStrings> connectionStrings)
           : base(connectionStrings)
        {
        }
        public async Task<ServiceResponse<int?>> Handle(CancelAdvanceTimeQuery request, CancellationToken cancellationToken)
        {
            var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            try
            {
                // COALESCE takes the schedule exception's Valor_regra first, then the
                // organization's Admite_desmarcacoes_fora_limite_horas, then 0. For example, with
                // no exception row and a NULL organization value, RulePermission is mapped from 0.
                // An appointment linked through more than one branch returns several rows.
                var query = "SELECT COALESCE(sera.Valor_regra, ora.Admite_desmarcacoes_fora_limite_horas, 0) AS RulePermission,\r\n       ora.Limite_minimo_horas_desmarcacao                                      AS RuleValue\r\nFROM (SELECT oma.M1SysClKey AS AppointmentId,\r\n             oma.Pk_agenda  AS SchedulePk,\r\n             oo.M1SysClKey  AS OrganizationId,\r\n             oo.Pk          AS OrganizationPk\r\n      FROM ORG_MARCACOES_AGENDA oma\r\n               INNER JOIN ORG_PESSOAS op ON oma.Pk_pessoa = op.Pk\r\n               INNER JOIN ORG_ORGANIZACOES oo ON op.Pk_organizacao = oo.Pk\r\n      WHERE oma.M1SysClKey = @appointmentId\r\n      UNION ALL\r\n      SELECT oma.M1SysClKey AS AppointmentId,\r\n             oma.Pk_agenda  AS SchedulePk,\r\n             oo.M1SysClKey  AS OrganizationId,\r\n             oo.Pk          AS OrganizationPk\r\n      FROM ORG_MARCACOES_AGENDA oma\r\n               INNER JOIN ORG_EQUIPAMENTOS oe ON oma.Pk_equipamento = oe.Pk\r\n               INNER JOIN ORG_ORGANIZACOES oo ON oe.Pk_organizacao = oo.Pk\r\n      WHERE oma.M1SysClKey = @appointmentId\r\n      UNION ALL\r\n      SELECT oma.M1SysClKey AS AppointmentId,\r\n             oma.Pk_agenda  AS SchedulePk,\r\n             oo.M1SysClKey  AS OrganizationId,\r\n             oo.Pk          AS OrganizationPk\r\n      FROM ORG_MARCACOES_AGENDA oma\r\n               INNER JOIN ORG_LOCAIS_ORGANIZACAO olo ON oma.Pk_local = olo.Pk\r\n               INNER JOIN ORG_ORGANIZACOES oo ON olo.Pk_organizacao = oo.Pk\r\n      WHERE oma.M1SysClKey = @appointmentId) oma\r\n         INNER JOIN ORG_REGRAS_AGENDA ora ON oma.OrganizationPk = ora.Pk_organizacao\r\n         LEFT JOIN STD_EXCEPCOES_REGRAS_AGENDA sera ON oma.SchedulePk = sera.Pk_agenda AND sera.Pk_regra = 23";
                var parameters = new {appointmentId = request.AppointmentId };

                // Only the first row is read, and the query has no ORDER BY, so which row comes
                // first is not fixed.
                var rule = await connection.QueryFirstOrDefaultAsync<Rule>(query, parameters);

                // No row means the appointment matched no branch or its organization has no
                // ORG_REGRAS_AGENDA row. This is reported as success with null, not as an error.
                if (rule == null) return ServiceResponse<int?>.Success(null);

                // Any permission other than No yields null. No yields RuleValue, which is itself
                // null when Limite_minimo_horas_desmarcacao is NULL.
                return ServiceResponse<int?>.Success(rule.RulePermission != RulePermission.No ? null : rule.RuleValue);
            }
            finally
            {
                if (connection is not null)
                {
                    await connection.DisposeAsync();
                }
            }
        }
    }

    /// <summary>
    /// Row shape for the query above, filled by Dapper through the RulePermission and RuleValue
    /// column aliases.
    /// </summary>
    public class Rule
    {
        public RulePermission RulePermission { get; set; }
        public int? RuleValue { get; set; }
    }
}
