/*
 * Builds a typed DataSet holding two tables, a requisition table and a clinical-act table, and
 * registers both when the DataSet is constructed, so the properties, the Tables collection and XML
 * reads all use the same two instances. The clinical-act table defines its 21 columns and its Pk
 * primary key in its own constructor. It also overrides the DataTable hooks that create rows,
 * copies and row arrays, so everything it produces is typed as DTActovalraLiosUtenteRow. Callers
 * make a row with NewDTActovalraLiosUtenteRow, set its properties, then attach it with
 * AddDTActovalraLiosUtenteRow; the row properties read and write columns by name with plain casts.
 * The requisition table sets its name and runs InitClass inside an initialization bracket, and its
 * row and row-change args are plain holders.
 */
using System;
using System.Data;

namespace GarvaTec.LegacyServices.ActovalraLiosService {
    /// <summary>
    /// The parts of this typed DataSet the designer file lacks: the DataSet's tables, the column fields and
    /// constructor of DTRequisicoesActovalraLiosUtentes, its row and row-event types, and the clinical-act
    /// table DTActovalraLiosUtente with the columns the service fills.
    /// </summary>
    public partial class DSActovalraLiosUtente {
        /// <summary>
        /// Each table field is assigned once, in the DataSet constructor, and is only read
        /// afterwards by the matching property.
        /// </summary>
        private DTRequisicoesActovalraLiosUtentesDataTable tableDTRequisicoesActovalraLiosUtentes;
        private DTActovalraLiosUtenteDataTable tableDTActovalraLiosUtente;

        /// <summary>
        /// The order of the Add calls fixes positions in Tables: index 0 is
        /// DTRequisicoesActovalraLiosUtentes and index 1 is DTActovalraLiosUtente. DataSetName
        /// becomes the root element name when the DataSet is written out as XML.
        /// </summary>
        public DSActovalraLiosUtente() {
            this.DataSetName = "DSActovalraLiosUtente";
            this.tableDTRequisicoesActovalraLiosUtentes = new DTRequisicoesActovalraLiosUtentesDataTable();
            base.Tables.Add(this.tableDTRequisicoesActovalraLiosUtentes);
            this.tableDTActovalraLiosUtente = new DTActovalraLiosUtenteDataTable();
            base.Tables.Add(this.tableDTActovalraLiosUtente);
        }

        /// <summary>
        /// Returns the same object held in Tables, so rows reached through this property and
        /// through Tables[0] are the same rows.
        /// </summary>
        public DTRequisicoesActovalraLiosUtentesDataTable DTRequisicoesActovalraLiosUtentes {
            get {
                return this.tableDTRequisicoesActovalraLiosUtentes;
            }
        }

        public DTActovalraLiosUtenteDataTable DTActovalraLiosUtente {
            get {
                return this.tableDTActovalraLiosUtente;
            }
        }

        /// <summary>
        /// XmlReadMode.IgnoreSchema skips any inline schema in the stream and reads data into the
        /// existing tables; elements that match no existing table or column are dropped instead of
        /// creating new ones.
        /// </summary>
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            // Rows read back from XML land in the tables built by the constructor.
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }

