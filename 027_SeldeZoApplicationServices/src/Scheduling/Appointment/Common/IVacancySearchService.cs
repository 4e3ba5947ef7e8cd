/*
 * Contract with one asynchronous lookup. It takes a list of patient ids and a VacancySearchType
 * and returns a list of VacancySearchFrequentHealthProfessional entries.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Scheduling.Appointment.Common.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Common
{
    public interface IVacancySearchService
    {
        Task<List<VacancySearchFrequentHealthProfessional>> ListFrequentHealthProfessionalsAsync(
            List<int> patientIds,
            VacancySearchType vacancySearchType);
    }
}
