/*
 * Maps application data onto three tables in the M1TELECONSULTATION schema: Application, its
 * notification types and its versions. Each configuration renames Pk, M1SysDeleted and the other
 * columns, and adds a soft-delete filter to its own entity. The two child configurations both
 * point back to Application through PkApplication. They fill the ApplicationNotificationTypes and
 * ApplicationVersions collections on Application, so those collections depend on these foreign key
 * mappings.
 */
using System;

using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class ApplicationConfiguration : IEntityTypeConfiguration<Application>
    {
        public void Configure(EntityTypeBuilder<Application> builder)
        {
            builder.ToTable("Application", "M1TELECONSULTATION");

            builder.Property(x => x.Id)
                .HasColumnName("Pk");
            builder.HasKey(x => x.Id);

            // BundleId keeps its property name as its column name. Only its length is capped, at
            // 50 characters, and Version below is treated the same way.
            builder.Property(x => x.BundleId)
                .HasMaxLength(50);

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");
            builder.Property(x => x.EulaUrl)
                .HasColumnName("EULAURL");
            builder.Property(x => x.FaqUrl)
                .HasColumnName("FAQURL");

            // The filter call sits among the property mappings. EF Core builds the model
            // declaratively, so its position here does not change the result.
            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.AppEnabled)
                .HasColumnName("Enabled");
            builder.Property(x => x.IsProduction)
                .HasColumnName("Production");

            builder.Property(x => x.DeviceType)
               .HasColumnName("PkDeviceType");
        }
    }

    public class ApplicationNotificationTypeConfiguration : IEntityTypeConfiguration<ApplicationNotificationType>
    {
        public void Configure(EntityTypeBuilder<ApplicationNotificationType> builder)
        {
            builder.ToTable("ApplicationNotificationType", "M1TELECONSULTATION");

            builder.Property(x => x.Id)
                .HasColumnName("Pk");
            builder.HasKey(x => x.Id);

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");

            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.ApplicationId)
               .HasColumnName("PkApplication");
            builder.Property(x => x.NotificationTypeId)
               .HasColumnName("PkNotificationType");
            
            // Configures the inverse of Application.ApplicationNotificationTypes. Each row belongs
            // to one Application, matched on its Id (the Pk column), and loading the collection
            // returns only rows that are not marked deleted.
            builder.HasOne(x => x.Application)
                .WithMany(x => x.ApplicationNotificationTypes)
                .HasForeignKey(x => x.ApplicationId)
                .HasPrincipalKey(x => x.Id);
        }
    }

    public class ApplicationVersionConfiguration : IEntityTypeConfiguration<ApplicationVersion>
    {
        public void Configure(EntityTypeBuilder<ApplicationVersion> builder)
        {
            builder.ToTable("ApplicationVersion", "M1TELECONSULTATION");

            builder.Property(x => x.Id)
                .HasColumnName("Pk");
            builder.HasKey(x => x.Id);

            builder.Property(x => x.Version)
                .HasMaxLength(50);

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");
            builder.Property(x => x.IsCompatible)
                .HasColumnName("IsLatestVersionCompatible");
            builder.Property(x => x.ApplicationId)
                .HasColumnName("PkApplication");

            builder.HasQueryFilter(x => !x.IsDeleted);
            
            // Follows the same pattern as the notification types: Application.ApplicationVersions
            // is filled from rows whose PkApplication equals the application's Pk.
            builder.HasOne(x => x.Application)
                .WithMany(x => x.ApplicationVersions)
                .HasForeignKey(x => x.ApplicationId)
                .HasPrincipalKey(x => x.Id);
        }
    }
}
