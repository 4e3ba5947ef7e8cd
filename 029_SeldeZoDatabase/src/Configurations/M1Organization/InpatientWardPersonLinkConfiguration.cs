/*
 * Maps InpatientWardPerson onto the InpatientWardPersonLink table in M1ORGANIZATION. Each row
 * assigns a person (PkPerson) to an inpatient area (PkInpatientArea) with a language id.
 */
using SeldeZo.Domain.Inpatient.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    public class InpatientWardPersonLinkConfiguration
    : IEntityTypeConfiguration<InpatientWardPerson>
    {
        public void Configure(EntityTypeBuilder<InpatientWardPerson> builder)
        {
            builder.ToTable("InpatientWardPersonLink", "M1ORGANIZATION");
            builder.HasKey(x => x.Id);
            // Links flagged in M1SysDeleted are excluded from all queries on this entity.
            builder.HasQueryFilter(x => !x.IsDeleted);
            
            // Every property maps to a Pk-prefixed column except IsDeleted, which maps to
            // M1SysDeleted.
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.InpatientAreaId).HasColumnName("PkInpatientArea");
            builder.Property(x => x.LanguageId).HasColumnName("PkLanguage");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
            builder.Property(x => x.PersonId).HasColumnName("PkPerson");
        }
    }
}
