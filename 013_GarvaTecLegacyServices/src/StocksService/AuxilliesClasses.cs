namespace GarvaTec.LegacyServices.StocksService
{

  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class NursingPrescriptionProductDTO {
    
    private int pkField;
    
    private bool m1SysDeletedField;
    
    private int pkProductField;
    
    private string dosageField;
    
    private System.Guid pkNursingPrescriptionField;
    
    private System.Nullable<int> pkDosageUnitField;
    
    private System.Nullable<short> volumeField;
    
    private string productNameField;
    
    public int Pk {
      get {
        return this.pkField;
      }
      set {
        this.pkField = value;
      }
    }
    
    public bool M1SysDeleted {
      get {
        return this.m1SysDeletedField;
      }
      set {
        this.m1SysDeletedField = value;
      }
    }
    
    public int PkProduct {
      get {
        return this.pkProductField;
      }
      set {
        this.pkProductField = value;
      }
    }
    
    public string Dosage {
      get {
        return this.dosageField;
      }
      set {
        this.dosageField = value;
      }
    }
    
    public System.Guid PkNursingPrescription {
      get {
        return this.pkNursingPrescriptionField;
      }
      set {
        this.pkNursingPrescriptionField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> PkDosageUnit {
      get {
        return this.pkDosageUnitField;
      }
      set {
        this.pkDosageUnitField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<short> Volume {
      get {
        return this.volumeField;
      }
      set {
        this.volumeField = value;
      }
    }
    
    public string ProductName {
      get {
        return this.productNameField;
      }
      set {
        this.productNameField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class OncologyProtocolTreatmentDrugGroupDTO {
    
    private int pkField;
    
    private bool m1SysDeletedField;
    
    private string codeField;
    
    private string descriptionField;
    
    private int pkOncologyProtocolField;
    
    private short protocolDayField;
    
    public int Pk {
      get {
        return this.pkField;
      }
      set {
        this.pkField = value;
      }
    }
    
    public bool M1SysDeleted {
      get {
        return this.m1SysDeletedField;
      }
      set {
        this.m1SysDeletedField = value;
      }
    }
    
    public string Code {
      get {
        return this.codeField;
      }
      set {
        this.codeField = value;
      }
    }
    
    public string Description {
      get {
        return this.descriptionField;
      }
      set {
        this.descriptionField = value;
      }
    }
    
    public int PkOncologyProtocol {
      get {
        return this.pkOncologyProtocolField;
      }
      set {
        this.pkOncologyProtocolField = value;
      }
    }
    
    public short ProtocolDay {
      get {
        return this.protocolDayField;
      }
      set {
        this.protocolDayField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class PatientDrugProductValidationDTO {
    
    private int pkField;
    
    private bool m1SysDeletedField;
    
    private System.DateTime m1SysInsertDateField;
    
    private long m1SysInsertUserField;
    
    private System.Nullable<int> pkOncologyProtocolField;
    
    private System.Nullable<int> pkOncologyProtocolTreatmentDrugGroupField;
    
    private System.Nullable<int> pkNursingPrescriptionProductField;
    
    private double quantityField;
    
    private int pkProductField;
    
    private System.Nullable<int> pkPatientProductField;
    
    private OncologyProtocolTreatmentDrugGroupDTO groupField;
    
    private NursingPrescriptionProductDTO nursingPrescriptionProductField;
    
    private ConsumoUtente patientProductField;
    
    private ProdutoDTO productField;
    
    private Armazem storageUnitField;
    
    private Lote batchField;
    
    private System.Nullable<double> storageUnitQuantityField;
    
    private System.Guid pkPatientField;
    
    private string patientNameField;
    
    private System.Nullable<System.Guid> pkOncologyEpisodeField;
    
    public int Pk {
      get {
        return this.pkField;
      }
      set {
        this.pkField = value;
      }
    }
    
    public bool M1SysDeleted {
      get {
        return this.m1SysDeletedField;
      }
      set {
        this.m1SysDeletedField = value;
      }
    }
    
    public System.DateTime M1SysInsertDate {
      get {
        return this.m1SysInsertDateField;
      }
      set {
        this.m1SysInsertDateField = value;
      }
    }
    
    public long M1SysInsertUser {
      get {
        return this.m1SysInsertUserField;
      }
      set {
        this.m1SysInsertUserField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> PkOncologyProtocol {
      get {
        return this.pkOncologyProtocolField;
      }
      set {
        this.pkOncologyProtocolField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> PkOncologyProtocolTreatmentDrugGroup {
      get {
        return this.pkOncologyProtocolTreatmentDrugGroupField;
      }
      set {
        this.pkOncologyProtocolTreatmentDrugGroupField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> PkNursingPrescriptionProduct {
      get {
        return this.pkNursingPrescriptionProductField;
      }
      set {
        this.pkNursingPrescriptionProductField = value;
      }
    }
    
    public double Quantity {
      get {
        return this.quantityField;
      }
      set {
        this.quantityField = value;
      }
    }
    
    public int PkProduct {
      get {
        return this.pkProductField;
      }
      set {
        this.pkProductField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> PkPatientProduct {
      get {
        return this.pkPatientProductField;
      }
      set {
        this.pkPatientProductField = value;
      }
    }
    
    public OncologyProtocolTreatmentDrugGroupDTO Group {
      get {
        return this.groupField;
      }
      set {
        this.groupField = value;
      }
    }
    
    public NursingPrescriptionProductDTO NursingPrescriptionProduct {
      get {
        return this.nursingPrescriptionProductField;
      }
      set {
        this.nursingPrescriptionProductField = value;
      }
    }
    
    public ConsumoUtente PatientProduct {
      get {
        return this.patientProductField;
      }
      set {
        this.patientProductField = value;
      }
    }
    
    public ProdutoDTO Product {
      get {
        return this.productField;
      }
      set {
        this.productField = value;
      }
    }
    
    public Armazem StorageUnit {
      get {
        return this.storageUnitField;
      }
      set {
        this.storageUnitField = value;
      }
    }
    
    public Lote Batch {
      get {
        return this.batchField;
      }
      set {
        this.batchField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<double> StorageUnitQuantity {
      get {
        return this.storageUnitQuantityField;
      }
      set {
        this.storageUnitQuantityField = value;
      }
    }
    
    public System.Guid PkPatient {
      get {
        return this.pkPatientField;
      }
      set {
        this.pkPatientField = value;
      }
    }
    
    public string PatientName {
      get {
        return this.patientNameField;
      }
      set {
        this.patientNameField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.Guid> PkOncologyEpisode {
      get {
        return this.pkOncologyEpisodeField;
      }
      set {
        this.pkOncologyEpisodeField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class Lote {
    
    private System.Guid pkField;
    
    private string codigoField;
    
    private System.Guid pkProdutoField;
    
    private decimal quantidadeStockField;
    
    private System.DateTime dataValidadeField;
    
    public System.Guid Pk {
      get {
        return this.pkField;
      }
      set {
        this.pkField = value;
      }
    }
    
    public string Codigo {
      get {
        return this.codigoField;
      }
      set {
        this.codigoField = value;
      }
    }
    
    public System.Guid PkProduto {
      get {
        return this.pkProdutoField;
      }
      set {
        this.pkProdutoField = value;
      }
    }
    
    public decimal QuantidadeStock {
      get {
        return this.quantidadeStockField;
      }
      set {
        this.quantidadeStockField = value;
      }
    }
    
    public System.DateTime DataValidade {
      get {
        return this.dataValidadeField;
      }
      set {
        this.dataValidadeField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class PatientAuthorizationHistory {
    
    private string patientField;
    
    private System.Nullable<System.DateTime> prescriptionDateField;
    
    private int idAuthorizationField;
    
    private string productField;
    
    private string prescriptionPersonField;
    
    private string decisionPersonField;
    
    private string justifyField;
    
    private string decisionField;
    
    private System.Guid pkPatientField;
    
    private System.Guid pkInpatientField;
    
    public string Patient {
      get {
        return this.patientField;
      }
      set {
        this.patientField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> PrescriptionDate {
      get {
        return this.prescriptionDateField;
      }
      set {
        this.prescriptionDateField = value;
      }
    }
    
    public int IdAuthorization {
      get {
        return this.idAuthorizationField;
      }
      set {
        this.idAuthorizationField = value;
      }
    }
    
    public string Product {
      get {
        return this.productField;
      }
      set {
        this.productField = value;
      }
    }
    
    public string PrescriptionPerson {
      get {
        return this.prescriptionPersonField;
      }
      set {
        this.prescriptionPersonField = value;
      }
    }
    
    public string DecisionPerson {
      get {
        return this.decisionPersonField;
      }
      set {
        this.decisionPersonField = value;
      }
    }
    
    public string Justify {
      get {
        return this.justifyField;
      }
      set {
        this.justifyField = value;
      }
    }
    
    public string Decision {
      get {
        return this.decisionField;
      }
      set {
        this.decisionField = value;
      }
    }
    
    public System.Guid PkPatient {
      get {
        return this.pkPatientField;
      }
      set {
        this.pkPatientField = value;
      }
    }
    
    public System.Guid PkInpatient {
      get {
        return this.pkInpatientField;
      }
      set {
        this.pkInpatientField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class PrescriptionToAuthorize {
    
    private int pkNursingPrescriptionProductAuthorizationField;
    
    private string productPrescriptionField;
    
    private string prescriptorField;
    
    private int consuptionsAlreadyDoneField;
    
    private System.Nullable<int> pkCustomFormField;
    
    private string inpatientLocationField;
    
    public int PkNursingPrescriptionProductAuthorization {
      get {
        return this.pkNursingPrescriptionProductAuthorizationField;
      }
      set {
        this.pkNursingPrescriptionProductAuthorizationField = value;
      }
    }
    
    public string ProductPrescription {
      get {
        return this.productPrescriptionField;
      }
      set {
        this.productPrescriptionField = value;
      }
    }
    
    public string Prescriptor {
      get {
        return this.prescriptorField;
      }
      set {
        this.prescriptorField = value;
      }
    }
    
    public int ConsuptionsAlreadyDone {
      get {
        return this.consuptionsAlreadyDoneField;
      }
      set {
        this.consuptionsAlreadyDoneField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> PkCustomForm {
      get {
        return this.pkCustomFormField;
      }
      set {
        this.pkCustomFormField = value;
      }
    }
    
    public string InpatientLocation {
      get {
        return this.inpatientLocationField;
      }
      set {
        this.inpatientLocationField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class PatientWithPrescriptionToAuthorization {
    
    private System.Guid pkField;
    
    private string nameField;
    
    private System.Nullable<System.DateTime> birthDateField;
    
    private long npField;
    
    private System.Nullable<System.Guid> pkInpatientField;
    
    private System.DateTime minDatePrescriptionField;
    
    public System.Guid Pk {
      get {
        return this.pkField;
      }
      set {
        this.pkField = value;
      }
    }
    
    public string Name {
      get {
        return this.nameField;
      }
      set {
        this.nameField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> BirthDate {
      get {
        return this.birthDateField;
      }
      set {
        this.birthDateField = value;
      }
    }
    
    public long Np {
      get {
        return this.npField;
      }
      set {
        this.npField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.Guid> PkInpatient {
      get {
        return this.pkInpatientField;
      }
      set {
        this.pkInpatientField = value;
      }
    }
    
    public System.DateTime MinDatePrescription {
      get {
        return this.minDatePrescriptionField;
      }
      set {
        this.minDatePrescriptionField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class ConfiguracaoStocksAtributos {
    
    private bool seriePorArmazemField;
    
    private int numCasasDecimaisTotaisField;
    
    private int numCasasDecimaisUnitariosField;
    
    private int numCasasDecimaisQuantidadesField;
    
    private bool devolucaoCriaMovimentosField;
    
    private bool permiteConsumosSemInventarioField;
    
    private bool permiteConsumosSemIndicarLoteField;
    
    private bool permiteConsumosSemStockField;
    
    public bool SeriePorArmazem {
      get {
        return this.seriePorArmazemField;
      }
      set {
        this.seriePorArmazemField = value;
      }
    }
    
    public int NumCasasDecimaisTotais {
      get {
        return this.numCasasDecimaisTotaisField;
      }
      set {
        this.numCasasDecimaisTotaisField = value;
      }
    }
    
    public int NumCasasDecimaisUnitarios {
      get {
        return this.numCasasDecimaisUnitariosField;
      }
      set {
        this.numCasasDecimaisUnitariosField = value;
      }
    }
    
    public int NumCasasDecimaisQuantidades {
      get {
        return this.numCasasDecimaisQuantidadesField;
      }
      set {
        this.numCasasDecimaisQuantidadesField = value;
      }
    }
    
    public bool DevolucaoCriaMovimentos {
      get {
        return this.devolucaoCriaMovimentosField;
      }
      set {
        this.devolucaoCriaMovimentosField = value;
      }
    }
    
    public bool PermiteConsumosSemInventario {
      get {
        return this.permiteConsumosSemInventarioField;
      }
      set {
        this.permiteConsumosSemInventarioField = value;
      }
    }
    
    public bool PermiteConsumosSemIndicarLote {
      get {
        return this.permiteConsumosSemIndicarLoteField;
      }
      set {
        this.permiteConsumosSemIndicarLoteField = value;
      }
    }
    
    public bool PermiteConsumosSemStock {
      get {
        return this.permiteConsumosSemStockField;
      }
      set {
        this.permiteConsumosSemStockField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class DefinitionContextInfo {
    
    private int pkOrganizationField;
    
    private System.Guid pkOrganicUnitField;
    
    private System.Guid pkPlaceField;
    
    private System.Guid pkProfileField;
    
    private System.Guid pkPersonField;
    
    private System.Guid pkProductClinicalProcedureField;
    
    private System.Guid pkScheduleOwnerField;
    
    private System.Guid pkBillingEntityField;
    
    private System.Guid pkGenericScopeField;
    
    private System.Nullable<System.Guid> organizationIdGuidField;
    
    public int PkOrganization {
      get {
        return this.pkOrganizationField;
      }
      set {
        this.pkOrganizationField = value;
      }
    }
    
    public System.Guid PkOrganicUnit {
      get {
        return this.pkOrganicUnitField;
      }
      set {
        this.pkOrganicUnitField = value;
      }
    }
    
    public System.Guid PkPlace {
      get {
        return this.pkPlaceField;
      }
      set {
        this.pkPlaceField = value;
      }
    }
    
    public System.Guid PkProfile {
      get {
        return this.pkProfileField;
      }
      set {
        this.pkProfileField = value;
      }
    }
    
    public System.Guid PkPerson {
      get {
        return this.pkPersonField;
      }
      set {
        this.pkPersonField = value;
      }
    }
    
    public System.Guid PkProductClinicalProcedure {
      get {
        return this.pkProductClinicalProcedureField;
      }
      set {
        this.pkProductClinicalProcedureField = value;
      }
    }
    
    public System.Guid PkScheduleOwner {
      get {
        return this.pkScheduleOwnerField;
      }
      set {
        this.pkScheduleOwnerField = value;
      }
    }
    
    public System.Guid PkBillingEntity {
      get {
        return this.pkBillingEntityField;
      }
      set {
        this.pkBillingEntityField = value;
      }
    }
    
    public System.Guid PkGenericScope {
      get {
        return this.pkGenericScopeField;
      }
      set {
        this.pkGenericScopeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.Guid> OrganizationIdGuid {
      get {
        return this.organizationIdGuidField;
      }
      set {
        this.organizationIdGuidField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class Consumo {
    
    private System.Guid pkUtenteField;
    
    private System.Guid pkConsumoField;
    
    private System.Guid pkProdutoField;
    
    private string nomeProdutoField;
    
    private System.Guid pkArmazemField;
    
    private Lote loteField;
    
    private decimal quantidadeField;
    
    private bool consumoDescativaField;
    
    private bool consumoSomaCativacaoField;
    
    private bool consumoCriaCativacaoField;
    
    private decimal quantidadeInicialField;
    
    private System.DateTime dataInicialField;
    
    private System.DateTime dataField;
    
    private System.Guid tipoMovimentoField;
    
    private System.Guid pkArmazemInicialField;
    
    private Lote loteInicialField;
    
    private bool facturadoField;
    
    private System.Nullable<System.Guid> pkCativacaoField;
    
    private System.Nullable<System.Guid> pkDetalheCativacaoField;
    
    private bool cativoField;
    
    private bool ignorarGravacaoField;
    
    private bool novaEmbalagemField;
    
    private bool criadoRegistoClinicoField;
    
    public System.Guid PkUtente {
      get {
        return this.pkUtenteField;
      }
      set {
        this.pkUtenteField = value;
      }
    }
    
    public System.Guid PkConsumo {
      get {
        return this.pkConsumoField;
      }
      set {
        this.pkConsumoField = value;
      }
    }
    
    public System.Guid PkProduto {
      get {
        return this.pkProdutoField;
      }
      set {
        this.pkProdutoField = value;
      }
    }
    
    public string NomeProduto {
      get {
        return this.nomeProdutoField;
      }
      set {
        this.nomeProdutoField = value;
      }
    }
    
    public System.Guid PkArmazem {
      get {
        return this.pkArmazemField;
      }
      set {
        this.pkArmazemField = value;
      }
    }
    
    public Lote Lote {
      get {
        return this.loteField;
      }
      set {
        this.loteField = value;
      }
    }
    
    public decimal Quantidade {
      get {
        return this.quantidadeField;
      }
      set {
        this.quantidadeField = value;
      }
    }
    
    public bool ConsumoDescativa {
      get {
        return this.consumoDescativaField;
      }
      set {
        this.consumoDescativaField = value;
      }
    }
    
    public bool ConsumoSomaCativacao {
      get {
        return this.consumoSomaCativacaoField;
      }
      set {
        this.consumoSomaCativacaoField = value;
      }
    }
    
    public bool ConsumoCriaCativacao {
      get {
        return this.consumoCriaCativacaoField;
      }
      set {
        this.consumoCriaCativacaoField = value;
      }
    }
    
    public decimal QuantidadeInicial {
      get {
        return this.quantidadeInicialField;
      }
      set {
        this.quantidadeInicialField = value;
      }
    }
    
    public System.DateTime DataInicial {
      get {
        return this.dataInicialField;
      }
      set {
        this.dataInicialField = value;
      }
    }
    
    public System.DateTime Data {
      get {
        return this.dataField;
      }
      set {
        this.dataField = value;
      }
    }
    
    public System.Guid TipoMovimento {
      get {
        return this.tipoMovimentoField;
      }
      set {
        this.tipoMovimentoField = value;
      }
    }
    
    public System.Guid PkArmazemInicial {
      get {
        return this.pkArmazemInicialField;
      }
      set {
        this.pkArmazemInicialField = value;
      }
    }
    
    public Lote LoteInicial {
      get {
        return this.loteInicialField;
      }
      set {
        this.loteInicialField = value;
      }
    }
    
    public bool Facturado {
      get {
        return this.facturadoField;
      }
      set {
        this.facturadoField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.Guid> PkCativacao {
      get {
        return this.pkCativacaoField;
      }
      set {
        this.pkCativacaoField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.Guid> PkDetalheCativacao {
      get {
        return this.pkDetalheCativacaoField;
      }
      set {
        this.pkDetalheCativacaoField = value;
      }
    }
    
    public bool Cativo {
      get {
        return this.cativoField;
      }
      set {
        this.cativoField = value;
      }
    }
    
    public bool IgnorarGravacao {
      get {
        return this.ignorarGravacaoField;
      }
      set {
        this.ignorarGravacaoField = value;
      }
    }
    
    public bool NovaEmbalagem {
      get {
        return this.novaEmbalagemField;
      }
      set {
        this.novaEmbalagemField = value;
      }
    }
    
    public bool CriadoRegistoClinico {
      get {
        return this.criadoRegistoClinicoField;
      }
      set {
        this.criadoRegistoClinicoField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class ValidaConsumoResultado {
    
    private ValidaConsumoResultadoEnum resultadoField;
    
    private Consumo consumoInvalidoField;
    
    public ValidaConsumoResultadoEnum Resultado {
      get {
        return this.resultadoField;
      }
      set {
        this.resultadoField = value;
      }
    }
    
    public Consumo ConsumoInvalido {
      get {
        return this.consumoInvalidoField;
      }
      set {
        this.consumoInvalidoField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class InvalidacaoPrescricao {
    
    private int pkNursingPrescriptionField;
    
    private int pkNursingPrescriptionProductField;
    
    private System.Nullable<int> pkLookUpActionTypeField;
    
    private string lookUpActionTypeField;
    
    private System.Nullable<int> pkNursingPrescriptionInvalidationMotiveField;
    
    private string nursingPrescriptionInvalidationMotiveField;
    
    private string invalidationMotiveField;
    
    private System.Guid pkMailRecipientField;
    
    private System.Nullable<System.Guid> pkMailMessageField;
    
    private string mailSubjectField;
    
    private string mailMessageField;
    
    private string prescriberMailMessageField;
    
    private string observationsField;
    
    public int PkNursingPrescription {
      get {
        return this.pkNursingPrescriptionField;
      }
      set {
        this.pkNursingPrescriptionField = value;
      }
    }
    
    public int PkNursingPrescriptionProduct {
      get {
        return this.pkNursingPrescriptionProductField;
      }
      set {
        this.pkNursingPrescriptionProductField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> PkLookUpActionType {
      get {
        return this.pkLookUpActionTypeField;
      }
      set {
        this.pkLookUpActionTypeField = value;
      }
    }
    
    public string LookUpActionType {
      get {
        return this.lookUpActionTypeField;
      }
      set {
        this.lookUpActionTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> PkNursingPrescriptionInvalidationMotive {
      get {
        return this.pkNursingPrescriptionInvalidationMotiveField;
      }
      set {
        this.pkNursingPrescriptionInvalidationMotiveField = value;
      }
    }
    
    public string NursingPrescriptionInvalidationMotive {
      get {
        return this.nursingPrescriptionInvalidationMotiveField;
      }
      set {
        this.nursingPrescriptionInvalidationMotiveField = value;
      }
    }
    
    public string InvalidationMotive {
      get {
        return this.invalidationMotiveField;
      }
      set {
        this.invalidationMotiveField = value;
      }
    }
    
    public System.Guid PkMailRecipient {
      get {
        return this.pkMailRecipientField;
      }
      set {
        this.pkMailRecipientField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.Guid> PkMailMessage {
      get {
        return this.pkMailMessageField;
      }
      set {
        this.pkMailMessageField = value;
      }
    }
    
    public string MailSubject {
      get {
        return this.mailSubjectField;
      }
      set {
        this.mailSubjectField = value;
      }
    }
    
    public string MailMessage {
      get {
        return this.mailMessageField;
      }
      set {
        this.mailMessageField = value;
      }
    }
    
    public string PrescriberMailMessage {
      get {
        return this.prescriberMailMessageField;
      }
      set {
        this.prescriberMailMessageField = value;
      }
    }
    
    public string Observations {
      get {
        return this.observationsField;
      }
      set {
        this.observationsField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class LocalizacaoInternamento {
    
    private string areaField;
    
    private string salaField;
    
    private string camaField;
    
    public string Area {
      get {
        return this.areaField;
      }
      set {
        this.areaField = value;
      }
    }
    
    public string Sala {
      get {
        return this.salaField;
      }
      set {
        this.salaField = value;
      }
    }
    
    public string Cama {
      get {
        return this.camaField;
      }
      set {
        this.camaField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class Prescricao {
    
    private System.Guid pkField;
    
    private int idField;
    
    private System.Guid pkPrescritorField;
    
    private int pkProdutoPrescricaoField;
    
    private string medicamentoField;
    
    private string posologiaField;
    
    private LocalizacaoInternamento localizacaoUtenteField;
    
    private System.Nullable<int> tipoNaoValidacaoField;
    
    private System.Nullable<int> motivoNaoValidacaoField;
    
    private string descricaoMotivoNaoValidacaoField;
    
    public System.Guid Pk {
      get {
        return this.pkField;
      }
      set {
        this.pkField = value;
      }
    }
    
    public int Id {
      get {
        return this.idField;
      }
      set {
        this.idField = value;
      }
    }
    
    public System.Guid PkPrescritor {
      get {
        return this.pkPrescritorField;
      }
      set {
        this.pkPrescritorField = value;
      }
    }
    
    public int PkProdutoPrescricao {
      get {
        return this.pkProdutoPrescricaoField;
      }
      set {
        this.pkProdutoPrescricaoField = value;
      }
    }
    
    public string Medicamento {
      get {
        return this.medicamentoField;
      }
      set {
        this.medicamentoField = value;
      }
    }
    
    public string Posologia {
      get {
        return this.posologiaField;
      }
      set {
        this.posologiaField = value;
      }
    }
    
    public LocalizacaoInternamento LocalizacaoUtente {
      get {
        return this.localizacaoUtenteField;
      }
      set {
        this.localizacaoUtenteField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> TipoNaoValidacao {
      get {
        return this.tipoNaoValidacaoField;
      }
      set {
        this.tipoNaoValidacaoField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> MotivoNaoValidacao {
      get {
        return this.motivoNaoValidacaoField;
      }
      set {
        this.motivoNaoValidacaoField = value;
      }
    }
    
    public string DescricaoMotivoNaoValidacao {
      get {
        return this.descricaoMotivoNaoValidacaoField;
      }
      set {
        this.descricaoMotivoNaoValidacaoField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.stocks-service.example/stocks/")]
  public partial class TransferenciaProdutosResult {
    
    private ValidaConsumoResultadoEnum resultField;
    
    private ProdutoStock produtoInvalidoField;
    
    public ValidaConsumoResultadoEnum Result {
      get {
        return this.resultField;
      }
      set {
        this.resultField = value;
      }
    }
    
    public ProdutoStock ProdutoInvalido {
      get {
        return this.produtoInvalidoField;
      }
      set {
        this.produtoInvalidoField = value;
      }
    }
  }
}
