// The tables and relations of the typed DataSet DSActosEDefinicoes that its designer part reads, in their plainest working form.
namespace GarvaTec.LegacyServices.ActovalraLiosService {
    public partial class DSActosEDefinicoes {
        /// <summary>
        /// These twenty table fields follow the order of the nested classes below. Each is typed to
        /// the class of the same name, so code that holds the field reaches that class's members
        /// without casting a DataTable.
        /// </summary>
        private DT_CLI_ACTOS_CLINICOSDataTable tableDT_CLI_ACTOS_CLINICOS;
        private DT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOSDataTable tableDT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS;
        private DT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOSDataTable tableDT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS;
        private DTPrecosActovalraLiosUtenteDataTable tableDTPrecosActovalraLiosUtente;
        private DTDecomposicaoActoClinicoDataTable tableDTDecomposicaoActoClinico;
        private DTConsumosPrevistosACDataTable tableDTConsumosPrevistosAC;
        private DTDecomposicaoActoClinicoProfissionalDataTable tableDTDecomposicaoActoClinicoProfissional;
        private DTCentrosCustoActosDataTable tableDTCentrosCustoActos;
        private DTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOSDataTable tableDTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOS;
        private CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOSDataTable tableCLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS;
        private DT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDEDataTable tableDT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDE;
        private DT_CLASSIFICACAO_ACTOS_ENTIDADESDataTable tableDT_CLASSIFICACAO_ACTOS_ENTIDADES;
        private DTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOADataTable tableDTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOA;
        private DT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADESDataTable tableDT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADES;
        private DT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOSDataTable tableDT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOS;
        private DT_TIPOS_UTENTES_ACTOS_CLINICOSDataTable tableDT_TIPOS_UTENTES_ACTOS_CLINICOS;
        private DTRiscosActovalraLiosDataTable tableDTRiscosActovalraLios;
        private ClinicalProcedureScheduleAppointmentRuleDataTable tableClinicalProcedureScheduleAppointmentRule;
        private ClinicalProcedureScheduleSpecialtyLinkDataTable tableClinicalProcedureScheduleSpecialtyLink;
        private DTClinicalProcedureMedicalImagingModalityLinkDataTable tableDTClinicalProcedureMedicalImagingModalityLink;
        /// <summary>
        /// The twenty-one relation fields start here. A DataRelation pairs parent columns in one
        /// table with child columns in another. Once it is in a DataSet's Relations, a row reaches
        /// its children with GetChildRows. By default, adding it also puts a unique constraint on
        /// the parent side and a foreign key constraint on the child side.
        /// </summary>
        private global::System.Data.DataRelation relationFKDecomposicaoActoClinico;
        private global::System.Data.DataRelation relationFK_ActoClinicoPreco;
        private global::System.Data.DataRelation relationFK_ActoClinicoPrecoPlanoSaude;
        private global::System.Data.DataRelation relationFK_CLI_ACTOS_CLINICOS_ORG_CENTROS_CUSTO_ACTOS_CLINICOS;
        private global::System.Data.DataRelation relationFK_CLI_ACTOS_CLINICOS_SAUDE_ORG_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADES;
        private global::System.Data.DataRelation relationFK_CLI_CLASSIFICACOES_ACTOS_CLINICOS;
        private global::System.Data.DataRelation relationFK_CLI_CONSUMOS_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS;
        private global::System.Data.DataRelation relationFK_CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS;
        private global::System.Data.DataRelation relationFK_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS_CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS;
        /// <summary>
        /// This field and the next name two relations whose names share the same table pair. A
        /// DataSet holds both only because relation names must differ, which the distinct suffixes
        /// ensure.
        /// </summary>
        private global::System.Data.DataRelation relationFK_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS_ORIGEM;
        private global::System.Data.DataRelation relationFK_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS_Pk_acto_clinico_dependente;
        private global::System.Data.DataRelation relationFK_CLI_DETALHE_INDIVIDUAL_DECOMPOSICAO_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS_Pk_acto_clinico;
        private global::System.Data.DataRelation relationFK_CLI_DETALHE_INDIVIDUAL_DECOMPOSICAO_ACTOS_CLINICOS_CLI_DECOMPOSICAO_ACTOS_CLINICOS;
        private global::System.Data.DataRelation relationFK_CLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOA_CLI_ACTOS_CLINICOS;
        private global::System.Data.DataRelation relationFK_CLI_RISCOS_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS;
        private global::System.Data.DataRelation relationFK_FACT_DESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOS_CLI_ACTOS_CLINICOS;
        private global::System.Data.DataRelation relationFK_STD_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS;
        private global::System.Data.DataRelation relationFK__ORG_TIPOS__Pk_ac__0D5F9656;
        private global::System.Data.DataRelation relationFk_M1LIST_ClinicalProcedureScheduleAppointmentRule_DBO_CLI_ACTOS_CLINICOS_PkClinicalProcedure;
        private global::System.Data.DataRelation relationFk_M1LIST_ClinicalProcedureScheduleSpecialtyLink_DBO_CLI_ACTOS_CLINICOS_PkClinicalProcedure;
        private global::System.Data.DataRelation relationFk_M1ORGANIZATION_ClinicalProcedureMedicalImagingModalityLink_DBO_CLI_ACTOS_CLINICOS_PkClinicalProcedure;

