/*
 * Maps TeleconsultationEvaluation to its table in the M1TELECONSULTATION schema. It renames Id,
 * IsDeleted and TeleconsultationId to their column names and hides soft-deleted rows.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationEvaluationConfiguration : IEntityTypeConfiguration<TeleconsultationEvaluation>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationEvaluation> builder)
        {
            //Table name//
            builder.ToTable("TeleconsultationEvaluation", "M1TELECONSULTATION");
            //Primary Key//
            builder.HasKey(x => x.Id);
            // Queries skip rows whose M1SysDeleted is true. The filter refers to IsDeleted, which
            // is mapped to that column below.
            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            builder.Property(x => x.TeleconsultationId)
                .HasColumnName("PkTeleconsultation");
        }
    }
}
