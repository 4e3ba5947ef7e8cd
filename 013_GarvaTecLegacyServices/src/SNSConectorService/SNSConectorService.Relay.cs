// Members of the SNSConectorService types that the relay sets and no piece declares.
namespace GarvaTec.LegacyServices.SNSConectorService
{
    /// <summary>A state an electronic exam result reached, with its date.</summary>
    public partial class ElectronicExamResultStateAction {
        private System.DateTime dateField;
        public System.DateTime Date { get { return this.dateField; } set { this.dateField = value; } }
        private ResultIntegrationState stateField;
        public ResultIntegrationState State { get { return this.stateField; } set { this.stateField = value; } }
        private int pkElectronicExamRequestImportDetailField;
        public int PkElectronicExamRequestImportDetail { get { return this.pkElectronicExamRequestImportDetailField; } set { this.pkElectronicExamRequestImportDetailField = value; } }
    }
}
