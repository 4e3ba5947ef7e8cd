/*
 * Maps the patient billing entity to the M1PATIENT.PatientBillingInfo table and links it to a
 * patient record and a country through foreign keys. It also hides soft-deleted rows from every
 * query.
 */
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Database.Entities.M1Patient;
using SeldeZo.Domain.Shared.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class PatientBillingInfoConfiguration : IEntityTypeConfiguration<PatientBillingInfo>
    {
        public void Configure(EntityTypeBuilder<PatientBillingInfo> builder)
        {
            builder.ToTable("PatientBillingInfo", "M1PATIENT");

            builder.HasKey(x => x.Pk);

            // The conversion maps a null PkCountry to -1 and reads a stored -1 back as null, so -1
            // stands for "no country" in this column.
            builder.Property(x => x.PkCountry)
                .HasConversion<int?>(v => v ?? -1, v => v == -1 ? null : v);

            // No principal key is given, so PkPatient refers to the primary key of CliUtentes.
            builder.HasOne<CliUtentes>(x => x.CliUtentes)
                .WithMany()
                .HasForeignKey(x => x.PkPatient);

            builder.HasOne<Country>(x => x.CtPaises)
                .WithMany()
                .HasForeignKey(x => x.PkCountry);

            // Rows whose M1SysDeleted is true are left out of all queries unless a query calls
            // IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.M1SysDeleted);
        }
    }
}
