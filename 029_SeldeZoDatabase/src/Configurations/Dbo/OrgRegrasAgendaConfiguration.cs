/*
 * Maps OrgRegrasAgenda to table ORG_REGRAS_AGENDA, keyed by Pk, with each row belonging to one
 * organization.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgRegrasAgendaConfiguration : IEntityTypeConfiguration<OrgRegrasAgenda>
    {
        public void Configure(EntityTypeBuilder<OrgRegrasAgenda> builder)
        {

            builder.ToTable("ORG_REGRAS_AGENDA");

            builder.HasKey(e => e.Pk);

            // No column mapping is given, so Pk_organizacao uses its property name as the column
            // name by convention.
            builder.HasOne(x => x.OrgOrganizacoes)
                .WithMany()
                .HasForeignKey(x => x.Pk_organizacao)
                .HasPrincipalKey(x => x.Pk);

            
        }
    }
}
