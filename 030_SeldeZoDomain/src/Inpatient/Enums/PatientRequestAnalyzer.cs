/*
 * Short-backed request kinds that repeat PatientRequestCode 1 to 16 by name and number, plus
 * NotFound for no match.
 */
namespace SeldeZo.Domain.Inpatient.Enums
{
    public enum PatientRequestAnalyzer : short
    {
        /// <summary>
        /// Zero is also default(PatientRequestAnalyzer), so an unset value reads as NotFound.
        /// </summary>
        NotFound = 0,
        WantsToDrink = 1,
        WantsToEat = 2,
        IsInPain = 3,
        WantsBathroom = 4,
        WantsToTurnOnOffTV = 5,
        WantsToTurnLightsOnOff = 6,
        WantsToWashTeeth = 7,
        WantsToWashHimself = 8,
        WantsGlasses = 9,
        WantsPhone = 10,
        WantsComputer = 11,
        WantsBook = 12,
        WantsToSit = 13,
        WantsToGetUp = 14,
        WantsToLieDown = 15,
        WantsToWalk = 16
    }
}