        public partial class DTRequisicoesActovalraLiosUtentesDataTable {
            /// <summary>
            /// One DataColumn field per requisition column, 46 in all, each named with a column
            /// prefix before the column name.
            /// </summary>
            private DataColumn columnPk;
            private DataColumn columnNome;
            private DataColumn columnData;
            private DataColumn columnNumero;
            private DataColumn columnPk_utente;
            private DataColumn columnPk_contacto;
            private DataColumn columnPk_pessoa_requisitante;
            private DataColumn columnPk_organizacao_destino;
            private DataColumn columnPk_local_destino;
            private DataColumn columnPk_unidade_organica;
            private DataColumn columnPk_pessoa_destino;
            private DataColumn columnNome_destinatario;
            private DataColumn columnMorada_destinatario;
            private DataColumn columnCusto_total;
            private DataColumn columnPk_Documento;
            private DataColumn columnPk_actividade_protocolo;
            private DataColumn columnDomicilio;
            private DataColumn columnUrgente;
            private DataColumn columnPendente_para_emissao;
            private DataColumn columnPk_autorizacao;
            private DataColumn columnUtilizador_ins;
            private DataColumn columnData_ins;
            private DataColumn columnEstado_info;
            private DataColumn columnMotivo_invalidacao;
            private DataColumn columnPk_agrupador;
            private DataColumn columnEmitiu_requisicao;
            private DataColumn columnPk_sistema_saude_responsavel;
            private DataColumn columnIsento_taxa_moderadora;
            private DataColumn columnNumero_oficial;
            private DataColumn columnjustificacao_domicilio;
            private DataColumn columnDestino_requisicao;
            private DataColumn columnEmissor_requisicao_original;
            private DataColumn columnRegistado_movimento_clinico_historico;
            private DataColumn columnReferenciado_medico_sns;
            private DataColumn columnInformacao_clinica_associada;
            private DataColumn columnObservacoes_anulacao_electronica;
            private DataColumn columnEnvio_anulacao_pendente;
            private DataColumn columnData_anulacao_electronica;
            private DataColumn columnObservacoes_envio_electronico;
            private DataColumn columnEnvio_electronico_pendente;
            private DataColumn columnData_envio_electronico;
            private DataColumn columnApagada;
            private DataColumn columnNumero_requisicao_MCDTs_electronica;
            private DataColumn columnPk_tipo_requisicao;
            private DataColumn columnInformacao_autorizacao;
            private DataColumn columnData_prevista_realizacao;

