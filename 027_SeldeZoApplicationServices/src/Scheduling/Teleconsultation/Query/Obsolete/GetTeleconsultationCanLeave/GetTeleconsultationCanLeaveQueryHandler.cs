/*
 * Decides whether a patient may leave a teleconsultation, based on its call events. After an
 * ownership check against the teleconsultation's app user, the handler finds the latest END_CALL
 * event and answers whether a CANCEL_CALL event was recorded after it. When there is no END_CALL
 * event at all, the answer defaults to true.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using MediatR;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultationCanLeave
{
    public class GetTeleconsultationCanLeaveQueryHandler : QueryBase, IRequestHandler<GetTeleconsultationCanLeaveQuery, ServiceResponse<bool>>
    {
        public GetTeleconsultationCanLeaveQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings) { }

        public async Task<ServiceResponse<bool>> Handle
        (
            GetTeleconsultationCanLeaveQuery request,
            CancellationToken cancellationToken
        )
        {
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Reading an int with QueryFirstOrDefault gives 0 when the teleconsultation does not
            // exist. An unknown id therefore fails the ownership check when an app user is
            // authenticated, and without one it falls through to the event query.
            var appUserId = await connection.QueryFirstOrDefaultAsync<int>
            (
                sql: "SELECT PkAppUser from M1TELECONSULTATION.Teleconsultation WHERE Pk = @teleconsultationId",
                param: new
                {
                    teleconsultationId = request.Id
                }
            );

            // The ownership check runs only when an authenticated app user id is present; it
            // returns unauthorized_access with that id.
            if (request.AuthenticatedAppUserId != null && appUserId != request.AuthenticatedAppUserId)
                return ServiceResponse<bool>.Error("Unauthorized access", new[]
                {
                    new ServiceErrorDetail("unauthorized_access", new[] {request.AuthenticatedAppUserId.ToString()})
                });

            // TOP 1 with a descending insert date picks the latest END_CALL event, and EXISTS
            // turns that row into 1 when a CANCEL_CALL for the same teleconsultation was inserted
            // later. Event types are matched by name through the enum's ToString. Example:
            // END_CALL at 10:00 followed by CANCEL_CALL at 10:05 gives true; a further END_CALL at
            // 10:10 gives false.
            bool? canPatientLeave = await connection.QueryFirstOrDefaultAsync<bool?>(
                sql: @"SELECT TOP 1
    cast(CASE WHEN exists(SELECT
                              1
                          FROM
                              M1TELECONSULTATION.TeleconsultationEvent    teCancel
                                  INNER JOIN M1TELECONSULTATION.EventType etCancel ON teCancel.PkEventType = etCancel.Pk
                          WHERE
                                teCancel.PkTeleconsultation = te.PkTeleconsultation
                            AND teCancel.M1SysInsertDate > te.M1SysInsertDate
                            AND etCancel.Name = @eventTypeCancel)
                  THEN 1
              ELSE 0 END AS BIT)
FROM
    M1TELECONSULTATION.TeleconsultationEvent    te
        INNER JOIN M1TELECONSULTATION.EventType et ON te.PkEventType = et.Pk
WHERE
      te.PkTeleconsultation = @teleconsultationId
  AND et.Name = @eventType
ORDER BY
    te.M1SysInsertDate DESC;",
                param: new
                {
                    teleconsultationId = request.Id,
                    eventType = TeleconsultationEventType.END_CALL.ToString(),
                    eventTypeCancel = TeleconsultationEventType.CANCEL_CALL.ToString()
                }
            );

            // No END_CALL row yields null, which is read as meaning the patient may leave.
            return ServiceResponse<bool>.Success(canPatientLeave ?? true);
        }
    }
}
