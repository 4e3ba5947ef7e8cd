/*
 * Adds one user notification. The last three arguments are optional and default to null.
 */
using System;

namespace SeldeZo.Domain.Scheduling.WaitingRoom.Repositories
{
    public interface IUsersNotificationsRepository
    {
        void Add(Guid? userPk, DateTime taskDate, byte tipoNotificacao, string mensagem, Guid? pkCorreio = null, Guid? pkTarefa = null, byte? pkPrioridade = null);
    }
}
