/*
 * Maps UserUserProfileLink onto the ViewUserUserProfileLink view in M1ORGANIZATION.
 */
using SeldeZo.Database.Entities.M1Organization;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    public class UserUserProfileLinkConfiguration
    : IEntityTypeConfiguration<UserUserProfileLink>
    {
        public void Configure(EntityTypeBuilder<UserUserProfileLink> builder)
        {
            builder.ToView("ViewUserUserProfileLink", "M1ORGANIZATION");

            // Rows are identified by user plus OrderSequence. Each sequence number must therefore
            // occur once per user for tracking to keep rows apart.
            builder.HasKey(c => new { c.UserId, c.OrderSequence });
        }
    }
}
