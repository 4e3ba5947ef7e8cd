/*
 * Id and name pair listed by ListFinancialEntitiesQuery; it implements
 * IMapFrom<PatientFinancialEntity>, tying it to that model from the patients' common models.
 */
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Patients.Common.Models;

namespace SeldeZo.Application.Services.Patients.Query.ListFinancialEntities
{
    public class FinancialEntity : IMapFrom<PatientFinancialEntity>
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
