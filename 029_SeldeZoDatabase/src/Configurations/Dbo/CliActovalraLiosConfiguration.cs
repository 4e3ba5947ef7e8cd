/*
 * Maps the CliActovalraLios entity to the CLI_ACTOS_CLINICOS table for Entity Framework Core. It
 * hides soft-deleted rows from queries and links each row to its result-group definitions.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
	public class CliActovalraLiosConfiguration : IEntityTypeConfiguration<CliActovalraLios>
	{
		public void Configure(EntityTypeBuilder<CliActovalraLios> builder)
		{
			builder.ToTable("CLI_ACTOS_CLINICOS");

			#region chavedaTabela
			builder.HasKey(e => e.Pk);
			#endregion

			#region map Fileds
			// The property is named SysDeleted but the column is Sys_deleted, so the name must be
			// set here; by default EF Core would expect a column called SysDeleted.
			builder
					.Property(x => x.SysDeleted)
					.HasColumnName("Sys_deleted");
			#endregion

			#region query filters
			// Every query on this entity gets an automatic NOT Sys_deleted condition, unless the
			// query calls IgnoreQueryFilters().
			builder
					.HasQueryFilter(e => !e.SysDeleted);
			#endregion

			#region relations

			// From StdActoClinico to GrpResultadoActoClinico - One - Many
			builder.HasMany(x => x.CliDefinicoesGruposResultadosActovalraLios)
					.WithOne()
					.HasForeignKey(x => x.Pk_acto_clinico);

			#endregion
		}
	}
}
