/*
 * Stages a new user notification row on the shared context with a freshly generated key; the row
 * is written only when the context saves.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using System;

namespace SeldeZo.Database.Repositories.Scheduling.WaitingRoom
{
    public class UsersNotificationsRepository : RepositoryBase, IUsersNotificationsRepository
    {
        public UsersNotificationsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(Guid? userPk, DateTime taskDate, byte tipoNotificacao, string mensagem, Guid? pkCorreio, Guid? pkTarefa, byte? pkPrioridade)
        {
            // Each call creates a new Guid key, so calling twice with the same arguments queues
            // two separate notifications.
            dbContext.OrgNotificacoesUtilizadores.Add(new OrgNotificacoesUtilizadores()
            {
                Pk = Guid.NewGuid(),
                PkUtilizador = userPk,
                Hora = taskDate,
                TipoNotificacao = tipoNotificacao,
                Mensagem = mensagem,
                PkCorreio = pkCorreio,
                PkTarefa = pkTarefa,
                PkPrioridade = pkPrioridade
            });
        }
    }
}
