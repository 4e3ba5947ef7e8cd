/*
 * Contract for device configurations tied to a bed: a list by bed id, with synchronous add and
 * remove of single entries.
 */
using SeldeZo.Domain.Inpatient.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Inpatient.Repositories
{
    public interface IInpatientCareDeviceConfigurationRepository
    {
        Task<List<InpatientCareDeviceConfiguration>> GetByBedIdAsync(int bedId);
        void Add(InpatientCareDeviceConfiguration entity);
        void Remove(InpatientCareDeviceConfiguration entity);
    }
}
