/*
 * Identifiers of the external systems the application connects to, stored as short with explicit
 * values. The numbering has gaps, since no member uses 16, 21 or 22. Never derive a value from a
 * member's position.
 */
namespace SeldeZo.Domain.Shared.Models.Enums
{
    public enum ExternalConector : short
    {
        CylaViaxHIS = 1,
        IPCentrex = 2,
        ACC = 3,
        SIS = 4,
        RIS_ = 5,
        ERP = 6,
        Urgencia = 7,
        Teleconsulta = 8,
        SylaviaMigracaoClisa = 9,
        ESP = 10,
        PortalAgendamento = 11,
        SylaviaPortalCliente = 12,
        Fidelidade = 13,
        AdvanceCare = 14,
        Multicare = 15,
        Pharmatrac = 17,
        MPI = 18,
        DaltenoMAM = 19,
        GlueIT = 20,
        Dalteno = 23,
        ADSE = 24,
        EDI = 25,
        Saphety = 26,
        Unilabs = 27,
        Docbase = 28,
        LusitaniaSinistros = 29,
        Dotlogic = 30,
        DigitalSign = 31,
        IMP = 32
    }
}
