/*
 * Maps the domain InpatientCareDeviceConfiguration model onto its M1ORGANIZATION table. Each row
 * places an InpatientCareDevice at an inpatient bed and records a language id and the inserting
 * user.
 */
using SeldeZo.Domain.Inpatient.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    /// <summary>
    /// The entity type is qualified with Domain.Inpatient.Models because the unqualified name would
    /// resolve to the InpatientCareDeviceConfiguration mapping class in this namespace.
    /// </summary>
    public class InpatientCareDeviceConfigurationConfiguration : IEntityTypeConfiguration<Domain.Inpatient.Models.InpatientCareDeviceConfiguration>
    {
        public void Configure(EntityTypeBuilder<Domain.Inpatient.Models.InpatientCareDeviceConfiguration> builder)
        {
            builder.ToTable("InpatientCareDeviceConfiguration", "M1ORGANIZATION");

            builder.HasKey(c => new { c.Id });
            builder.HasQueryFilter(c => !c.IsDeleted);

            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.PkInpatientBed).HasColumnName("PkInpatientBed");
            builder.Property(x => x.InpatientCareDeviceId).HasColumnName("PkInpatientCareDevice");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
            builder.Property(x => x.LanguageId).HasColumnName("PkLanguage");
            builder.Property(x => x.CreateUser).HasColumnName("M1SysInsertUser");
            // Each row references one device through InpatientCareDeviceId. WithMany() has no
            // argument, so InpatientCareDevice gets no collection navigation back to these rows.
            builder.HasOne(s => s.InpatientCareDevice).WithMany().HasForeignKey(x => x.InpatientCareDeviceId);
        }
    }
}
