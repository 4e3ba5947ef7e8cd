/*
 * Groups specialty and waiting room links read from the database into one entry per specialty
 * holding all its room ids. Handle builds the SQL, appending a room filter when the request names
 * a room, and runs a Dapper multi-map query that splits each row into a specialty part and a room
 * id. Rows are folded through a dictionary keyed by specialty id, an empty result becomes an error
 * response, and the connection is disposed in the finally block.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using Dapper;
using MediatR;
using API.Services.Responses;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtiesWithTeleconsultationsWaitingRooms
{
    public class GetSpecialtiesWithTeleconsultationsWaitingRoomsQueryHandler : QueryBase, IRequestHandler<GetSpecialtiesWithTeleconsultationsWaitingRoomsQuery, ServiceResponse<List<SpecialtyWithTeleconsultationsWaitingRooms>>>
    {
        public GetSpecialtiesWithTeleconsultationsWaitingRoomsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<SpecialtyWithTeleconsultationsWaitingRooms>>> Handle(GetSpecialtiesWithTeleconsultationsWaitingRoomsQuery request, CancellationToken cancellationToken)
        {
            var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            try
            {
                // Lives for this call only; it makes every row of the same specialty reuse the
                // first object mapped for it.
                var specialtyWithTeleconsultationsWaitingRooms = new Dictionary<int, SpecialtyWithTeleconsultationsWaitingRooms>();
                var sql = @"SELECT
    e.M1SysClKey          AS SpecialtyId,
    e.Codigo_PEM          AS SpecialtyCode,
    l.CustomSpecialtyName AS SpecialtyName,
    l.PkWaitingRoom       AS RoomId
FROM
    M1TELECONSULTATION.ViewWaitingRoomSpecialtyLink   l
        INNER JOIN dbo.ViewSTD_ESPECIALIDADES         e ON l.PkSpecialty = e.M1SysClKey
        INNER JOIN M1TELECONSULTATION.ViewWaitingRoom w ON l.PkWaitingRoom = w.Pk";

                if (request.WaitingRoomId.HasValue)
                {
                    // The clause extends the ON condition of the last INNER JOIN, which for an
                    // inner join drops the same rows a WHERE would. The waitingRoomId parameter is
                    // sent on every call but only used when this text is present.
                    sql += " and l.PkWaitingRoom = @waitingRoomId";
                }

                // With splitOn RoomId, the columns before RoomId fill the specialty object and
                // RoomId becomes the int. Example: rows (5, room 1), (5, room 2) and (7, room 1)
                // return three references but only two objects, and specialty 5 holds RoomIds [1,
                // 2].
                var tmp = await connection.QueryAsync<SpecialtyWithTeleconsultationsWaitingRooms, int, SpecialtyWithTeleconsultationsWaitingRooms>(sql, (specialty, teleconsultationWaitingRoomId) =>
                {
                    if (!specialtyWithTeleconsultationsWaitingRooms.TryGetValue(specialty.SpecialtyId, out var specialtyWithWaitingRooms))
                    {
                        specialtyWithWaitingRooms = specialty;
                        specialtyWithWaitingRooms.RoomIds = new List<int>();
                        specialtyWithTeleconsultationsWaitingRooms.Add(specialtyWithWaitingRooms.SpecialtyId, specialtyWithWaitingRooms);
                    }

                    specialtyWithWaitingRooms.RoomIds.Add(teleconsultationWaitingRoomId);
                    return specialtyWithWaitingRooms;
                }, new { waitingRoomId = request.WaitingRoomId }, splitOn: "RoomId");

                if (!tmp.Any())
                {
                    // Also reached when a requested WaitingRoomId has no specialty link.
                    return ServiceResponse<List<SpecialtyWithTeleconsultationsWaitingRooms>>.Error("There are no specialties and waiting rooms configured");
                }

                // Distinct uses reference equality, since the class does not override Equals, so
                // the repeated references collapse to one per specialty in first-seen order.
                return ServiceResponse<List<SpecialtyWithTeleconsultationsWaitingRooms>>.Success(tmp.Distinct().ToList());

            }
            finally
            {
                if (connection != null)
                {
                    await connection.DisposeAsync();
                }
            }
        }
    }
}
