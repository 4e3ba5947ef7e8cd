/*
 * Fixed Guid identifiers for three kinds of staff, held in static readonly fields so callers can
 * compare against them.
 */
using System;

namespace SeldeZo.Domain.Inpatient.Enums
{
    public static class PersonType
    {
        public static readonly Guid Doctor = new Guid("DBE2D2D5-6668-4971-8D27-D9156D0B9B91");
        public static readonly Guid Nurse = new Guid("6F4F43D7-7059-4E07-8809-0109AA6BE745");
        public static readonly Guid MedicalAssistant = new Guid("D450A346-8FC5-4482-9ED7-E137CD5E63A7");
    }
}
