/*
 * Maps the patient clinical procedure entity onto its legacy table. It renames each listed
 * property to its table column, hides soft-deleted rows, and links each procedure to an optional
 * surgery record through the surgery's primary key. Properties not listed here keep the column
 * names EF Core derives by convention.
 */
using SeldeZo.Domain.ClinicalEpisodes.Models;
using SeldeZo.Domain.OperatingRoom.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class PatientClinicalProcedureConfiguration : IEntityTypeConfiguration<PatientClinicalProcedure>
    {
        public void Configure(EntityTypeBuilder<PatientClinicalProcedure> builder)
        {
            // The table and column names must match the existing schema exactly, because EF Core
            // only checks them when a query runs.
            builder.ToTable("CLI_ACTOS_CLINICOS_UTENTES");
            builder.HasKey(e => e.Pk);

            // Specific Column Names
            builder.Property(e => e.PatientPk).HasColumnName("Pk_utente");
            builder.Property(e => e.Date).HasColumnName("Data");
            builder.Property(e => e.ExecutionDate).HasColumnName("Data_execucao");
            builder.Property(e => e.CompletionDate).HasColumnName("Data_realizacao");
            builder.Property(e => e.PatientSurgeryPk).HasColumnName("Pk_cirurgia");
            builder.Property(e => e.UpdateDate).HasColumnName("Data_ultima_actualizacao");
            builder.Property(e => e.IsDeleted).HasColumnName("Sys_deleted");
            // Id is separate from the primary key Pk and is stored in the M1SysClKey column.
            builder.Property(e => e.Id).HasColumnName("M1SysClKey");
            builder.Property(e => e.ClinicalProcedureStateId).HasColumnName("Pk_estado_acto_clinico");
            builder.Property(e => e.ResultsText).HasColumnName("Resultados");
            builder.Property(e => e.PkRequisition).HasColumnName("Pk_requisicao");
            builder.Property(x => x.PkClinicalProcedure).HasColumnName("Pk_acto_clinico");

            // An alternate key makes Id unique and required, and lets other entities use it as a
            // principal key.
            builder.HasAlternateKey(e => e.Id);

            // Every query on this entity adds a filter for rows where Sys_deleted is false, unless
            // the query calls IgnoreQueryFilters.
            builder.HasQueryFilter(e => !e.IsDeleted);

            // WithMany() has no argument, so PatientSurgery has no collection of procedures.
            // PatientSurgeryPk matches the surgery's Pk, which is the primary key set up in
            // PatientSurgeryConfiguration.
            builder.HasOne(x => x.PatientSurgery)
                .WithMany()
                .HasPrincipalKey(x => x.Pk)
                .HasForeignKey(x => x.PatientSurgeryPk);

        }
    }

}
