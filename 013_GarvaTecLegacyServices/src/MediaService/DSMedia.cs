/*
 * Holds media rows in one typed table and exposes each column as a typed row property. The
 * constructor builds the DTMedia schema with Pk as primary key and caches the table in a field.
 * Rows come from NewDTMediaRow, which the table's NewRowFromBuilder turns into DTMediaRow, and
 * they join the table only through AddDTMediaRow. CreateInstance and InitVars keep the table typed
 * and the cached field valid after Clone. ReadXmlSerializable loads XML into the schema the
 * constructor built.
 */
using System;
using System.Data;

namespace GarvaTec.LegacyServices.MediaService {
    /// <summary>
    /// Typed DataSet of a patient's media: one table, DTMedia, whose optional columns have Is...Null and
    /// Set...Null helpers. Written from what the service reads and writes.
    /// </summary>
    public partial class DSMedia : DataSet {
        /// <summary>
        /// The DTMedia property returns this field, so InitVars must refresh it whenever the set's
        /// tables are rebuilt, as after Clone.
        /// </summary>
        private DTMediaDataTable tableDTMedia;

        /// <summary>
        /// Builds the schema eagerly: a new DSMedia already holds an empty DTMedia table, which
        /// ReadXmlSerializable relies on.
        /// </summary>
        public DSMedia() {
            this.DataSetName = "DSMedia";
            this.tableDTMedia = new DTMediaDataTable();
            // Added through base.Tables so the table belongs to this set; its name, DTMedia, is
            // what InitVars later looks up.
            base.Tables.Add(this.tableDTMedia);
        }

        public DTMediaDataTable DTMedia {
            get {
                return this.tableDTMedia;
            }
        }

