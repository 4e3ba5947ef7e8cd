/*
 * Maps the ActiveDirectoryDomain entity onto the ActiveDirectoryDomain table in the M1LIST schema,
 * keyed on Pk. A global query filter hides every row whose M1SysDeleted flag is set.
 */
using SeldeZo.Database.Entities.M1List;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1List
{
    public class ActiveDirectoryDomainConfiguration : IEntityTypeConfiguration<ActiveDirectoryDomain>
    {
        public void Configure(EntityTypeBuilder<ActiveDirectoryDomain> builder)
        {
            builder.ToTable("ActiveDirectoryDomain", "M1LIST");

            builder.HasKey(x => x.Pk);
            builder.HasQueryFilter(x => !x.M1SysDeleted);
        }
    }
}
