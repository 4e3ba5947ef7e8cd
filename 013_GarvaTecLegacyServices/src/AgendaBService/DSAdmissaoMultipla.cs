namespace GarvaTec.LegacyServices.AgendaBService {
    /// <summary>
    /// Typed DataSet of the automatic (multiple) admission schedules, in its plainest working form; the
    /// designer part beside it adds nothing.
    /// </summary>
    public partial class DSAdmissaoMultipla : System.Data.DataSet
    {
    }
}
