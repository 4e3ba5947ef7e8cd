/*
 * Builds, for each requested patient id that exists, the list of app users paired with it. One SQL
 * query left-joins patients to pairings. Dapper's multi-mapping splits each row at AppUserId into
 * a patient part and a nullable app user id, and the callback folds these into a dictionary keyed
 * by patient id. The dictionary's values form the result.
 */
using System.Collections.Generic;
using SeldeZo.CrossCutting.Settings;
using System.Linq;
using Dapper;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using API.Services.Responses;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Apps.Query.ListPairedPatients
{
    public class ListPatientPairingQueryHandler : QueryBase, IRequestHandler<ListPatientPairingQuery, ServiceResponseWithSuccess<List<PatientPairing>>>
    {
        public ListPatientPairingQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponseWithSuccess<List<PatientPairing>>> Handle(ListPatientPairingQuery request, CancellationToken cancellationToken)
        {
            SqlConnection? connection = new(GarvaTecConnectionString);
            try
            {
                // Gathers one entry per patient as rows arrive. The sequence Dapper returns is
                // discarded; ToList only forces every row through the callback.
                var patientPairingDict = new Dictionary<int, PatientPairing>();

                (await connection.QueryAsync<PatientPairing, int?, PatientPairing>(
                    @"SELECT cu.M1SysClKey AS PatientId
	                    ,aup.PkAppUser AS AppUserId
                    FROM CLI_UTENTES cu
                    LEFT JOIN M1APP.AppUserPatient aup ON cu.M1SysClKey = aup.PkPatient
                    WHERE cu.M1SysClKey IN @patientIds",
                    (patientPairing, appUserId) =>
                    {
                        // The first row for a patient becomes its entry, and later rows only add
                        // their app user id. A patient without a pairing gets one left-join row
                        // with a null id, which leaves AppUserIds empty. For example, rows (5,10),
                        // (5,11) and (6,null) give 5→[10,11] and 6→[].
                        if (!patientPairingDict.TryGetValue(patientPairing.PatientId, out var entry))
                        {
                            if (appUserId.HasValue)
                                patientPairing.AppUserIds = new List<int> { appUserId.Value };

                            patientPairingDict.Add(patientPairing.PatientId, patientPairing);
                        }
                        else if (appUserId.HasValue)
                        {
                            entry.AppUserIds.Add(appUserId.Value);
                        }

                        return entry;
                    },
                    new { patientIds = request.PatientIds }, splitOn: "AppUserId")).ToList();

                return ServiceResponseWithSuccess<List<PatientPairing>>.Success(patientPairingDict.Values.ToList());
            }
            finally
            {
                if (connection is not null)
                    await connection.DisposeAsync();
            }
        }
    }
}
