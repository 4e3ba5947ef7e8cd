/*
 * Codes 1 to 16 match the same-named PatientRequestAnalyzer values, so a numeric cast between the
 * two enums keeps the meaning.
 */
namespace SeldeZo.Domain.Inpatient.Enums
{
    public enum PatientRequestCode : short
  {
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
    WantsToWalk = 16,

    /// <summary>
    /// Codes from 1000 up have no counterpart in PatientRequestAnalyzer.
    /// </summary>
    CallMode = 1000,
    WrittenRequest = 1001,
    UrgentRequest = 1002
  }
}
