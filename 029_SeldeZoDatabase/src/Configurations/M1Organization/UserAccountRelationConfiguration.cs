/*
 * Maps UserAccountRelation onto the ViewUserAccountRelation view as a keyless entity type.
 */
using SeldeZo.Database.Entities.M1Organization;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    public class UserAccountRelationConfiguration
    : IEntityTypeConfiguration<UserAccountRelation>
    {
        public void Configure(EntityTypeBuilder<UserAccountRelation> builder)
        {
            builder.ToView("ViewUserAccountRelation", "M1ORGANIZATION");
            // With no key, EF never tracks these rows. They can be queried but not inserted or
            // updated through SaveChanges.
            builder.HasNoKey();
        }
    }
}
