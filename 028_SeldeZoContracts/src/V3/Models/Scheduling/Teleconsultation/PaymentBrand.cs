/*
 * Payment brands stored as short with explicit values 1 and 3.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum PaymentBrand : short
    {
        MBWAY = 1,
        SIBSeCommerce = 3
    }
}