        /// <summary>
        /// base.Clone copies the structure but no rows into a new DSMedia; InitVars then points the
        /// clone's field at the DTMedia table the clone holds.
        /// </summary>
        public override DataSet Clone() {
            DSMedia cln = ((DSMedia)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// With IgnoreSchema, any inline schema is skipped and data that fits no existing table or
        /// column is dropped, so reading never extends the schema.
        /// </summary>
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            // Rows read back from XML land in the table built by the constructor.
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }

        internal void InitVars() {
            // The lookup is by name: with no table named DTMedia the field becomes null, and a
            // table of another type under that name makes the cast throw InvalidCastException.
            this.tableDTMedia = ((DTMediaDataTable)(base.Tables["DTMedia"]));
        }

        public partial class DTMediaDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// No column gets a default, so a fresh row holds DBNull in every cell until it is set.
            /// </summary>
            public DTMediaDataTable() {
                this.TableName = "DTMedia";
                base.Columns.Add(new DataColumn("Pk", typeof(System.Guid), null, MappingType.Element));
                base.Columns.Add(new DataColumn("Pk_utente", typeof(System.Guid), null, MappingType.Element));
                base.Columns.Add(new DataColumn("Pk_tipo_media", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("Pk_registo_origem", typeof(System.Guid), null, MappingType.Element));
                base.Columns.Add(new DataColumn("Pk_tabela_origem", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("Pk_registo_origem_int", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("Data", typeof(System.DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("Data_ins", typeof(System.DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("Utilizador_ins", typeof(long), null, MappingType.Element));
                base.Columns.Add(new DataColumn("Media", typeof(byte[]), null, MappingType.Element));
                base.Columns.Add(new DataColumn("link_media", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("Codigo", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("Obsrvacoes", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("Legenda", typeof(string), null, MappingType.Element));
                // Making Pk the primary key also makes it unique and non-nullable: adding a row
                // whose Pk is unset throws NoNullAllowedException, and adding a second row with an
                // existing Pk throws ConstraintException.
                this.PrimaryKey = new DataColumn[] { base.Columns["Pk"] };
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder below, which is why this cast holds; the row
            /// stays detached until AddDTMediaRow is called.
            /// </summary>
            public DTMediaRow NewDTMediaRow() {
                return ((DTMediaRow)(this.NewRow()));
            }

            /// <summary>
            /// Rows.Add checks the Pk constraint here, so this is where a missing or duplicate Pk
            /// fails.
            /// </summary>
            public void AddDTMediaRow(DTMediaRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Lets foreach run over the table itself, casting each item to DTMediaRow; rows marked
            /// Deleted but not yet accepted are still yielded.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone builds the new table through this method, so copies stay
            /// DTMediaDataTable and the cast in InitVars succeeds after DSMedia.Clone.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new DTMediaDataTable();
            }

            /// <summary>
            /// Rows this table creates are built here, which is what makes them DTMediaRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DTMediaRow(builder);
            }

            /// <summary>
            /// Must name the same type NewRowFromBuilder returns.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(DTMediaRow);
            }
        }

        public partial class DTMediaRow : DataRow {
            /// <summary>
            /// Internal, so code outside this assembly gets rows only through the table's
            /// NewDTMediaRow.
            /// </summary>
            internal DTMediaRow(DataRowBuilder rb) : base(rb) {
            }

            public System.Guid Pk {
                get {
                    // DBNull in the cell makes this cast throw InvalidCastException, which is
                    // rethrown as StrongTypingException with the original as inner exception;
                    // reading Pk on a row from NewDTMediaRow before Pk is set throws this way.
                    try {
                        return ((System.Guid)(this["Pk"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Pk' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Pk"] = value;
                }
            }

            /// <summary>
            /// Pk_utente, Pk_tipo_media, Pk_registo_origem, Pk_tabela_origem, Data and Data_ins
            /// have no Is...Null helper; call IsNull with the column name before reading them when
            /// DBNull is possible.
            /// </summary>
            public System.Guid Pk_utente {
                get {
                    try {
                        return ((System.Guid)(this["Pk_utente"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Pk_utente' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Pk_utente"] = value;
                }
            }

            public int Pk_tipo_media {
                get {
                    try {
                        return ((int)(this["Pk_tipo_media"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Pk_tipo_media' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Pk_tipo_media"] = value;
                }
            }

            public System.Guid Pk_registo_origem {
                get {
                    try {
                        return ((System.Guid)(this["Pk_registo_origem"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Pk_registo_origem' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Pk_registo_origem"] = value;
                }
            }

            public int Pk_tabela_origem {
                get {
                    try {
                        return ((int)(this["Pk_tabela_origem"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Pk_tabela_origem' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Pk_tabela_origem"] = value;
                }
            }

            public int Pk_registo_origem_int {
                get {
                    try {
                        return ((int)(this["Pk_registo_origem_int"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Pk_registo_origem_int' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Pk_registo_origem_int"] = value;
                }
            }

            /// <summary>
            /// True when the cell holds DBNull, the state in which the Pk_registo_origem_int getter
            /// throws.
            /// </summary>
            public bool IsPk_registo_origem_intNull() {
                return this.IsNull("Pk_registo_origem_int");
            }

            /// <summary>
            /// Convert.DBNull is DBNull.Value; after this assignment IsPk_registo_origem_intNull
            /// returns true.
            /// </summary>
            public void SetPk_registo_origem_intNull() {
                this["Pk_registo_origem_int"] = Convert.DBNull;
            }

            public System.DateTime Data {
                get {
                    try {
                        return ((System.DateTime)(this["Data"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Data' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Data"] = value;
                }
            }

            public System.DateTime Data_ins {
                get {
                    try {
                        return ((System.DateTime)(this["Data_ins"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Data_ins' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Data_ins"] = value;
                }
            }

            public long Utilizador_ins {
                get {
                    try {
                        return ((long)(this["Utilizador_ins"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Utilizador_ins' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Utilizador_ins"] = value;
                }
            }

            public bool IsUtilizador_insNull() {
                return this.IsNull("Utilizador_ins");
            }

            public void SetUtilizador_insNull() {
                this["Utilizador_ins"] = Convert.DBNull;
            }

            public byte[] Media {
                get {
                    try {
                        return ((byte[])(this["Media"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Media' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Media"] = value;
                }
            }

            public bool IsMediaNull() {
                return this.IsNull("Media");
            }

            public void SetMediaNull() {
                this["Media"] = Convert.DBNull;
            }

            /// <summary>
            /// Assigning an empty string stores an empty string, not DBNull, so Islink_mediaNull
            /// stays false.
            /// </summary>
            public string link_media {
                get {
                    try {
                        return ((string)(this["link_media"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'link_media' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["link_media"] = value;
                }
            }

            public bool Islink_mediaNull() {
                return this.IsNull("link_media");
            }

            public void Setlink_mediaNull() {
                this["link_media"] = Convert.DBNull;
            }

            public string Codigo {
                get {
                    try {
                        return ((string)(this["Codigo"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Codigo' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Codigo"] = value;
                }
            }

            public bool IsCodigoNull() {
                return this.IsNull("Codigo");
            }

            public void SetCodigoNull() {
                this["Codigo"] = Convert.DBNull;
            }

            public string Obsrvacoes {
                get {
                    try {
                        return ((string)(this["Obsrvacoes"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Obsrvacoes' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Obsrvacoes"] = value;
                }
            }

            public bool IsObsrvacoesNull() {
                return this.IsNull("Obsrvacoes");
            }

            public void SetObsrvacoesNull() {
                this["Obsrvacoes"] = Convert.DBNull;
            }

            public string Legenda {
                get {
                    try {
                        return ((string)(this["Legenda"]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'Legenda' in table 'DTMedia' is DBNull.", e);
                    }
                }
                set {
                    this["Legenda"] = value;
                }
            }

            public bool IsLegendaNull() {
                return this.IsNull("Legenda");
            }

            /// <summary>
            /// After this, reading Legenda throws StrongTypingException until a string is assigned
            /// again.
            /// </summary>
            public void SetLegendaNull() {
                this["Legenda"] = Convert.DBNull;
            }
        }
    }
}
