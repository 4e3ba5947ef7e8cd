/*
 * Maps patient surgeries to their table with column renames and a soft-delete filter. No
 * relationships are configured here. Clinical procedures refer to a surgery through its Pk, as set
 * up in PatientClinicalProcedureConfiguration.
 */
using SeldeZo.Domain.OperatingRoom.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{

    public class PatientSurgeryConfiguration : IEntityTypeConfiguration<PatientSurgery>
    {
        public void Configure(EntityTypeBuilder<PatientSurgery> builder)
        {
            builder.ToTable("CLI_CIRURGIAS_UTENTE");

            builder.HasKey(x => x.Pk);

            builder.Property(x => x.PatientPk).HasColumnName("Pk_utente");
            builder.Property(x => x.Date).HasColumnName("Data");
            builder.Property(x => x.OperationRoomPk).HasColumnName("Pk_bloco_operatorio");
            builder.Property(x => x.AnesthesiaTypePk).HasColumnName("Pk_tipo_anestesia");
            builder.Property(x => x.Number).HasColumnName("Numero_cirurgia");
            // The episode is stored twice: SurgeryEpisodePk uses Pk_episodio_cirurgico, and
            // SurgeryEpisodeId uses the separate Pk_episodio_cirurgico_int column. A change to one
            // is not copied to the other.
            builder.Property(x => x.SurgeryEpisodePk).HasColumnName("Pk_episodio_cirurgico");
            builder.Property(x => x.SurgeryEpisodeId).HasColumnName("Pk_episodio_cirurgico_int");
            builder.Property(e => e.IsDeleted).HasColumnName("Sys_deleted");
            builder.Property(x => x.SurgeryMicrobialContaminationClassificationId).HasColumnName("Pk_risco_contaminacao_cirurgia");
            
            // Surgeries with Sys_deleted set are left out of queries. Includes from other entities
            // that load PatientSurgery also apply this filter.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
