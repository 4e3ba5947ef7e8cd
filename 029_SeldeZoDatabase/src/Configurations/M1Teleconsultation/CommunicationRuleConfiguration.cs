/*
 * Maps CommunicationRule onto its table in the M1TELECONSULTATION schema, giving each property its
 * Pk-prefixed column name and hiding soft-deleted rules.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    /// <summary>
    /// Configure a comunication rule
    /// </summary>
    public class CommunicationRuleConfiguration : IEntityTypeConfiguration<CommunicationRule>
    {
        public void Configure(EntityTypeBuilder<CommunicationRule> builder)
        {
            builder.ToTable(name: "CommunicationRule", schema: "M1TELECONSULTATION");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");
            // These five properties only map columns. This configuration declares no relationship
            // for them, so it adds no navigation or foreign key for the referenced rows.
            builder.Property(x => x.NotificationType).HasColumnName("PkNotificationType");
            builder.Property(x => x.CommunicationServiceMessageTemplateId).HasColumnName("PkCommunicationServiceMessageTemplate");
            builder.Property(x => x.CommunicationStep).HasColumnName("PkCommunicationStep");
            builder.Property(x => x.CommunicationType).HasColumnName("PkCommunicationType");
            builder.Property(x => x.OrganizationId).HasColumnName("PkOrganization");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
            
            // Queries on CommunicationRule skip rules flagged in M1SysDeleted, unless the query
            // calls IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
