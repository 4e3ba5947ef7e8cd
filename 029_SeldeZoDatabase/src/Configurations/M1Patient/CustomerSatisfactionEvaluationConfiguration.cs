/*
 * Maps CustomerSatisfactionEvaluation to M1PATIENT.CustomerSatisfactionEvaluation, hiding
 * soft-deleted rows and renaming each property to its column; every evaluation points at an
 * inpatient episode, a patient, a topic and a topic item.
 */
using SeldeZo.Domain.Inpatient.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class CustomerSatisfactionEvaluationConfiguration : IEntityTypeConfiguration<CustomerSatisfactionEvaluation>
    {
        public void Configure(EntityTypeBuilder<CustomerSatisfactionEvaluation> builder)
        {
            builder.ToTable("CustomerSatisfactionEvaluation", "M1PATIENT");
            builder.HasKey(x => x.Id);

            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            // ValueGeneratedOnAdd makes EF leave CreationDate out of the insert when it still
            // holds the default value, so the database can supply M1SysInsertDate.
            builder.Property(x => x.CreationDate).HasColumnName("M1SysInsertDate").ValueGeneratedOnAdd();

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");

            builder.Property(x => x.PkInternmentEpisode)
               .HasColumnName("PkInpatientEpisode");

            builder.Property(x => x.PatientId)
                .HasColumnName("PkPatient");

            // SubCategoryId and CategoryId map to the topic item column and the topic column
            // respectively.
            builder.Property(x => x.SubCategoryId)
                .HasColumnName("PkCustomerSatisfactionTopicItem");

            builder.Property(x => x.CategoryId)
                .HasColumnName("PkCustomerSatisfactionTopic");
        }
    }
}
