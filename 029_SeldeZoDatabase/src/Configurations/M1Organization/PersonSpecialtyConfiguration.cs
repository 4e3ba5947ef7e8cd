/*
 * Maps PersonSpecialty onto the ViewPersonSpecialty view in M1ORGANIZATION.
 */
using SeldeZo.Database.Entities.M1Organization;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    public class PersonSpecialtyConfiguration
    : IEntityTypeConfiguration<PersonSpecialty>
    {
        public void Configure(EntityTypeBuilder<PersonSpecialty> builder)
        {
            builder.ToView("ViewPersonSpecialty", "M1ORGANIZATION");

            // The key is person plus IsMainSpecialty. Tracked queries can therefore tell apart at
            // most one main and one non-main row per person.
            builder.HasKey(c => new { c.PersonId, c.IsMainSpecialty });
        }
    }
}
