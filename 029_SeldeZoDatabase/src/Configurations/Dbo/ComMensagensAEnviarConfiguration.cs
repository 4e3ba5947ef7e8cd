/*
 * Maps ComMensagensAEnviar onto COM_MENSAGENS_A_ENVIAR keyed by Pk, with no query filter and no
 * relationships.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class ComMensagensAEnviarConfiguration : IEntityTypeConfiguration<ComMensagensAEnviar>
    {
        public void Configure(EntityTypeBuilder<ComMensagensAEnviar> builder)
        {
            builder.ToTable("COM_MENSAGENS_A_ENVIAR");
            builder.HasKey(e => e.Pk);

            // Pins the column to the all-lowercase name pk_organizacao rather than the property's
            // own casing, Pk_Organizacao.
            builder.Property(x => x.Pk_Organizacao)
                .HasColumnName("pk_organizacao");
        }
    }
}
