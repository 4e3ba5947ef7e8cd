/*
 * Builds a wall configuration's PatientPanel for an organization through a fixed sequence. It runs
 * an access check and an existence check, then reads the configuration row, the panel, its
 * columns, its metrics, its detail components and the columns of those components, all on one
 * connection. The two checks and the inactive test each return early through the shared Error
 * helper, with the failing value in the detail. The component columns are fetched in a single
 * query for the whole panel and grouped in memory by ComponentId, not queried once per component.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure
{
    /// <summary>
    /// Returns the panel of a wall configuration with its columns, metrics and patient detail
    /// components, each list in display order. An inactive configuration is reported, not returned.
    /// </summary>
    public class GetDisplayStructureQueryHandler : QueryBase, IRequestHandler<GetDisplayStructureQuery, ServiceResponseWithSuccessOrError<PatientPanel, GetDisplayStructureQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IValidationOfExistenceService validationOfExistenceService;

        public GetDisplayStructureQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService,
            IValidationOfExistenceService validationOfExistenceService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.validationOfExistenceService = validationOfExistenceService;
        }

        public async Task<ServiceResponseWithSuccessOrError<PatientPanel, GetDisplayStructureQueryErrorCode>> Handle(GetDisplayStructureQuery request, CancellationToken cancellationToken)
        {
            // Access is checked before existence, so a user without access gets
            // invalid_organization even when the configuration code is unknown.
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
            {
                return Error(GetDisplayStructureQueryErrorCode.invalid_organization, request.OrganizationId.ToString());
            }

            // This check lets the QueryFirstAsync below expect a row. Without it, an unknown code
            // would throw there instead of returning invalid_configuration.
            if (!await validationOfExistenceService.WallConfigurationExistsAsync(request.OrganizationId, request.ConfigurationCode))
            {
                return Error(GetDisplayStructureQueryErrorCode.invalid_configuration, request.ConfigurationCode);
            }

            // GarvaTecConnectionString comes from QueryBase; this single connection serves the six
            // queries that follow.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Dapper fills the value tuple by position, so Pk lands in Id and Active in Active. If
            // several rows share the organization and code, the first returned is used.
            var configuration = await connection.QueryFirstAsync<(int Id, bool Active)>(
                @"SELECT conf.Pk, conf.Active FROM M1WALL.ViewPatientListPanel conf
                  WHERE conf.PkOrganization = @organizationId AND conf.Code = @code",
                new { organizationId = request.OrganizationId, code = request.ConfigurationCode });

            // An inactive configuration stops here, before the panel or any of its lists is read.
            if (!configuration.Active)
            {
                return Error(GetDisplayStructureQueryErrorCode.inactive_configuration, request.ConfigurationCode);
            }

            // Read by the Pk found above. Aliases such as Pk Id and PkListType ListTypeId match
            // PatientPanel's property names, and [Procedure] is bracketed because PROCEDURE is an
            // SQL keyword.
            var panel = await connection.QueryFirstAsync<PatientPanel>(
                @"SELECT conf.Pk Id, conf.Code, conf.Name, conf.PkListType ListTypeId, conf.Title, conf.BackgroundColor, conf.[Procedure],
                         conf.MetricsProcedure, conf.LineHeight, conf.HeadingBackgroundColor, conf.EvenRowsBackgroundColor,
                         conf.OddRowsBackgroundColor, conf.OrderColumn, conf.AscendingOrder, conf.PatientDetailWidth, conf.FontSize
                  FROM M1WALL.ViewPatientListPanel conf WHERE conf.Pk = @configurationId",
                new { configurationId = configuration.Id });

            // Each list is sorted in memory by DisplayOrder. OrderBy is stable, so rows with equal
            // DisplayOrder keep the order in which the query returned them.
            panel.Columns = (await connection.QueryAsync<PatientPanelColumn>(
                @"SELECT col.Type, col.Title, col.FixedWidth, col.Width, col.FieldName, col.TextStyle, col.Visible, col.AlwaysVisible, col.DisplayOrder
                  FROM M1WALL.ViewPatientListPanelColumn col WHERE col.PkPatientListPanel = @configurationId",
                new { configurationId = configuration.Id })).OrderBy(x => x.DisplayOrder).ToList();

            panel.Metrics = (await connection.QueryAsync<PatientPanelMetric>(
                @"SELECT met.Description, met.ButtonBackgroundColor, met.ButtonHighlightColor, met.FieldName, met.MainMetric, met.DisplayOrder
                  FROM M1WALL.ViewPatientListPanelMetric met WHERE met.PkPatientListPanel = @configurationId",
                new { configurationId = configuration.Id })).OrderBy(x => x.DisplayOrder).ToList();

            // The component's Pk is aliased to Id so the grouping below can match it against each
            // column's ComponentId.
            panel.PatientDetailComponents = (await connection.QueryAsync<PatientDetailComponent>(
                @"SELECT comp.Pk Id, comp.Name, comp.LineHeight, comp.LineBreak, comp.[Procedure], comp.DisplayOrder
                  FROM M1WALL.ViewPatientDetailComponent comp WHERE comp.PkPatientListPanel = @configurationId",
                new { configurationId = configuration.Id })).OrderBy(x => x.DisplayOrder).ToList();

            // The join to ViewPatientDetailComponent limits the columns to this panel's
            // components, and PkPatientDetailComponent is aliased to ComponentId for the grouping.
            var componentColumns = (await connection.QueryAsync<PatientDetailComponentColumn>(
                @"SELECT col.Title, col.PkPatientDetailComponent ComponentId, col.Type, col.FieldName, col.Width, col.DisplayOrder, col.Visible, col.TextStyle
                  FROM M1WALL.ViewPatientDetailComponentColumn col
                  INNER JOIN M1WALL.ViewPatientDetailComponent comp ON comp.Pk = col.PkPatientDetailComponent
                  WHERE comp.PkPatientListPanel = @configurationId",
                new { configurationId = configuration.Id })).ToList();

            // Each component takes the columns whose ComponentId is its Id.
            foreach (var component in panel.PatientDetailComponents)
            {
                // For example, columns (component 3, order 2), (component 4, order 1) and
                // (component 3, order 1) give component 3 its two columns in order 1, 2 and
                // component 4 one column. A component with no columns gets an empty list, not
                // null.
                component.Columns = componentColumns.Where(x => x.ComponentId == component.Id).OrderBy(x => x.DisplayOrder).ToList();
            }

            return ServiceResponseWithSuccessOrError<PatientPanel, GetDisplayStructureQueryErrorCode>.Success(panel);
        }

        /// <summary>
        /// Builds an error response without a message, from one detail holding the code and the
        /// value that failed: the organization id as a string, or the configuration code.
        /// </summary>
        private static ServiceResponseWithSuccessOrError<PatientPanel, GetDisplayStructureQueryErrorCode> Error(GetDisplayStructureQueryErrorCode code, string value)
        {
            return ServiceResponseWithSuccessOrError<PatientPanel, GetDisplayStructureQueryErrorCode>.Error(new ServiceErrorDetail<GetDisplayStructureQueryErrorCode>(code, value));
        }
    }
}
