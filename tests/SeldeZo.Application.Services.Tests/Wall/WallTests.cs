/*
 * Sends wall queries through a mediator wired with a faked permission service and a faked
 * stored-procedure existence check, and checks the single error each query returns. Only
 * organization 3 has access. The existence check records the names it was asked about and always
 * answers that they do not exist, so any query that passes the access check fails at the procedure
 * check.
 */
using System;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Tests.StandIns;
using SeldeZo.Application.Services.Wall.Configuration.Query.ListSectors;
using SeldeZo.Application.Services.Wall.Query;
using SeldeZo.Domain.Shared.Common;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Wall
{
    /// <summary>
    /// The wall runs only stored procedures that exist, looked up by their bare names, for users
    /// with access to the organization.
    /// </summary>
    public class WallTests
    {
        private readonly Fake<IUserPermissionService> permissions = Fake<IUserPermissionService>.Create();
        private readonly Fake<IValidationOfExistenceService> existence = Fake<IValidationOfExistenceService>.Create();
        /// <summary>
        /// Stays null until the existence check is called, which lets a test show the check never
        /// ran.
        /// </summary>
        private string[] askedProcedures;

        public WallTests()
        {
            // The organization is the second argument; only 3 is granted access.
            permissions.On(nameof(IUserPermissionService.UserHasAccessToOrganizationAsync), args => (int)args[1] == 3);
            existence.On(nameof(IValidationOfExistenceService.StoredProceduresExistAsync), args => { askedProcedures = (string[])args[0]; return false; });
        }

        /// <summary>
        /// Wires a new mediator around the same two fakes on each call.
        /// </summary>
        private MediatR.IMediator Mediator() => new Wiring().Use(permissions).Use(existence).Mediator();

        [Fact]
        public async Task Unknown_procedure_is_looked_up_by_bare_name_and_rejected()
        {
            var response = await Mediator().Send(new ListMetricsQuery(1, 3, "[dbo].[WallMetrics]", new[] { Guid.NewGuid() }));

            Assert.Equal(ListMetricsQueryErrorCode.invalid_sp, Assert.Single(response.Errors).Code);
            // Schema and brackets are stripped before the lookup: '[dbo].[WallMetrics]' is checked
            // as 'WallMetrics'.
            Assert.Equal(new[] { "WallMetrics" }, askedProcedures);
        }

        [Fact]
        public async Task Organization_without_access_is_rejected_before_any_procedure()
        {
            var response = await Mediator().Send(new ListPatientsQuery(1, 4, "dbo.WallPatients", new Guid[0]));

            Assert.Equal(ListPatientsQueryErrorCode.invalid_organization, Assert.Single(response.Errors).Code);
            // Organization 4 fails the access check, and the still-null record shows the procedure
            // lookup was skipped.
            Assert.Null(askedProcedures);
        }

        [Fact]
        public async Task Sectors_need_a_list_type()
        {
            // Organization 3 passes the access check, so the none list type alone triggers the
            // error.
            var response = await Mediator().Send(new ListSectorsQuery(1, 3, ListType.none));

            Assert.Equal(ListSectorsQueryErrorCode.invalid_list_type, Assert.Single(response.Errors).Code);
        }
    }
}
