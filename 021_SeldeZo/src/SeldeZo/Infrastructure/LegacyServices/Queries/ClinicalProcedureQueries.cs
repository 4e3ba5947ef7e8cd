namespace SeldeZo.Infrastructure.LegacyServices.Queries
{
    /// <summary>
    /// SQL of the legacy database that the legacy service callers share.
    /// </summary>
    public static class ClinicalProcedureQueries
    {
        /// <summary>
        /// Clinical procedures by their legacy integer ids (@ids), as Pk, Id, Name and Code in that order.
        /// </summary>
        public const string SelectClinicalProceduresByLegacyIds =
            "SELECT Pk, M1SysClKey as Id, Nome as Name, Codigo as Code FROM CLI_ACTOS_CLINICOS WHERE M1SysClKey in @ids";
    }
}
