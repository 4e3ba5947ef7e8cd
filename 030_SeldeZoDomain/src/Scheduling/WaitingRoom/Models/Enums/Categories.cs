namespace SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums
{
    /// <summary>
    /// Category of a user notification (ORG_NOTIFICACOES_UTILIZADORES.Tipo_notificacao).
    /// </summary>
    public enum Categories : byte
    {
        AtendimentoNaoPresencial = 1
    }
}