        public partial class DT_CLI_ACTOS_CLINICOSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Fixes the name that a DataSet's Tables collection, Merge and ReadXml use to match
            /// this table. The string must equal the table name in the schema, or rows read or
            /// merged by name will not land in this table.
            /// </summary>
            public DT_CLI_ACTOS_CLINICOSDataTable() {
                this.TableName = "DT_CLI_ACTOS_CLINICOS";
            }
            /// <summary>
            /// Builds an empty table that takes six settings from table: name, case rule, culture,
            /// XML namespace, prefix and starting row capacity. Columns, rows, constraints and
            /// extended properties are not copied, so the result holds no data. table must not be
            /// null, because the first property read throws NullReferenceException.
            /// </summary>
            internal DT_CLI_ACTOS_CLINICOSDataTable(global::System.Data.DataTable table) {
                // The public constructor is not chained here, so the copy keeps the source's
                // current name instead of the fixed one. A source renamed to X yields a copy named
                // X.
                this.TableName = table.TableName;
                // If the source has CaseSensitive true, the copy treats "ABC" and "abc" as
                // different in Select filters, sorting and unique keys. If it is false, they match
                // in the copy just as in the source.
                this.CaseSensitive = table.CaseSensitive;
                // The culture governs string comparison and sort order, so copying it keeps a view
                // sorted on a text column in the same order as in the source.
                this.Locale = table.Locale;
                // Namespace and Prefix only matter for XML: WriteXml qualifies this table's
                // elements with the namespace and writes the prefix as its alias. A Tables
                // collection can hold two tables with one name when their namespaces differ.
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                // This is the number of rows the table reserves space for up front, not a limit. A
                // source with 200 gives the copy room for 200 rows before it has to grow.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Takes no action: the class declares no typed columns, so there are no column fields
            /// to look up again after the table's columns change.
            /// </summary>
            internal void InitVars() {
            }
        }

