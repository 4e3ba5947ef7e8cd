/*
 * Maps the Teleconsultation entity to the Teleconsultation table in the M1TELECONSULTATION schema
 * for EF Core. Properties are renamed to their Pk-prefixed or M1Sys columns, and soft-deleted rows
 * are hidden by a global filter. Foreign keys tie a teleconsultation to its triage, clinical
 * record, payment, waiting room and device. A few computed or transient properties are left out of
 * the mapping.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationConfiguration : IEntityTypeConfiguration<Teleconsultation>
    {
        public void Configure(EntityTypeBuilder<Teleconsultation> builder)
        {
            //Table name//
            builder.ToTable("Teleconsultation", "M1TELECONSULTATION");
            //Primary Key//
            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            // Global query filter: rows with M1SysDeleted set are left out of every query on this
            // entity unless the query calls IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.TriageId)
                .HasColumnName("PkPatientTriage");

            builder.Property(x => x.State)
                .HasColumnName("PkTeleconsultationState");

            builder.Property(x => x.Type)
                .HasColumnName("PkTeleconsultationType");

            builder.Property(x => x.Priority)
                .HasColumnName("PkTeleconsultationPriority");

            builder.Property(x => x.WaitingRoomId)
                .HasColumnName("PkWaitingRoom");

            builder.Property(x => x.AppUserId)
                .HasColumnName("PkAppUser");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // One-way relationship with no back navigation, so many teleconsultations can point to
            // the same triage through PkPatientTriage.
            builder.HasOne(x => x.PatientTriage)
                .WithMany()
                .HasForeignKey(x => x.TriageId);

            // The enum is stored as a bool. Value 1 writes true and any other value writes false.
            // On read, true becomes 1 and false becomes 0, so a value of 2 would be saved as false
            // and read back as 0.
            builder.Property(x => x.Channel)
                .HasColumnName("IsAudioOnly")
                .HasConversion(v => Convert.ToInt16(v) == 1, v => (Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel)Convert.ToInt16(v));

            //Foreign Key - Clinical Teleconsultation//
            builder.HasOne(x => x.ClinicalTeleconsultation)
                .WithOne(x => x.Teleconsultation)
                .HasForeignKey<ClinicalTeleconsultation>(x => x.TeleconsultationId);

            //Foreign Key - Teleconsultation Payment//
            builder.Property(x => x.TeleconsultationPaymentId)
                .HasColumnName("PkTeleconsultationPayment");
            // HasPrincipalKey matches PkTeleconsultationPayment against the payment's Id property
            // rather than any alternate key.
            builder.HasOne(x => x.TeleconsultationPayment)
                .WithMany()
                .HasForeignKey(x => x.TeleconsultationPaymentId)
                .HasPrincipalKey(x => x.Id);


            //Foreign Key - Waiting Room//
            builder.HasOne(x => x.TeleconsultationWaitingRoom)
                .WithMany()
                .HasForeignKey(x => x.WaitingRoomId)
                .HasPrincipalKey(x => x.Id);

            //Foreign Key - Device//

            builder.Property(x => x.DeviceId)
                .HasColumnName("PkDevice");

            builder.HasOne(x => x.Device)
                .WithMany()
                .HasForeignKey(x => x.DeviceId)
                .HasPrincipalKey(x => x.Id);

            // Ignored properties get no column, so EF Core neither saves nor loads their values.
            builder.Ignore(x => x.Specialty);

            builder.Ignore(x => x.IsConfirmed);
            builder.Ignore(x => x.CanCheckIn);
            builder.Ignore(x => x.PaymentPatientId);
        }
    }
}
