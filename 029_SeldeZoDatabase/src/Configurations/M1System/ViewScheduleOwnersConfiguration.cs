/*
 * Maps ScheduleOwner to ViewScheduleOwners in the M1SYSTEM schema, keyed by Pk, with Name,
 * PkOrganization and ScheduleOwnerType read from the Agenda, Pk_organizacao and Pk_tipo columns.
 */
using SeldeZo.Domain.Scheduling.Appointment.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1System
{
    public class ViewScheduleOwnersConfiguration : IEntityTypeConfiguration<ScheduleOwner>
    {
        public void Configure(EntityTypeBuilder<ScheduleOwner> builder)
        {
            builder.ToTable("ViewScheduleOwners", "M1SYSTEM");

            // No query filter is set, so every row of ViewScheduleOwners is returned.
            builder.HasKey(x => x.Pk);

            // Propriedades e colunas

            builder.Property(x => x.Name)
                .HasColumnName("Agenda");

            builder.Property(x => x.PkOrganization)
                .HasColumnName("Pk_organizacao");

            builder.Property(x => x.ScheduleOwnerType)
                .HasColumnName("Pk_tipo");
        }
    }
}
