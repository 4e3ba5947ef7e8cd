namespace SeldeZo.CrossCutting.Settings.Settings
{
    /// <summary>
    /// Chooses the survey provider. DALTENO takes the value 1 implicitly.
    /// </summary>
    public enum SurveyProvider
    {
        NO_PROVIDER = 0,
        DALTENO
    }
}
