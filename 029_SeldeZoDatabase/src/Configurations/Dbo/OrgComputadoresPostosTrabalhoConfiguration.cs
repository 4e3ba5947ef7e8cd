/*
 * Maps OrgComputadoresPostosTrabalho to ORG_COMPUTADORES_POSTOS_TRABALHO with a database-generated
 * Pk. No relationships or filters are set for it.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgComputadoresPostosTrabalhoConfiguration : IEntityTypeConfiguration<OrgComputadoresPostosTrabalho>
    {
        public void Configure(EntityTypeBuilder<OrgComputadoresPostosTrabalho> builder)
        {
            builder.ToTable("ORG_COMPUTADORES_POSTOS_TRABALHO");
            builder.HasKey(x => x.Pk);
            // The Name property reads and writes the column called Nome.
            builder.Property(x => x.Name).HasColumnName("Nome");
            builder.Property(x => x.Pk).ValueGeneratedOnAdd();
        }
    }
}
