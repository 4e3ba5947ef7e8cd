/*
 * Exposes the ViewAnatomicPathologyPendingRequisition database view in M1PATIENT as a keyless
 * entity type for Entity Framework Core queries.
 */
namespace SeldeZo.Database.Configurations.M1Patient
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    using SeldeZo.Database.Entities.M1Patient;

    public class ViewAnatomicPathologyPendingRequisitionConfiguration : IEntityTypeConfiguration<ViewAnatomicPathologyPendingRequisition>
    {
        public void Configure(EntityTypeBuilder<ViewAnatomicPathologyPendingRequisition> builder)
        {
            // Without a key, these rows are never tracked and cannot be saved.
            builder.ToView(nameof(ViewAnatomicPathologyPendingRequisition), "M1PATIENT").HasNoKey();
        }
    }
}
