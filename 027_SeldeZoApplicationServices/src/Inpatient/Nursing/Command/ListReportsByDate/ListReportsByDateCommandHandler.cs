using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Inpatient.Repositories;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Command.ListReportsByDate
{
    /// <summary>
    /// Reading the reports of a day marks them as read, which is what the unread count of the
    /// pairing code goes by. The author is the person of the SQL user that inserted the report.
    /// </summary>
    public class ListReportsByDateCommandHandler : QueryBase, IRequestHandler<ListReportsByDateCommand, ServiceResponse<List<ListReportsByDate>>>
    {
        private readonly IPatientEvolutionReportRepository patientEvolutionReportRepository;
        private readonly IUnitOfWork unitOfWork;

        public ListReportsByDateCommandHandler(IOptions<ConnectionStrings> connectionStrings,
            IPatientEvolutionReportRepository patientEvolutionReportRepository, IUnitOfWork unitOfWork) : base(connectionStrings)
        {
            this.patientEvolutionReportRepository = patientEvolutionReportRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<List<ListReportsByDate>>> Handle(ListReportsByDateCommand request, CancellationToken cancellationToken)
        {
            var reports = await patientEvolutionReportRepository.GetByDate(request.ReportDate, request.PairingCode);

            // The write and commit happen only when at least one report of the day is unread, so
            // reading an already-read day makes no database change. One commit covers all reports
            // marked.
            if (reports.Any(x => !x.IsRead))
            {
                reports.ForEach(x => x.MarkAsRead());
                await unitOfWork.CommitAsync();
            }

            // Each author is looked up once. With no reports there are no users, so the people
            // query is skipped and no connection is opened.
            var users = reports.Select(x => x.CreateUser).Distinct().ToList();
            var authors = new Dictionary<long, (int PersonId, string PersonName)>();
            if (users.Any())
            {
                await using var connection = new SqlConnection(GarvaTecConnectionString);
                // A title is joined with a space only when present: title T and short name N give
                // "T N", and no title gives "N".
                var people = await connection.QueryAsync<(long UserId, int PersonId, string PersonName)>(
                    @"SELECT ou.SQL_username, op.M1SysClKey, COALESCE(op.Titulo + ' ', '') + op.Nome_abreviado
                      FROM ORG_UTILIZADORES ou INNER JOIN ORG_PESSOAS op ON op.Pk = ou.Pk_pessoa
                      WHERE ou.SQL_username IN @users",
                    new { users });
                foreach (var person in people)
                {
                    // The indexer keeps the last row when a user id comes back twice, where Add
                    // would throw.
                    authors[person.UserId] = (person.PersonId, person.PersonName);
                }
            }

            // An author with no matching user and person gets PersonId 0 and PersonName null.
            // HasAttachment uses the same non-empty file data test as the attachment query, so a
            // flagged report can be downloaded through that query.
            var result = reports
                .OrderBy(x => x.CreationDate)
                .Select(x => new ListReportsByDate
                {
                    ReportId = x.Id,
                    Report = x.Report,
                    ReportDate = x.CreationDate,
                    PersonId = authors.TryGetValue(x.CreateUser, out var author) ? author.PersonId : 0,
                    PersonName = authors.TryGetValue(x.CreateUser, out author) ? author.PersonName : null,
                    HasAttachment = x.ReportAttachments.Any(a => a.Filedata != null && a.Filedata.Length > 0)
                })
                .ToList();

            return ServiceResponse<List<ListReportsByDate>>.Success(result);
        }
    }
}
