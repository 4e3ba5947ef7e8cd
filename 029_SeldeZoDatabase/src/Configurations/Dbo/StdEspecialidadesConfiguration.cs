/*
 * Maps the scheduling Specialty model onto STD_ESPECIALIDADES, pointing its English property names
 * at the table's columns and hiding soft-deleted rows from queries.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.Scheduling.Models;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class StdEspecialidadesConfiguration : IEntityTypeConfiguration<Specialty>
    {
        public void Configure(EntityTypeBuilder<Specialty> builder)
        {
            builder.ToTable("STD_ESPECIALIDADES");

            // Pk is the key, while Id is read from the separate M1SysClKey column, so the two hold
            // different values.
            builder.HasKey(x => x.Pk);

            builder.Property(x => x.Id).HasColumnName("M1SysClKey");
            builder.Property(x => x.Name).HasColumnName("Nome");
            builder.Property(x => x.Code).HasColumnName("Codigo_PEM");
            builder.Property(x => x.IsDeleted).HasColumnName("Sys_deleted");

            // Works because IsDeleted is bound to Sys_deleted above.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
