/*
 * Maps the ElectronicExamRequestResultLog domain model onto the table of the same name in the
 * M1LOGGING schema.
 */
using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Logging
{
    public class ElectronicExamRequestResultLogConfiguration
    : IEntityTypeConfiguration<ElectronicExamRequestResultLog>
    {
        public void Configure(EntityTypeBuilder<ElectronicExamRequestResultLog> builder)
        {
            builder.ToTable("ElectronicExamRequestResultLog", "M1LOGGING");
            // The model's Id property is stored in the Pk column and then declared the key, so the
            // model keeps its own property name.
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.HasKey(x => x.Id);
        }
    }
}
