using Dapper;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Inpatient.Professional.Common
{
    /// <summary>
    /// Reads the assignment of a patient request. A request is assigned once it is in the Assigned
    /// state (1002); it is assigned to a user when, besides, the user's person holds the accepted
    /// link of the request (the link that got the acceptance date).
    /// </summary>
    public class PatientRequestService : QueryBase, IPatientRequestService
    {
        public PatientRequestService(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public bool IsRequestAssigned(int RequestId, long userId, bool assignedToSelf)
        {
            string sql = assignedToSelf
                ? @"select count(1) from M1PATIENT.PatientRequest preq
                    inner join M1PATIENT.PatientRequestPersonLink link on link.PkPatientRequest = preq.Pk and link.M1SysDeleted = 0
                    inner join ORG_PESSOAS op on op.M1SysClKey = link.PkPerson
                    inner join ORG_UTILIZADORES ou on ou.Pk_pessoa = op.Pk
                    where preq.Pk = @RequestId and preq.PkPatientRequestState = 1002 and preq.M1SysDeleted = 0
                    and link.AcceptanceDate is not null and ou.SQL_username = @userId"
                : @"select count(1) from M1PATIENT.PatientRequest preq
                    where preq.Pk = @RequestId and preq.PkPatientRequestState = 1002 and preq.M1SysDeleted = 0";

            using (SqlConnection conn = new SqlConnection(this.GarvaTecConnectionString))
            {
                return conn.ExecuteScalar<bool>(sql, new { RequestId, userId });
            }
        }
    }
}
