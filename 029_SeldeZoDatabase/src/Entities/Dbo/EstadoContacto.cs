/*
 * Contact states stored as a byte, numbered from 0 in declaration order.
 */
namespace SeldeZo.Database.Entities.Dbo
{
    public enum EstadoContacto : byte
    {
        Agendado,
        Realizado,
        Faltou
    }
}
