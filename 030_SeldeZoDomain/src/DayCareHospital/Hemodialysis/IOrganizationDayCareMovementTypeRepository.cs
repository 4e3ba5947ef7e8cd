/*
 * Contract mapping a MovementType value to the day care movement type of the given organization
 * id.
 */
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Enums;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;
using System.Threading.Tasks;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis
{
    public interface IOrganizationDayCareMovementTypeRepository
    {
        Task<OrganizationDayCareMovementType> GetOrganizationDayCareMovementType(int organizationId, MovementType movementType);
    }
}
