/*
 * Add-only contract for occupational health organizations; it has no read method.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IOccupationalHealthOrganizationsRepository
    {
        void Add(OccupationalHealthOrganization occupationalHealthOrganization);
    }
}
