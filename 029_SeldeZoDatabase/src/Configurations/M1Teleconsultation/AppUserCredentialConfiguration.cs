/*
 * Maps AppUserCredential onto its table in the M1TELECONSULTATION schema, hides soft-deleted rows
 * and ties each credential to its owning AppUser through PkAppUser.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class AppUserCredentialConfiguration : IEntityTypeConfiguration<AppUserCredential>
    {
        public void Configure(EntityTypeBuilder<AppUserCredential> builder)
        {
            builder.ToTable(name: "AppUserCredential", schema: "M1TELECONSULTATION");

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.AppUserId)
                .HasColumnName("PkAppUser");

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");
            
            builder.Property(x => x.DeviceId)
                .HasColumnName("PkDevice");

            builder.HasQueryFilter(x => !x.IsDeleted);

            // This relationship has no navigation on either side: AppUserId becomes a foreign key
            // to AppUser's Pk, so one AppUser can own many credentials. DeviceId is only a mapped
            // column.
            builder.HasOne<AppUser>()
               .WithMany()
               .HasForeignKey(x => x.AppUserId);
        }
    }
}
