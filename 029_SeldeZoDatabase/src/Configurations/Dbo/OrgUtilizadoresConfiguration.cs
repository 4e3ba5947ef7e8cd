/*
 * Maps OrgUtilizadores to table ORG_UTILIZADORES, hides soft-deleted users and links each user to
 * one OrgPessoas record.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgUtilizadoresConfiguration : IEntityTypeConfiguration<OrgUtilizadores>
    {
        public void Configure(EntityTypeBuilder<OrgUtilizadores> builder)
        {

            builder.ToTable("ORG_UTILIZADORES");

            builder.HasKey(x => x.Pk);
            // Every LINQ query on this entity drops rows where Sys_deleted is true, unless
            // IgnoreQueryFilters is called.
            builder.HasQueryFilter(x => !x.Sys_deleted);

            // On insert, an unset SQL_username is left for the database to fill in.
            builder.Property(x => x.SQL_username).ValueGeneratedOnAdd();
            builder.Property(x => x.Conta_principal).ValueGeneratedOnAddOrUpdate();

            builder.HasOne(x => x.OrgPessoas)
                .WithMany()
                .HasForeignKey(x => x.Pk_pessoa)
                .HasPrincipalKey(x => x.Pk);
        }
    }
}
