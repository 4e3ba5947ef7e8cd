/*
 * Maps PersonOrganicUnitLink onto the ViewPersonOrganicUnitLink view in M1ORGANIZATION rather than
 * onto a table.
 */
using SeldeZo.Database.Entities.M1Organization;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    public class PersonOrganicUnitLinkConfiguration
    : IEntityTypeConfiguration<PersonOrganicUnitLink>
    {
        public void Configure(EntityTypeBuilder<PersonOrganicUnitLink> builder)
        {
            builder.ToView("ViewPersonOrganicUnitLink", "M1ORGANIZATION");

            // The person and organic unit pair is the key, so each pair must be unique in the view
            // for tracked queries to keep rows apart.
            builder.HasKey(c => new { c.PersonId, c.OrganicUnitId });
        }
    }
}
