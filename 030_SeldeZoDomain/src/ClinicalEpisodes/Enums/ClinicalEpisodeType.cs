/*
 * Lists the kinds of clinical episode, each with a fixed int code from 1 to 8, so zero matches no
 * named member.
 */
namespace SeldeZo.Domain.ClinicalEpisodes.Enums
{
    /// <summary>
    /// Episode type data model
    /// </summary>
    public enum ClinicalEpisodeType : int
    {
        Surgery = 1,

        Emergency = 2,

        Ambulatory = 3,

        Inpatient = 4,

        Pathology = 5,

        Claims = 6,

        Physiotherapy = 7,

        DayHospital = 8
    }
}
