namespace GarvaTec.LegacyServices.AgendaBService {
    partial class DSAdmissaoMultipla
    {
    }
}
