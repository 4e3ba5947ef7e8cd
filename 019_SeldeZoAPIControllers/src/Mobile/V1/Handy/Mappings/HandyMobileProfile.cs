/*
 * Registers AutoMapper maps from the patient query's result types to the mobile contract types
 * returned by the handy patient-information endpoint.
 */
using AutoMapper;
using SeldeZo.Application.Services.Handy.Query.GetPatient;
using SeldeZo.Contracts.Mobile.V1.Models.Handy;

namespace SeldeZo.API.Controllers.Mobile.V1.Handy.Mappings
{
    public class HandyMobileProfile: Profile
    {
        public HandyMobileProfile()
        {
            CreateMap<Patient, GetPatient>();
            CreateMap<Contact, GetPatientContact>();
            CreateMap<Address, GetPatientAddress>();
        }
    }
}
