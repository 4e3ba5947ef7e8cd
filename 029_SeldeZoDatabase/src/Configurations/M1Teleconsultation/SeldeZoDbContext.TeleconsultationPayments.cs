/*
 * Maps the teleconsultation payment model onto the TeleconsultationPayment table in the
 * M1TELECONSULTATION schema. Most properties carry a different name from their column, so each one
 * is renamed here. The mapping also hides soft-deleted rows from queries, fixes the stored
 * precision of the amount and ties each payment to one teleconsultation claim.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationPaymentConfiguration : IEntityTypeConfiguration<TeleconsultationPayment>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationPayment> builder)
        {
            builder.ToTable("TeleconsultationPayment", "M1TELECONSULTATION");

            builder.HasKey(x => x.Id);

            // The model key Id is stored in the Pk column, and every query and insert uses that
            // column name.
            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");

            // EF Core adds IsDeleted = false, read from column M1SysDeleted, to every LINQ query
            // on this entity. Soft-deleted payments stay hidden unless a query calls
            // IgnoreQueryFilters.
            builder.HasQueryFilter(x => x.IsDeleted == false);

            builder.Property(x => x.PatientId)
                .HasColumnName("PkPatient");

            builder.Property(x => x.PatientId)
                .HasColumnName("PkPatient");

            builder.Property(x => x.TeleconsultationClaimId)
                .HasColumnName("PkTeleconsultationClaim");

            builder.Property(x => x.PaymentAmount)
                .HasColumnName("Copayment");

            builder.Property(x => x.ProviderId)
                .HasColumnName("ProviderId");

            // The authorization step and, further down, the confirmation step each keep their
            // request, response and callback times in separate columns.
            builder.Property(x => x.AuthorizationRequestDateTime)
                .HasColumnName("AuthorizationRequestDate");

            builder.Property(x => x.AuthorizationResponseDateTime)
                .HasColumnName("AuthorizationResponseDate");

            builder.Property(x => x.PaymentUrl)
                .HasColumnName("PaymentURL");

            builder.Property(x => x.AuthorizationCallbackDateTime)
                .HasColumnName("AuthorizationCallbackDate");

            builder.Property(x => x.PaymentBrand)
                .HasColumnName("PaymentBrandId");

            builder.Property(x => x.SibsIdentifier)
                .HasColumnName("SIBSId");

            builder.Property(x => x.ConfirmationRequestDateTime)
                .HasColumnName("ConfirmationRequestDate");

            builder.Property(x => x.ConfirmationResponseDateTime)
                .HasColumnName("ConfirmationResponseDate");

            builder.Property(x => x.ConfirmationCallbackDateTime)
                .HasColumnName("ConfirmationCallbackDate");

            builder.Property(x => x.PaymentState)
                .HasColumnName("PkPaymentState");

            builder.Property(x => x.TeleconsultationClaimId)
                .HasColumnName("PkTeleconsultationClaim");

            // decimal(18,6) keeps 6 fractional and 12 integer digits. An amount of 25.5 is stored
            // as 25.500000, and the largest storable amount is 999999999999.999999.
            builder.Property(x => x.PaymentAmount)
                .HasColumnType("decimal(18,6)");
            // WithMany() with no argument gives the claim no collection of payments. The link
            // exists only through TeleconsultationClaimId holding the claim's Id.
            builder.HasOne(x => x.TeleconsultationClaim)
                .WithMany()
                .HasPrincipalKey(x => x.Id)
                .HasForeignKey(x => x.TeleconsultationClaimId);

        }
    }
}
