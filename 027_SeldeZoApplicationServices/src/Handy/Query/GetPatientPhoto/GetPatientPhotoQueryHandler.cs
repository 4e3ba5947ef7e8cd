/*
 * Reads the stored photo column for one patient and returns the raw bytes. The query selects one
 * column, so Dapper maps it straight to byte[]. A missing patient and a patient with no photo both
 * give null, and both are reported as invalid_patient_photo.
 */
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Handy.Query.GetPatientPhoto;
public class GetPatientPhotoQueryHandler : QueryBase, IRequestHandler<GetPatientPhotoQuery, ServiceResponseWithSuccessOrError<byte[], GetPatientPhotoQueryErrorCode>>{
    public GetPatientPhotoQueryHandler(
        IOptions<ConnectionStrings> connectionStrings): 
        base(connectionStrings) { }

    public async Task<ServiceResponseWithSuccessOrError<byte[], GetPatientPhotoQueryErrorCode>> Handle(GetPatientPhotoQuery request, CancellationToken cancellationToken){
        await using SqlConnection connection = new SqlConnection(GarvaTecConnectionString);
        var photo = (await connection.QueryAsync<byte[]>(@"SELECT u.Fotografia AS Photo
                                                                            FROM ViewCLI_UTENTES u
                                                                            WHERE u.M1SysClKey = @patientId", 
                                                            new { patientId = request.PatientId })).FirstOrDefault();
        // A null result covers both cases, so the caller cannot tell an unknown patient from a
        // patient without a photo.
        if(photo == null){
            return ServiceResponseWithSuccessOrError<byte[], GetPatientPhotoQueryErrorCode>.Error("Patient hasn't photo", new ServiceErrorDetail<GetPatientPhotoQueryErrorCode>(GetPatientPhotoQueryErrorCode.invalid_patient_photo));
        }
        return ServiceResponseWithSuccessOrError<byte[], GetPatientPhotoQueryErrorCode>.Success(photo);
    }
}
