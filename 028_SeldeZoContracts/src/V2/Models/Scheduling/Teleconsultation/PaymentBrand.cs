/*
 * Payment brands stored as short with explicit values 1 and 3. The values 0 and 2 have no member.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum PaymentBrand : short
{
    MBWAY = 1,
    SIBSeCommerce = 3
}
