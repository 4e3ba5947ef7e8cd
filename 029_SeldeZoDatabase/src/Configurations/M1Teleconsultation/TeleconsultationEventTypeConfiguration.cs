/*
 * Maps the EventType lookup table in the M1TELECONSULTATION schema. Its entity already uses the
 * column names as property names, so only the key and the soft-delete filter need to be set.
 */
using SeldeZo.Database.Entities.M1Teleconsultation;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationEventTypeConfiguration : IEntityTypeConfiguration<TeleconsultationEventType>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationEventType> builder)
        {
            //Table name//
            builder.ToTable("EventType", "M1TELECONSULTATION");
            //Primary Key//
            builder.HasKey(x => x.Pk);
            builder.HasQueryFilter(x => !x.M1SysDeleted);
        }
    }
}
