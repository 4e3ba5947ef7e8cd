/*
 * Maps worker occupations to their table, renames the code and name columns, and hides
 * soft-deleted rows. The filter is declared before the column mapping, and EF Core accepts this
 * order because the filter uses the property, not the column name.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class ProfessionalOccupationConfiguration : IEntityTypeConfiguration<ProfessionalOccupation>
    {
        public void Configure(EntityTypeBuilder<ProfessionalOccupation> builder)
        {
            builder.ToTable("MT_FUNCOES_TRABALHADORES");
            builder.HasKey(x => x.Pk);
            // The filter checks IsDeleted, which the next line maps to Sys_deleted.
            builder.HasQueryFilter(x => !x.IsDeleted);
            builder.Property(x => x.IsDeleted).HasColumnName("Sys_deleted");
            builder.Property(x => x.Code).HasColumnName("Codigo");
            builder.Property(x => x.Name).HasColumnName("Nome");
         }
    }
}
