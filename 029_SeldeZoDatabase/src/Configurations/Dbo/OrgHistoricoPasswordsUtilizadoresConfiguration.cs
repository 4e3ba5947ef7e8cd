/*
 * Maps OrgHistoricoPasswordsUtilizadores to ORG_HISTORICO_PASSWORDS_UTILIZADORES, keyed on Pk, and
 * ties each row to one user through Pk_utilizador.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgHistoricoPasswordsUtilizadoresConfiguration : IEntityTypeConfiguration<OrgHistoricoPasswordsUtilizadores>
    {
        public void Configure(EntityTypeBuilder<OrgHistoricoPasswordsUtilizadores> builder)
        {
            builder.ToTable("ORG_HISTORICO_PASSWORDS_UTILIZADORES");
            builder.HasKey(x => x.Pk);
            // Only this side has a navigation, so OrgUtilizadores holds no collection of its
            // password history.
            builder.HasOne(x => x.OrgUtilizadores).WithMany().HasForeignKey(x => x.Pk_utilizador).HasPrincipalKey(x => x.Pk);
        }
    }
}