            /// <summary>
            /// TableName is set before InitClass runs, and InitClass runs between BeginInit and
            /// EndInit, so its setup happens inside the initialization bracket that EndInit closes.
            /// </summary>
            public DTRequisicoesActovalraLiosUtentesDataTable() {
                this.TableName = "DTRequisicoesActovalraLiosUtentes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }

        /// <summary>
        /// A handler of this type receives the changed row already typed as
        /// DTRequisicoesActovalraLiosUtentesRow, with no cast from DataRow needed.
        /// </summary>
        public delegate void DTRequisicoesActovalraLiosUtentesRowChangeEventHandler(object sender, DTRequisicoesActovalraLiosUtentesRowChangeEvent e);

        public partial class DTRequisicoesActovalraLiosUtentesRow : DataRow {
            /// <summary>
            /// Internal and taking a DataRowBuilder, which only the DataTable machinery supplies,
            /// so these rows are created through a table's row-creation path and not with new by
            /// outside code.
            /// </summary>
            internal DTRequisicoesActovalraLiosUtentesRow(DataRowBuilder rb) : base(rb) {
            }
        }

        public class DTRequisicoesActovalraLiosUtentesRowChangeEvent : EventArgs {
            /// <summary>
            /// Row and Action are set once here and have private setters, so a handler sees exactly
            /// the row and DataRowAction the event was built with.
            /// </summary>
            public DTRequisicoesActovalraLiosUtentesRowChangeEvent(DTRequisicoesActovalraLiosUtentesRow row, DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }

            public DTRequisicoesActovalraLiosUtentesRow Row { get; private set; }

            public DataRowAction Action { get; private set; }
        }

        public partial class DTActovalraLiosUtenteDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// All 21 columns are added here in a fixed order, so ordinals follow it: Pk is column
            /// 0, Data_realizacao 3 and Estado_info 20. MappingType.Element makes WriteXml emit
            /// each value as a child element of its row.
            /// </summary>
            public DTActovalraLiosUtenteDataTable() {
                this.TableName = "DTActovalraLiosUtente";
                base.Columns.Add(new DataColumn("Pk", typeof(System.Guid), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Pk2", typeof(System.Guid), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Data", typeof(System.DateTime), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Data_realizacao", typeof(System.DateTime), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Pk_utente", typeof(System.Guid), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Pk_acto_clinico", typeof(System.Guid), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Codigo_acto_clinico", typeof(string), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Nome_acto_clinico", typeof(string), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Pk_requisicao", typeof(System.Guid), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Pk_contacto", typeof(System.Guid), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Pk_estado_acto_clinico", typeof(int), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Ficha_origem_registo", typeof(int), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Quantidade", typeof(decimal), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Quantidade_requisitada", typeof(decimal), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Num_Amostras", typeof(int), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Observacoes", typeof(string), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Pk_organizacao_realizou", typeof(System.Guid), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Resultados", typeof(string), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Utilizador_ins", typeof(string), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Data_ins", typeof(System.DateTime), null, System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Estado_info", typeof(short), null, System.Data.MappingType.Element));
                // Making Pk the primary key also makes it unique and non-null: adding a row whose
                // Pk was never set throws NoNullAllowedException, and one repeating an existing Pk
                // throws ConstraintException, so Pk must be set before the row is added.
                this.PrimaryKey = new DataColumn[] { base.Columns["Pk"] };
            }

            /// <summary>
            /// NewRow builds its row through the NewRowFromBuilder override below, which is why
            /// this cast holds; the new row has this table's columns but stays detached, outside
            /// Rows, until it is added.
            /// </summary>
            public DTActovalraLiosUtenteRow NewDTActovalraLiosUtenteRow() {
                return ((DTActovalraLiosUtenteRow)(this.NewRow()));
            }

            /// <summary>
            /// Adding runs the primary-key checks and the row-change events; a row that already
            /// belongs to this or another table throws ArgumentException, so each row from
            /// NewDTActovalraLiosUtenteRow can be added only once.
            /// </summary>
            public void AddDTActovalraLiosUtenteRow(DTActovalraLiosUtenteRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Lets foreach run over the table itself in Rows order; items come out as object, so a
            /// loop variable typed DTActovalraLiosUtenteRow relies on the row-creation override for
            /// its cast to succeed.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone and Copy create the new table through this method, so a copy is
            /// again a DTActovalraLiosUtenteDataTable and not a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new DTActovalraLiosUtenteDataTable();
            }

            /// <summary>
            /// Every row this table creates internally, whether from NewRow, ImportRow or a load,
            /// is built here, which keeps the casts in NewDTActovalraLiosUtenteRow and in callers
            /// valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DTActovalraLiosUtenteRow(builder);
            }

            /// <summary>
            /// Tells DataTable which element type to use for the row arrays it builds, so arrays
            /// returned by Select hold DTActovalraLiosUtenteRow instances.
            /// </summary>
            protected override System.Type GetRowType() {
                return typeof(DTActovalraLiosUtenteRow);
            }
        }

        public partial class DTActovalraLiosUtenteRow : DataRow {
            /// <summary>
            /// Internal like the requisition row, so rows of this type come only from the table's
            /// NewRowFromBuilder override.
            /// </summary>
            internal DTActovalraLiosUtenteRow(DataRowBuilder rb) : base(rb) {
            }

