/*
 * Maps TeleconsultationClaim onto its table in the M1TELECONSULTATION schema. It renames the key
 * and foreign-key columns, fixes the precision of the three amounts, and links each claim to an
 * AppUser, a waiting room and a teleconsultation. TotalAmount is treated as produced by the
 * database, and IsFinalValue is kept out of the table. No soft-delete filter is set, so queries
 * return every claim.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationClaimConfiguration : IEntityTypeConfiguration<TeleconsultationClaim>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationClaim> builder)
        {
            builder.ToTable("TeleconsultationClaim", "M1TELECONSULTATION");
            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.Property(x => x.ClaimIdentifier)
                .HasColumnName("ClaimId");

            // EF Core reads TotalAmount back after each insert and update and does not write the
            // entity's own value, so the stored figure comes from the database side.
            builder.Property(x => x.TotalAmount)
                .ValueGeneratedOnAddOrUpdate();

            builder.Property(x => x.AppUserId)
                .HasColumnName("PkAppUser");

            builder.Property(x => x.WaitingRoomId)
                .HasColumnName("PkWaitingRoom");

            builder.Property(x => x.TeleconsultationId)
                .HasColumnName("PkTeleconsultation")
                ;

            // Six digits after the point and at most twelve before it.
            builder.Property(x => x.EntityAmount)
                .HasColumnType("decimal(18,6)");

            builder.Property(x => x.PatientAmount)
                .HasColumnType("decimal(18,6)");

            // This is a second call on the same property, and it adds the column type to the
            // generation setting made above.
            builder.Property(x => x.TotalAmount)
                .HasColumnType("decimal(18,6)");

            builder.Property(x => x.OrganizationId)
                .HasColumnName("PkOrganization");

            builder.Property(x => x.FinancialEntityId)
                .HasColumnName("PkEntity");

            builder.Property(x => x.PatientId)
                .HasColumnName("PkPatient");

            builder.HasOne<AppUser>(x => x.AppUser)
                .WithMany()
                .HasForeignKey(x => x.AppUserId)
                .HasPrincipalKey(x => x.Id);

            builder.HasOne<TeleconsultationWaitingRoom>(x => x.WaitingRoom)
                   .WithMany()
                   .HasForeignKey(x => x.WaitingRoomId)
                   .HasPrincipalKey(x => x.Id);

            builder.HasOne<Teleconsultation>(x => x.Teleconsultation)
                .WithMany()
                .HasForeignKey(x => x.TeleconsultationId)
                .HasPrincipalKey(x => x.Id);           

            builder.Ignore(x => x.IsFinalValue);
        }
    }
}
