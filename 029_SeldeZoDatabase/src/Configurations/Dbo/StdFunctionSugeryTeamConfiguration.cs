/*
 * Maps the operating-room FunctionSugeryTeam model onto ViewSTD_FUNCOES_EQUIPA_CIRURGICA with Id
 * as key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.OperatingRoom.Models;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class StdFunctionSugeryTeamConfiguration : IEntityTypeConfiguration<FunctionSugeryTeam>
    {
        public void Configure(EntityTypeBuilder<FunctionSugeryTeam> builder)
        {
            builder.ToTable("ViewSTD_FUNCOES_EQUIPA_CIRURGICA");
            builder.HasKey(x => x.Id);
            // Id and Name take the Pk and Nome columns; no query filter is configured.
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.Name).HasColumnName("Nome");
        }
    }
}
