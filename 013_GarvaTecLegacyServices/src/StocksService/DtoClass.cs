namespace GarvaTec.LegacyServices.StocksService {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class IniciaPreparacaoConsumo {
        
        private System.Guid pkConsumoField;
        
        private System.Guid pkProdutoCaracterizadoField;

        public System.Guid PkConsumo {
            get {
                return this.pkConsumoField;
            }
            set {
                this.pkConsumoField = value;
            }
        }

        public System.Guid PkProdutoCaracterizado {
            get {
                return this.pkProdutoCaracterizadoField;
            }
            set {
                this.pkProdutoCaracterizadoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class IniciaPreparacaoTerapeutica {
        
        private System.Guid pkUtenteField;
        
        private IniciaPreparacaoConsumo[] lPkconsumosField;

        public System.Guid PkUtente {
            get {
                return this.pkUtenteField;
            }
            set {
                this.pkUtenteField = value;
            }
        }

        public IniciaPreparacaoConsumo[] lPkconsumos {
            get {
                return this.lPkconsumosField;
            }
            set {
                this.lPkconsumosField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LoteDefeito {
        
        private System.Guid pkField;
        
        private string codigoField;
        
        private System.Nullable<decimal> quantidadeField;
        
        private double quantidadeDisponivelField;
        
        private System.Nullable<System.DateTime> dataValidadeField;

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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }

        public double QuantidadeDisponivel {
            get {
                return this.quantidadeDisponivelField;
            }
            set {
                this.quantidadeDisponivelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataValidade {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FiltroReceituarioInternoPorAviar))]
    public partial class FiltroReceituarioInternoAviado {
        
        private System.DateTime dataInicioField;
        
        private System.DateTime dataFimField;
        
        private string pesquisaField;

        public System.DateTime DataInicio {
            get {
                return this.dataInicioField;
            }
            set {
                this.dataInicioField = value;
            }
        }

        public System.DateTime DataFim {
            get {
                return this.dataFimField;
            }
            set {
                this.dataFimField = value;
            }
        }

        public string Pesquisa {
            get {
                return this.pesquisaField;
            }
            set {
                this.pesquisaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FiltroReceituarioInternoPorAviar : FiltroReceituarioInternoAviado {
        
        private bool parcialmenteAviadasField;

        public bool ParcialmenteAviadas {
            get {
                return this.parcialmenteAviadasField;
            }
            set {
                this.parcialmenteAviadasField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LinhaInventario {
        
        private System.Guid armazemField;
        
        private string nomeField;
        
        private System.Guid produtoField;
        
        private decimal stockActualField;
        
        private System.Guid loteField;
        
        private string codigoLoteField;

        public System.Guid Armazem {
            get {
                return this.armazemField;
            }
            set {
                this.armazemField = value;
            }
        }

        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }

        public System.Guid Produto {
            get {
                return this.produtoField;
            }
            set {
                this.produtoField = value;
            }
        }

        public decimal StockActual {
            get {
                return this.stockActualField;
            }
            set {
                this.stockActualField = value;
            }
        }

        public System.Guid Lote {
            get {
                return this.loteField;
            }
            set {
                this.loteField = value;
            }
        }

        public string CodigoLote {
            get {
                return this.codigoLoteField;
            }
            set {
                this.codigoLoteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LinhaInventarioInfo {
        
        private System.Guid pkProdutoField;
        
        private System.Guid pkArmazemField;
        
        private System.Guid pkArmazemInicialField;
        
        private System.Guid pkLoteField;
        
        private System.Guid pkLoteInicialField;
        
        private System.Nullable<System.Guid> pkCativacaoField;

        public System.Guid PkProduto {
            get {
                return this.pkProdutoField;
            }
            set {
                this.pkProdutoField = value;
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

        public System.Guid PkArmazemInicial {
            get {
                return this.pkArmazemInicialField;
            }
            set {
                this.pkArmazemInicialField = value;
            }
        }

        public System.Guid PkLote {
            get {
                return this.pkLoteField;
            }
            set {
                this.pkLoteField = value;
            }
        }

        public System.Guid PkLoteInicial {
            get {
                return this.pkLoteInicialField;
            }
            set {
                this.pkLoteInicialField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CaracterizacaoProduto {
        
        private System.Guid pkField;
        
        private string nomeField;
        
        private decimal quantidadeField;
        
        private int pkOrigemMedicacaoField;
        
        private System.Nullable<bool> prepararUnidadeField;
        
        private long codigoCHNMField;
        
        private bool multidoseField;
        
        private System.Nullable<System.Guid> pkLoteField;
        
        private System.DateTime dataCaracterizacaoField;

        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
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

        public int PkOrigemMedicacao {
            get {
                return this.pkOrigemMedicacaoField;
            }
            set {
                this.pkOrigemMedicacaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> PrepararUnidade {
            get {
                return this.prepararUnidadeField;
            }
            set {
                this.prepararUnidadeField = value;
            }
        }

        public long CodigoCHNM {
            get {
                return this.codigoCHNMField;
            }
            set {
                this.codigoCHNMField = value;
            }
        }

        public bool Multidose {
            get {
                return this.multidoseField;
            }
            set {
                this.multidoseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkLote {
            get {
                return this.pkLoteField;
            }
            set {
                this.pkLoteField = value;
            }
        }

        public System.DateTime DataCaracterizacao {
            get {
                return this.dataCaracterizacaoField;
            }
            set {
                this.dataCaracterizacaoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CaracterizacaoProdutoAuto {
        
        private System.Guid pkNursingPrescriptionField;
        
        private System.Guid pkInitialProductField;
        
        private decimal initialQuantityField;
        
        private System.Guid pkFinalProductField;
        
        private decimal finalQuantityField;
        
        private int pkNursingInterventionsProductOriginField;
        
        private bool isMultipleDoseProductField;

        public System.Guid PkNursingPrescription {
            get {
                return this.pkNursingPrescriptionField;
            }
            set {
                this.pkNursingPrescriptionField = value;
            }
        }

        public System.Guid PkInitialProduct {
            get {
                return this.pkInitialProductField;
            }
            set {
                this.pkInitialProductField = value;
            }
        }

        public decimal InitialQuantity {
            get {
                return this.initialQuantityField;
            }
            set {
                this.initialQuantityField = value;
            }
        }

        public System.Guid PkFinalProduct {
            get {
                return this.pkFinalProductField;
            }
            set {
                this.pkFinalProductField = value;
            }
        }

        public decimal FinalQuantity {
            get {
                return this.finalQuantityField;
            }
            set {
                this.finalQuantityField = value;
            }
        }

        public int PkNursingInterventionsProductOrigin {
            get {
                return this.pkNursingInterventionsProductOriginField;
            }
            set {
                this.pkNursingInterventionsProductOriginField = value;
            }
        }

        public bool IsMultipleDoseProduct {
            get {
                return this.isMultipleDoseProductField;
            }
            set {
                this.isMultipleDoseProductField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DrugDistributionMapPeriod {
        
        private short endWeekDayField;
        
        private bool m1SysDeletedField;
        
        private System.DateTime endTimeField;
        
        private int pkField;
        
        private int pkOrganizationField;
        
        private System.DateTime startTimeField;
        
        private short startWeekDayField;

        public short EndWeekDay {
            get {
                return this.endWeekDayField;
            }
            set {
                this.endWeekDayField = value;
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

        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }

        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        public int PkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }

        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }

        public short StartWeekDay {
            get {
                return this.startWeekDayField;
            }
            set {
                this.startWeekDayField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DrugDistributionMapReturn {
        
        private DrugDistributionMapReturnValue returnValueField;
        
        private DrugDistributionMap[] drugDistributionMapField;
        
        private DrugDistributionMap[] drugDistributionMapOutOfStockField;
        
        private DrugDistributionMap[] parcialMapField;
        
        private bool hasProductsToConsumeField;

        public DrugDistributionMapReturnValue ReturnValue {
            get {
                return this.returnValueField;
            }
            set {
                this.returnValueField = value;
            }
        }

        public DrugDistributionMap[] DrugDistributionMap {
            get {
                return this.drugDistributionMapField;
            }
            set {
                this.drugDistributionMapField = value;
            }
        }

        public DrugDistributionMap[] DrugDistributionMapOutOfStock {
            get {
                return this.drugDistributionMapOutOfStockField;
            }
            set {
                this.drugDistributionMapOutOfStockField = value;
            }
        }

        public DrugDistributionMap[] ParcialMap {
            get {
                return this.parcialMapField;
            }
            set {
                this.parcialMapField = value;
            }
        }

        public bool HasProductsToConsume {
            get {
                return this.hasProductsToConsumeField;
            }
            set {
                this.hasProductsToConsumeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DrugDistributionMap {
        
        private InpatientConsumption[] consumptionsField;
        
        private int idMapField;
        
        private System.Nullable<int> idParentMapField;
        
        private int pkStorageUnitField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private System.Guid pkPrescriptionField;
        
        private int idProductField;
        
        private System.Guid pkProductField;
        
        private System.Guid pkPatientField;
        
        private System.Nullable<int> pkAreaField;
        
        private System.Nullable<int> pkBedField;
        
        private System.Nullable<int> pkInpatientRoomField;
        
        private string productCodeField;
        
        private string productNameField;
        
        private string medicationUnitField;
        
        private int pkOrganicUnitField;
        
        private string administrationRouteField;
        
        private string posologyField;
        
        private bool isValidateField;
        
        private bool multidoseField;
        
        private string areaNameField;
        
        private string roomNameField;
        
        private string bedNameField;
        
        private string patientNameField;
        
        private long patientNpField;
        
        private System.Nullable<System.DateTime> patientDateBirthField;
        
        private System.Nullable<int> pkPlaceField;

        public InpatientConsumption[] Consumptions {
            get {
                return this.consumptionsField;
            }
            set {
                this.consumptionsField = value;
            }
        }

        public int IdMap {
            get {
                return this.idMapField;
            }
            set {
                this.idMapField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IdParentMap {
            get {
                return this.idParentMapField;
            }
            set {
                this.idParentMapField = value;
            }
        }

        public int PkStorageUnit {
            get {
                return this.pkStorageUnitField;
            }
            set {
                this.pkStorageUnitField = value;
            }
        }

        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }

        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }

        public System.Guid PkPrescription {
            get {
                return this.pkPrescriptionField;
            }
            set {
                this.pkPrescriptionField = value;
            }
        }

        public int IdProduct {
            get {
                return this.idProductField;
            }
            set {
                this.idProductField = value;
            }
        }

        public System.Guid PkProduct {
            get {
                return this.pkProductField;
            }
            set {
                this.pkProductField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkArea {
            get {
                return this.pkAreaField;
            }
            set {
                this.pkAreaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkBed {
            get {
                return this.pkBedField;
            }
            set {
                this.pkBedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkInpatientRoom {
            get {
                return this.pkInpatientRoomField;
            }
            set {
                this.pkInpatientRoomField = value;
            }
        }

        public string ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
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

        public string MedicationUnit {
            get {
                return this.medicationUnitField;
            }
            set {
                this.medicationUnitField = value;
            }
        }

        public int PkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }

        public string AdministrationRoute {
            get {
                return this.administrationRouteField;
            }
            set {
                this.administrationRouteField = value;
            }
        }

        public string Posology {
            get {
                return this.posologyField;
            }
            set {
                this.posologyField = value;
            }
        }

        public bool IsValidate {
            get {
                return this.isValidateField;
            }
            set {
                this.isValidateField = value;
            }
        }

        public bool Multidose {
            get {
                return this.multidoseField;
            }
            set {
                this.multidoseField = value;
            }
        }

        public string AreaName {
            get {
                return this.areaNameField;
            }
            set {
                this.areaNameField = value;
            }
        }

        public string RoomName {
            get {
                return this.roomNameField;
            }
            set {
                this.roomNameField = value;
            }
        }

        public string BedName {
            get {
                return this.bedNameField;
            }
            set {
                this.bedNameField = value;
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

        public long PatientNp {
            get {
                return this.patientNpField;
            }
            set {
                this.patientNpField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PatientDateBirth {
            get {
                return this.patientDateBirthField;
            }
            set {
                this.patientDateBirthField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkPlace {
            get {
                return this.pkPlaceField;
            }
            set {
                this.pkPlaceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InpatientConsumption {
        
        private System.Guid pkConsumptionField;
        
        private System.Guid pkPlanificacaoField;
        
        private System.Guid pkProductField;
        
        private decimal quantityField;
        
        private System.Nullable<System.Guid> pkStorageUnitField;
        
        private System.Nullable<System.Guid> pkBatchField;

        public System.Guid PkConsumption {
            get {
                return this.pkConsumptionField;
            }
            set {
                this.pkConsumptionField = value;
            }
        }

        public System.Guid PkPlanificacao {
            get {
                return this.pkPlanificacaoField;
            }
            set {
                this.pkPlanificacaoField = value;
            }
        }

        public System.Guid PkProduct {
            get {
                return this.pkProductField;
            }
            set {
                this.pkProductField = value;
            }
        }

        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkStorageUnit {
            get {
                return this.pkStorageUnitField;
            }
            set {
                this.pkStorageUnitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkBatch {
            get {
                return this.pkBatchField;
            }
            set {
                this.pkBatchField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Armazem {
        
        private System.Guid pkField;
        
        private string nomeField;

        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ProdutoDTO {
        
        private System.Guid pkField;
        
        private string nomeField;
        
        private string codigoField;
        
        private int m1SysClKeyField;
        
        private bool sys_deletedField;

        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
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

        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }

        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ConsumoUtente {
        
        private System.Guid pkField;
        
        private System.DateTime dataField;
        
        private double quantidadeField;
        
        private System.Nullable<System.Guid> pk_produtoField;
        
        private System.Nullable<System.Guid> pk_acto_clinico_utenteField;
        
        private System.Nullable<System.Guid> pk_internamentoField;
        
        private string observacoesField;
        
        private System.Nullable<int> pk_local_consumoField;
        
        private string referenciaField;
        
        private System.Nullable<System.Guid> pk_planeamento_intervencoes_enfermagemField;
        
        private System.Nullable<long> medicamento_codigo_dciField;
        
        private string medicamento_forma_galenicaField;
        
        private string medicamento_dosagemField;
        
        private System.Nullable<long> medicamento_via_administracaoField;
        
        private System.Nullable<System.Guid> pk_cirurgiaField;
        
        private System.Nullable<System.Guid> pk_utenteField;
        
        private System.Nullable<System.Guid> pk_armazemField;
        
        private string utilizador_insField;
        
        private System.Nullable<System.DateTime> data_insField;
        
        private System.Nullable<short> estado_infoField;
        
        private string motivo_invalidacaoField;
        
        private System.Nullable<bool> entrega_directa_sem_acto_clinicoField;
        
        private System.Nullable<System.Guid> pk_local_realizacaoField;
        
        private bool realizadoField;
        
        private System.Nullable<System.Guid> pk_loteField;
        
        private System.Nullable<System.Guid> pk_unidade_tomaField;
        
        private System.Nullable<System.Guid> pk_medicamento_fornecidoField;
        
        private bool sys_deletedField;
        
        private int m1SysClKeyField;
        
        private ProdutoDTO produtoField;

        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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

        public double Quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_produto {
            get {
                return this.pk_produtoField;
            }
            set {
                this.pk_produtoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico_utente {
            get {
                return this.pk_acto_clinico_utenteField;
            }
            set {
                this.pk_acto_clinico_utenteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_internamento {
            get {
                return this.pk_internamentoField;
            }
            set {
                this.pk_internamentoField = value;
            }
        }

        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_local_consumo {
            get {
                return this.pk_local_consumoField;
            }
            set {
                this.pk_local_consumoField = value;
            }
        }

        public string Referencia {
            get {
                return this.referenciaField;
            }
            set {
                this.referenciaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_planeamento_intervencoes_enfermagem {
            get {
                return this.pk_planeamento_intervencoes_enfermagemField;
            }
            set {
                this.pk_planeamento_intervencoes_enfermagemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Medicamento_codigo_dci {
            get {
                return this.medicamento_codigo_dciField;
            }
            set {
                this.medicamento_codigo_dciField = value;
            }
        }

        public string Medicamento_forma_galenica {
            get {
                return this.medicamento_forma_galenicaField;
            }
            set {
                this.medicamento_forma_galenicaField = value;
            }
        }

        public string Medicamento_dosagem {
            get {
                return this.medicamento_dosagemField;
            }
            set {
                this.medicamento_dosagemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Medicamento_via_administracao {
            get {
                return this.medicamento_via_administracaoField;
            }
            set {
                this.medicamento_via_administracaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_cirurgia {
            get {
                return this.pk_cirurgiaField;
            }
            set {
                this.pk_cirurgiaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_armazem {
            get {
                return this.pk_armazemField;
            }
            set {
                this.pk_armazemField = value;
            }
        }

        public string Utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Estado_info {
            get {
                return this.estado_infoField;
            }
            set {
                this.estado_infoField = value;
            }
        }

        public string Motivo_invalidacao {
            get {
                return this.motivo_invalidacaoField;
            }
            set {
                this.motivo_invalidacaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Entrega_directa_sem_acto_clinico {
            get {
                return this.entrega_directa_sem_acto_clinicoField;
            }
            set {
                this.entrega_directa_sem_acto_clinicoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_realizacao {
            get {
                return this.pk_local_realizacaoField;
            }
            set {
                this.pk_local_realizacaoField = value;
            }
        }

        public bool Realizado {
            get {
                return this.realizadoField;
            }
            set {
                this.realizadoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_lote {
            get {
                return this.pk_loteField;
            }
            set {
                this.pk_loteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_unidade_toma {
            get {
                return this.pk_unidade_tomaField;
            }
            set {
                this.pk_unidade_tomaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_medicamento_fornecido {
            get {
                return this.pk_medicamento_fornecidoField;
            }
            set {
                this.pk_medicamento_fornecidoField = value;
            }
        }

        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }

        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }

        public ProdutoDTO Produto {
            get {
                return this.produtoField;
            }
            set {
                this.produtoField = value;
            }
        }
    }
}
