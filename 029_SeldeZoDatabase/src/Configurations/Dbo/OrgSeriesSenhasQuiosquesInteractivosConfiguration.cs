/*
 * Maps OrgSeriesSenhasQuiosquesInteractivos to table ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS,
 * renaming each property to its column. Each series is tied to one organization and one
 * OrgQuiosquesInteractivos kiosk by their Pk values.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    /// <summary>
    /// Ticket System Academy - Configuration
    /// </summary>
    internal class OrgSeriesSenhasQuiosquesInteractivosConfiguration : IEntityTypeConfiguration<OrgSeriesSenhasQuiosquesInteractivos>
    {
        /// <summary>
        /// Ticket System Academy - Configure
        /// </summary>
        /// <param name="builder">Entity  builder.</param>
        public void Configure(EntityTypeBuilder<OrgSeriesSenhasQuiosquesInteractivos> builder)
        {
            builder.ToTable("ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS");
            builder.HasKey(x => x.Pk);
            // As with kiosks, Id (column M1SysClKey) is an alternate key, so it is unique and
            // cannot be changed once saved.
            builder.HasAlternateKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("M1SysClKey");
            builder.Property(x => x.Tolerance).HasColumnName("Tolerancia_minutos");
            builder.Property(x => x.Advance).HasColumnName("Antecedencia_minutos");
            builder.Property(x => x.SearchAppointments).HasColumnName("Pesquisar_por_marcacoes");
            builder.Property(x => x.Order).HasColumnName("Ordem");
            builder.Property(x => x.Name).HasColumnName("Nome_serie");
            builder.Property(x => x.PkOrganization).HasColumnName("Pk_organizacao");
            // Property names here differ from column names. For example, a LINQ filter on
            // PkTicketSystem is translated to column Pk_quiosque.
            builder.Property(x => x.PkTicketSystem).HasColumnName("Pk_quiosque");
            
            builder.HasOne(x => x.OrgOrganizacoes)
                .WithMany()
                .HasForeignKey(x => x.PkOrganization)
                .HasPrincipalKey(x => x.Pk);

            // The kiosk side is matched on its primary key Pk, not on its alternate key Id, so
            // Pk_quiosque must hold a kiosk's Pk value.
            builder.HasOne(x => x.OrgQuiosquesInteractivos)
                .WithMany()
                .HasForeignKey(x => x.PkTicketSystem)
                .HasPrincipalKey(x => x.Pk);
        }
    }
}
