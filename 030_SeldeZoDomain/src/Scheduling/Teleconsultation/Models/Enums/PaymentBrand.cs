/*
 * Two payment brands as short values 0 and 1, in order.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum PaymentBrand : short
    {
        MBWAY,
        SIBSeCommerce
    }
}
