/*
 * Maps ContactInformation to M1PATIENT.ContactInformation, hides soft-deleted rows, exposes the
 * ContactInformation column as Contact and links each row to its patient in CliUtentes.
 */
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Database.Entities.M1Patient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class ContactInformationConfiguration : IEntityTypeConfiguration<ContactInformation>
    {
        public void Configure(EntityTypeBuilder<ContactInformation> builder)
        {
            builder.ToTable("ContactInformation", "M1PATIENT");

            builder.HasKey(x => x.Pk);

            builder.HasQueryFilter(x => !x.M1SysDeleted);

            builder.Property(x => x.Contact)
                .HasColumnName("ContactInformation");

            // PkPatient is matched against CliUtentes.M1SysClKey instead of that entity's primary
            // key, so EF treats M1SysClKey as an alternate key whose values must be unique.
            builder.HasOne<CliUtentes>(x => x.CliUtentes)
                .WithMany()
                .HasForeignKey(x => x.PkPatient)
                .HasPrincipalKey(x => x.M1SysClKey);
        }
    }
}
