/*
 * Maps DayEpisodeContactPerson to M1PATIENT.DayCareEpisodeContactPerson, renaming Id and the audit
 * properties to their Pk and M1Sys columns and hiding soft-deleted rows.
 */
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class DayCareEpisodeContactPersonConfiguration : IEntityTypeConfiguration<DayEpisodeContactPerson>
    {
        public void Configure(EntityTypeBuilder<DayEpisodeContactPerson> builder)
        {
            builder.ToTable("DayCareEpisodeContactPerson", "M1PATIENT");
            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");

            // CreateUser and CreationDate carry M1SysInsertUser and M1SysInsertDate; unlike in
            // CustomerSatisfactionEvaluationConfiguration, the date is not marked as generated, so
            // EF always sends the property's value on insert.
            builder.Property(x => x.CreateUser)
                .HasColumnName("M1SysInsertUser");

            builder.Property(x => x.CreationDate)
                .HasColumnName("M1SysInsertDate");

            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
