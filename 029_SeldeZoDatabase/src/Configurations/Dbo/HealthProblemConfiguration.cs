/*
 * Maps HealthProblem onto STD_PATOLOGIAS keyed by Pk and maps Code, Name, Id and IsDeleted to
 * their Portuguese columns. CliPatologiasUtentes joins to it on Pk.
 */
using SeldeZo.Domain.Shared.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class HealthProblemConfiguration : IEntityTypeConfiguration<HealthProblem>
    {
        public void Configure(EntityTypeBuilder<HealthProblem> builder)
        {
            builder.ToTable("STD_PATOLOGIAS");
            builder.HasKey(x => x.Pk);
            builder.Property(x => x.Code).HasColumnName("Codigo");
            builder.Property(x => x.Name).HasColumnName("Nome");
            builder.Property(x => x.Id).HasColumnName("M1SysClKey");
            builder.Property(x => x.IsDeleted).HasColumnName("Sys_deleted");
            // IsDeleted reads Sys_deleted, so this filter hides rows whose Sys_deleted is true.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
