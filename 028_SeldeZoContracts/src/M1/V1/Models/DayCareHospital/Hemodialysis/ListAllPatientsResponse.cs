/*
 * Success payload wrapping a list of ListAllPatients entries; the message parameter may be
 * omitted, and it then defaults to null.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class ListAllPatientsResponse : SuccessResponse<List<ListAllPatients>>
    {
        public ListAllPatientsResponse(List<ListAllPatients> model, string message = null)
            : base(model, message)
        {
        }
    }
}
