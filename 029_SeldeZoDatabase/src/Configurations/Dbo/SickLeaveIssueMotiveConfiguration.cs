/*
 * Maps the sick-leave issue motive model onto the STD_MOTIVOS_EMISSAO_BAIXAS table and points its
 * English property names at the table's Pk, Codigo, Descricao and Sys_deleted columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.OccupationalHealthcare.Models;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class SickLeaveIssueMotiveConfiguration : IEntityTypeConfiguration<SickLeaveIssueMotive>
    {
        public void Configure(EntityTypeBuilder<SickLeaveIssueMotive> builder)
        {
            builder.ToTable("STD_MOTIVOS_EMISSAO_BAIXAS");

            builder.HasKey(x => x.Id);

            // This global filter relies on IsDeleted being mapped to Sys_deleted below, and drops
            // those rows from every query unless IgnoreQueryFilters is used.
            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.IsDeleted).HasColumnName("Sys_deleted");
            builder.Property(x => x.Code).HasColumnName("Codigo");
            builder.Property(x => x.Name).HasColumnName("Descricao");
            builder.Property(x => x.Id).HasColumnName("Pk");
        }
    }
}
