/*
 * Maps professional states to their standard table using the same pattern as occupations: Pk as
 * key, Code and Name renamed, and a filter that leaves out rows with Sys_deleted set.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class ProfessionalStateConfiguration : IEntityTypeConfiguration<ProfessionalState>
    {
        public void Configure(EntityTypeBuilder<ProfessionalState> builder)
        {
            builder.ToTable("STD_ESTADOS_PROFISSIONAIS");
            builder.HasKey(x => x.Pk);
            // Soft-deleted states are left out of every query on this entity unless the query
            // calls IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.IsDeleted);
            builder.Property(x => x.IsDeleted).HasColumnName("Sys_deleted");
            builder.Property(x => x.Code).HasColumnName("Codigo");
            builder.Property(x => x.Name).HasColumnName("Nome");
         }
    }
}
