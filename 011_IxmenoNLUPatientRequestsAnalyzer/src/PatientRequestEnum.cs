/*
 * Requests the analyzer can report. An intent is kept only when its name parses to one of these
 * member names, so renaming a member changes which intents are recognized.
 */
namespace Ixmeno.NLU.PatientRequestsAnalyzer
{
    public enum PatientRequestEnum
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
        WantsToWalk = 16
    }
}
