/*
 * Maps professional categories to their table with just the primary key and a renamed name column.
 * There is no soft-delete filter, so every row is returned.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class ProfessionalCategoryConfiguration : IEntityTypeConfiguration<ProfessionalCategory>
    {
        public void Configure(EntityTypeBuilder<ProfessionalCategory> builder)
        {
            builder.ToTable("CLI_CATEGORIAS_PROFISSIONAIS");
            builder.HasKey(x => x.Pk);
            // All other properties use EF Core's default column naming.
            builder.Property(x => x.Name).HasColumnName("Nome");
         }
    }
}
