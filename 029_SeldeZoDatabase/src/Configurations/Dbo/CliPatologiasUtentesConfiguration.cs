/*
 * Maps CliPatologiasUtentes rows onto CLI_PATOLOGIAS_UTENTES, keyed by Pk. Each row ties one
 * CliUtentes to one HealthProblem, through Pk_utente and Pk_patologia, each matched against the
 * other entity's Pk.
 */
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Shared.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliPatologiasUtentesConfiguration : IEntityTypeConfiguration<CliPatologiasUtentes>
    {
        public void Configure(EntityTypeBuilder<CliPatologiasUtentes> builder)
        {
            builder.ToTable("CLI_PATOLOGIAS_UTENTES");
            builder.HasKey(e => e.Pk);

            // Id is not the key here; it only reads the M1SysClKey column, and Pk stays the
            // primary key.
            builder.Property(e => e.Id).HasColumnName("M1SysClKey");

            // Every query on this set drops rows whose Sys_deleted is true unless the caller uses
            // IgnoreQueryFilters.
            builder.HasQueryFilter(e => !e.Sys_deleted);

            // WithMany() with no argument gives CliUtentes no back collection, so the link can be
            // followed only from this side.
            builder.HasOne(x => x.CliUtentes)
                .WithMany()
                .HasForeignKey(x => x.Pk_utente)
                .HasPrincipalKey(x => x.Pk);

            builder.HasOne(x => x.HealthProblem)
                .WithMany()
                .HasForeignKey(x => x.Pk_patologia)
                .HasPrincipalKey(x => x.Pk);
        }
    }
}
