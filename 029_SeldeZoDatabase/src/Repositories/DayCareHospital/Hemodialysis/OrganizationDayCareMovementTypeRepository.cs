/*
 * Looks up how an organization configures one day-care movement type and returns it as a domain
 * model. It returns null when the organization has no row for that type.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using SeldeZo.Domain.DayCareHospital.Hemodialysis;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Enums;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.DayCareHospital.Hemodialysis
{
    public class OrganizationDayCareMovementTypeRepository : RepositoryBase, IOrganizationDayCareMovementTypeRepository
    {
        public OrganizationDayCareMovementTypeRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public async Task<OrganizationDayCareMovementType> GetOrganizationDayCareMovementType
            (int organizationId, Domain.DayCareHospital.Hemodialysis.Enums.MovementType movementType)
        {
            var entity = await this.dbContext.OrganizationMovementTypes
                .FirstOrDefaultAsync(x => x.OrganizationId == organizationId &&
                x.MovementTypeId == (short)movementType
                );

            if (entity == null) return null;

            return OrganizationDayCareMovementType.Load(entity.Id, entity.MovementTypeId, entity.Name, entity.EndResult);
        }
    }
}