            /// <summary>
            /// Each property reads or writes its column by name; the getter unboxes with a plain
            /// cast, so a column still at DBNull, as every column of a new row is until set, throws
            /// InvalidCastException.
            /// </summary>
            public System.Guid Pk {
                get {
                    return ((System.Guid)(this["Pk"]));
                }
                set {
                    this["Pk"] = value;
                }
            }
            /// <summary>
            /// Unlike Pk, Pk2 carries no key constraint, so repeated values across rows are
            /// accepted.
            /// </summary>
            public System.Guid Pk2 {
                get {
                    return ((System.Guid)(this["Pk2"]));
                }
                set {
                    this["Pk2"] = value;
                }
            }
            public System.DateTime Data {
                get {
                    return ((System.DateTime)(this["Data"]));
                }
                set {
                    this["Data"] = value;
                }
            }
            public System.DateTime Data_realizacao {
                get {
                    return ((System.DateTime)(this["Data_realizacao"]));
                }
                set {
                    this["Data_realizacao"] = value;
                }
            }
            public System.Guid Pk_utente {
                get {
                    return ((System.Guid)(this["Pk_utente"]));
                }
                set {
                    this["Pk_utente"] = value;
                }
            }
            public System.Guid Pk_acto_clinico {
                get {
                    return ((System.Guid)(this["Pk_acto_clinico"]));
                }
                set {
                    this["Pk_acto_clinico"] = value;
                }
            }
            /// <summary>
            /// Strings follow the same rule: an unset value is DBNull, not null, so the cast to
            /// string throws instead of returning null.
            /// </summary>
            public string Codigo_acto_clinico {
                get {
                    return ((string)(this["Codigo_acto_clinico"]));
                }
                set {
                    this["Codigo_acto_clinico"] = value;
                }
            }
            public string Nome_acto_clinico {
                get {
                    return ((string)(this["Nome_acto_clinico"]));
                }
                set {
                    this["Nome_acto_clinico"] = value;
                }
            }
            public System.Guid Pk_requisicao {
                get {
                    return ((System.Guid)(this["Pk_requisicao"]));
                }
                set {
                    this["Pk_requisicao"] = value;
                }
            }
            public System.Guid Pk_contacto {
                get {
                    return ((System.Guid)(this["Pk_contacto"]));
                }
                set {
                    this["Pk_contacto"] = value;
                }
            }
            public int Pk_estado_acto_clinico {
                get {
                    return ((int)(this["Pk_estado_acto_clinico"]));
                }
                set {
                    this["Pk_estado_acto_clinico"] = value;
                }
            }
            public int Ficha_origem_registo {
                get {
                    return ((int)(this["Ficha_origem_registo"]));
                }
                set {
                    this["Ficha_origem_registo"] = value;
                }
            }
            /// <summary>
            /// A decimal column keeps exact decimal digits, so a quantity set to 1.5 reads back as
            /// exactly 1.5 with no binary rounding.
            /// </summary>
            public decimal Quantidade {
                get {
                    return ((decimal)(this["Quantidade"]));
                }
                set {
                    this["Quantidade"] = value;
                }
            }
            public decimal Quantidade_requisitada {
                get {
                    return ((decimal)(this["Quantidade_requisitada"]));
                }
                set {
                    this["Quantidade_requisitada"] = value;
                }
            }
            public int Num_Amostras {
                get {
                    return ((int)(this["Num_Amostras"]));
                }
                set {
                    this["Num_Amostras"] = value;
                }
            }
            public string Observacoes {
                get {
                    return ((string)(this["Observacoes"]));
                }
                set {
                    this["Observacoes"] = value;
                }
            }
            public System.Guid Pk_organizacao_realizou {
                get {
                    return ((System.Guid)(this["Pk_organizacao_realizou"]));
                }
                set {
                    this["Pk_organizacao_realizou"] = value;
                }
            }
            public string Resultados {
                get {
                    return ((string)(this["Resultados"]));
                }
                set {
                    this["Resultados"] = value;
                }
            }
            public string Utilizador_ins {
                get {
                    return ((string)(this["Utilizador_ins"]));
                }
                set {
                    this["Utilizador_ins"] = value;
                }
            }
            public System.DateTime Data_ins {
                get {
                    return ((System.DateTime)(this["Data_ins"]));
                }
                set {
                    this["Data_ins"] = value;
                }
            }
            /// <summary>
            /// The column is Int16, so the value must fit 16 bits; an int such as 40000 cast to
            /// short without a checked context becomes -25536 before it reaches this setter.
            /// </summary>
            public short Estado_info {
                get {
                    return ((short)(this["Estado_info"]));
                }
                set {
                    this["Estado_info"] = value;
                }
            }
        }
    }
}
