/*
 * Maps the OrgQuiosquesInteractivos entity onto table ORG_QUIOSQUES_INTERACTIVOS for Entity
 * Framework Core. It renames each property to its column and links each kiosk to one organization
 * and one computer record through their Pk values.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    /// <summary>
    /// Kiosks Academy - Configuration
    /// </summary>
    internal class OrgQuiosquesInteractivosConfiguration : IEntityTypeConfiguration<OrgQuiosquesInteractivos>
    {
        /// <summary>
        /// Kiosks Academy - Configure
        /// </summary>
        /// <param name="builder">Entity  builder.</param>
        public void Configure(EntityTypeBuilder<OrgQuiosquesInteractivos> builder)
        {
            builder.ToTable("ORG_QUIOSQUES_INTERACTIVOS");
            builder.HasKey(x => x.Pk);
            // Id is an alternate key. Its values must be unique, and EF Core does not allow them
            // to change on a tracked entity once it is saved.
            builder.HasAlternateKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("M1SysClKey");
            builder.Property(x => x.Name).HasColumnName("Nome_quiosque");
            builder.Property(x => x.PkOrganization).HasColumnName("Pk_organizacao");
            builder.Property(x => x.PkComputer).HasColumnName("Pk_computador");

            // WithMany() is given no navigation, so organizations and computers hold no collection
            // of kiosks.
            builder.HasOne(x => x.OrgOrganizacoes)
                .WithMany()
                .HasForeignKey(x => x.PkOrganization)
                .HasPrincipalKey(x => x.Pk);

            builder.HasOne(x => x.OrgComputadoresPostosTrabalho)
                .WithMany()
                .HasForeignKey(x => x.PkComputer)
                .HasPrincipalKey(x => x.Pk);
        }
    }
}
