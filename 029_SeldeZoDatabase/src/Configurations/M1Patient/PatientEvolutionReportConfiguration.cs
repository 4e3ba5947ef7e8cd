/*
 * Maps evolution reports to M1PATIENT.PatientEvolutionReport and makes each report the parent of
 * its attachments. Attachments are linked through their PkPatientEvolutionReport column and are
 * reached through a field-backed collection. Soft-deleted reports are filtered from queries.
 */
using SeldeZo.Domain.Inpatient.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class PatientEvolutionReportConfiguration : IEntityTypeConfiguration<PatientEvolutionReport>
    {
        public void Configure(EntityTypeBuilder<PatientEvolutionReport> builder)
        {
            builder.ToTable("PatientEvolutionReport", "M1PATIENT");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // CreationDate is mapped again below, where the same column name is repeated and
            // ValueGeneratedOnAdd is added; the later call adds to this one.
            builder.Property(x => x.CreationDate).HasColumnName("M1SysInsertDate");

            builder.Property(x => x.CreateUser).HasColumnName("M1SysInsertUser");
            builder.Property(x => x.Id).HasColumnName("Pk");


            builder.HasKey(x => x.Id);

            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(e => e.CreationDate)
                .HasColumnName("M1SysInsertDate")
                .ValueGeneratedOnAdd();

            // The relationship has no navigation back to the report on the attachment side; only
            // the foreign key property ties each attachment to its report.
            builder.HasMany(x => x.ReportAttachments)
                .WithOne()
                .HasForeignKey(x => x.PkPatientEvolutionReport);

            // This must follow HasMany, because FindNavigation only finds the navigation once it
            // is configured. Field access makes EF Core read and fill the collection's backing
            // field directly instead of going through the property.
            builder.Metadata.FindNavigation(nameof(PatientEvolutionReport.ReportAttachments))
                .SetPropertyAccessMode(PropertyAccessMode.Field);
        }
    }
}