        public partial class DT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Merge lines rows up with this table by this name. Under the default
            /// MissingSchemaAction.Add, a source table whose name differs is added as a second
            /// table rather than filling this one.
            /// </summary>
            public DT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOSDataTable() {
                this.TableName = "DT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS";
            }
            /// <summary>
            /// Because it is internal, only code in this assembly can build a copy this way. Other
            /// callers get the public, name-setting constructor.
            /// </summary>
            internal DT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Adding this table to a DataSet that already holds a table with the same name and
            /// namespace throws DuplicateNameException. So one DataSet carries at most one such
            /// table unless its namespace is changed.
            /// </summary>
            public DT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOSDataTable() {
                this.TableName = "DT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS";
            }
            /// <summary>
            /// The copy starts detached. It belongs to no DataSet until it is added to one, and it
            /// has no parent or child relations to the other tables.
            /// </summary>
            internal DT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DTPrecosActovalraLiosUtenteDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Rows.Find needs a primary key, and a table from this constructor declares none. Find
            /// therefore throws MissingPrimaryKeyException until a key is set.
            /// </summary>
            public DTPrecosActovalraLiosUtenteDataTable() {
                this.TableName = "DTPrecosActovalraLiosUtente";
            }
            /// <summary>
            /// Unlike DataTable.Copy, which brings columns and rows along, this constructor brings
            /// only the listed settings. The copy stays empty even when the source has rows.
            /// </summary>
            internal DTPrecosActovalraLiosUtenteDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DTDecomposicaoActoClinicoDataTable : global::System.Data.DataTable {
            /// <summary>
            /// DataSet.Tables["DTDecomposicaoActoClinico"] finds this table. If no exact match
            /// exists and exactly one name matches another casing, the lookup returns that table
            /// instead.
            /// </summary>
            public DTDecomposicaoActoClinicoDataTable() {
                this.TableName = "DTDecomposicaoActoClinico";
            }
            internal DTDecomposicaoActoClinicoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DTConsumosPrevistosACDataTable : global::System.Data.DataTable {
            /// <summary>
            /// A table built here keeps the DataTable default MinimumCapacity of 50. The copy
            /// constructor below instead takes the source's value.
            /// </summary>
            public DTConsumosPrevistosACDataTable() {
                this.TableName = "DTConsumosPrevistosAC";
            }
            internal DTConsumosPrevistosACDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DTDecomposicaoActoClinicoProfissionalDataTable : global::System.Data.DataTable {
            public DTDecomposicaoActoClinicoProfissionalDataTable() {
                this.TableName = "DTDecomposicaoActoClinicoProfissional";
            }
            internal DTDecomposicaoActoClinicoProfissionalDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DTCentrosCustoActosDataTable : global::System.Data.DataTable {
            /// <summary>
            /// WriteXml uses this name as the element name for each row. Renaming the table
            /// therefore changes the XML it writes and the elements ReadXml maps into it.
            /// </summary>
            public DTCentrosCustoActosDataTable() {
                this.TableName = "DTCentrosCustoActos";
            }
            internal DTCentrosCustoActosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive is a plain flag, so changing it later on either the source or the
                // copy does not change the other.
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOSDataTable : global::System.Data.DataTable {
            public DTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOSDataTable() {
                this.TableName = "DTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOS";
            }
            internal DTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Unlike most classes here, this name has no DT prefix. Lookups by name must use this
            /// exact string, not the pattern of its neighbours.
            /// </summary>
            public CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOSDataTable() {
                this.TableName = "CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS";
            }
            internal CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDEDataTable : global::System.Data.DataTable {
            public DT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDEDataTable() {
                this.TableName = "DT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDE";
            }
            /// <summary>
            /// Reads six properties of table and writes nothing back, so the source table is left
            /// as it was.
            /// </summary>
            internal DT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DT_CLASSIFICACAO_ACTOS_ENTIDADESDataTable : global::System.Data.DataTable {
            public DT_CLASSIFICACAO_ACTOS_ENTIDADESDataTable() {
                this.TableName = "DT_CLASSIFICACAO_ACTOS_ENTIDADES";
            }
            internal DT_CLASSIFICACAO_ACTOS_ENTIDADESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOADataTable : global::System.Data.DataTable {
            /// <summary>
            /// Starts with no columns, so rows added to it carry no values until columns are
            /// defined on the table.
            /// </summary>
            public DTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOADataTable() {
                this.TableName = "DTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOA";
            }
            internal DTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADESDataTable : global::System.Data.DataTable {
            public DT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADESDataTable() {
                this.TableName = "DT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADES";
            }
            /// <summary>
            /// Takes the source's settings as they are at this call. Later changes to the source's
            /// name, culture or capacity do not reach the copy.
            /// </summary>
            internal DT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOSDataTable : global::System.Data.DataTable {
            public DT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOSDataTable() {
                this.TableName = "DT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOS";
            }
            internal DT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DT_TIPOS_UTENTES_ACTOS_CLINICOSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// The fixed name and the field name in the DataSet differ only by the "table" prefix
            /// on the field, so a search for either finds the other.
            /// </summary>
            public DT_TIPOS_UTENTES_ACTOS_CLINICOSDataTable() {
                this.TableName = "DT_TIPOS_UTENTES_ACTOS_CLINICOS";
            }
            internal DT_TIPOS_UTENTES_ACTOS_CLINICOSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DTRiscosActovalraLiosDataTable : global::System.Data.DataTable {
            public DTRiscosActovalraLiosDataTable() {
                this.TableName = "DTRiscosActovalraLios";
            }
            /// <summary>
            /// Works for any DataTable, typed or not. A plain DataTable named something else still
            /// yields a table of this class carrying that other name.
            /// </summary>
            internal DTRiscosActovalraLiosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class ClinicalProcedureScheduleAppointmentRuleDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Like the next table, this one is named without a DT prefix, matching the schema name
            /// it must equal.
            /// </summary>
            public ClinicalProcedureScheduleAppointmentRuleDataTable() {
                this.TableName = "ClinicalProcedureScheduleAppointmentRule";
            }
            internal ClinicalProcedureScheduleAppointmentRuleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class ClinicalProcedureScheduleSpecialtyLinkDataTable : global::System.Data.DataTable {
            public ClinicalProcedureScheduleSpecialtyLinkDataTable() {
                this.TableName = "ClinicalProcedureScheduleSpecialtyLink";
            }
            internal ClinicalProcedureScheduleSpecialtyLinkDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal void InitVars() {
            }
        }

        public partial class DTClinicalProcedureMedicalImagingModalityLinkDataTable : global::System.Data.DataTable {
            public DTClinicalProcedureMedicalImagingModalityLinkDataTable() {
                this.TableName = "DTClinicalProcedureMedicalImagingModalityLink";
            }
            /// <summary>
            /// This is the last of the twenty copy constructors. Each copies the same six settings
            /// in the same order, so changing what is copied means changing all of them.
            /// </summary>
            internal DTClinicalProcedureMedicalImagingModalityLinkDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Takes no action, as in every class here, since none declares typed columns to look
            /// up.
            /// </summary>
            internal void InitVars() {
            }
        }
    }
}
