/*
 * Defines a typed DataTable for requisition rows, nested in the DSActovalraLiosUtente data set.
 * InitClass builds 46 columns in a fixed order, makes Pk the primary key, and sets which columns
 * are required and how long strings may be. Rows are created through NewRowFromBuilder as
 * DTRequisicoesActovalraLiosUtentesRow objects. They enter the Rows collection through the two Add
 * methods, which check the column rules. Each add or edit goes through OnRowChanging and
 * OnRowChanged, which re-raise the untyped events as typed ones for subscribers. Clone relies on
 * InitVars to re-bind the column fields of the copy by name.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ActovalraLiosService {
    public partial class DSActovalraLiosUtente : DataSet {
        public partial class DTRequisicoesActovalraLiosUtentesDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Returns the field that InitVars binds by name, so it is null if the schema has no
            /// column called Emitiu_requisicao. As InitClass builds it, this is a bool column at
            /// ordinal 25 that may not hold DBNull. A row that leaves it unset is refused when it
            /// is added.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Emitiu_requisicaoColumn {
                get {
                    return this.columnEmitiu_requisicao;
                }
            }
            
            /// <summary>
            /// An int column at ordinal 26 that accepts DBNull. The wide Add overload always stores
            /// a number here, so DBNull can only come from rows filled field by field or from
            /// loaded data.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Pk_sistema_saude_responsavelColumn {
                get {
                    return this.columnPk_sistema_saude_responsavel;
                }
            }
            
            /// <summary>
            /// A bool column at ordinal 27 that accepts DBNull. It is filled from the
            /// Isento_taxa_moderadora argument of the wide Add overload.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Isento_taxa_moderadoraColumn {
                get {
                    return this.columnIsento_taxa_moderadora;
                }
            }
            
            /// <summary>
            /// A bool column at ordinal 28 that accepts DBNull, although its name suggests a
            /// number. Reads must treat it as bool.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Numero_oficialColumn {
                get {
                    return this.columnNumero_oficial;
                }
            }
            
            /// <summary>
            /// A string column at ordinal 29 whose MaxLength is Int32.MaxValue, so in practice no
            /// length check applies to it.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn justificacao_domicilioColumn {
                get {
                    return this.columnjustificacao_domicilio;
                }
            }
            
            /// <summary>
            /// An int column at ordinal 30 that accepts DBNull. InitClass sets no range for it, so
            /// any int value is stored as given.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Destino_requisicaoColumn {
                get {
                    return this.columnDestino_requisicao;
                }
            }
            
            /// <summary>
            /// A string column at ordinal 31 limited to 100 characters. Assigning a longer string
            /// throws ArgumentException at the moment of assignment, not when the row is added.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Emissor_requisicao_originalColumn {
                get {
                    return this.columnEmissor_requisicao_original;
                }
            }
            
            /// <summary>
            /// A bool column at ordinal 32 that accepts DBNull.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Registado_movimento_clinico_historicoColumn {
                get {
                    return this.columnRegistado_movimento_clinico_historico;
                }
            }
            
            /// <summary>
            /// A bool column at ordinal 33 that accepts DBNull.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Referenciado_medico_snsColumn {
                get {
                    return this.columnReferenciado_medico_sns;
                }
            }
            
            /// <summary>
            /// A bool column at ordinal 34 that accepts DBNull.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Informacao_clinica_associadaColumn {
                get {
                    return this.columnInformacao_clinica_associada;
                }
            }
            
            /// <summary>
            /// A string column at ordinal 35 limited to 250 characters. For example, a
            /// 251-character text is rejected with ArgumentException.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Observacoes_anulacao_electronicaColumn {
                get {
                    return this.columnObservacoes_anulacao_electronica;
                }
            }
            
            /// <summary>
            /// A bool column at ordinal 36 that accepts DBNull. It sits just before
            /// Data_anulacao_electronica, so swapping those two arguments in the wide Add overload
            /// fails type conversion instead of passing unnoticed.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Envio_anulacao_pendenteColumn {
                get {
                    return this.columnEnvio_anulacao_pendente;
                }
            }
            
            /// <summary>
            /// A DateTime column at ordinal 37 that accepts DBNull. The wide Add overload always
            /// stores a date here.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Data_anulacao_electronicaColumn {
                get {
                    return this.columnData_anulacao_electronica;
                }
            }
            
            /// <summary>
            /// A string column at ordinal 38 limited to 250 characters, the same limit as
            /// Observacoes_anulacao_electronica.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Observacoes_envio_electronicoColumn {
                get {
                    return this.columnObservacoes_envio_electronico;
                }
            }
            
            /// <summary>
            /// A bool column at ordinal 39 that accepts DBNull.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Envio_electronico_pendenteColumn {
                get {
                    return this.columnEnvio_electronico_pendente;
                }
            }
            
            /// <summary>
            /// A DateTime column at ordinal 40 that accepts DBNull.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Data_envio_electronicoColumn {
                get {
                    return this.columnData_envio_electronico;
                }
            }
            
            /// <summary>
            /// A bool column at ordinal 41. Setting it changes only the stored value: the row stays
            /// in Rows, in Count and in the enumerator, which drop a row only through Delete,
            /// Remove or AcceptChanges.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn ApagadaColumn {
                get {
                    return this.columnApagada;
                }
            }
            
            /// <summary>
            /// A string column at ordinal 42. InitClass sets no MaxLength for it, so it keeps the
            /// default of -1 and has no length limit.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Numero_requisicao_MCDTs_electronicaColumn {
                get {
                    return this.columnNumero_requisicao_MCDTs_electronica;
                }
            }
            
            /// <summary>
            /// An int column at ordinal 43 that InitClass marks as required. A row without a value
            /// here is refused by Rows.Add.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Pk_tipo_requisicaoColumn {
                get {
                    return this.columnPk_tipo_requisicao;
                }
            }
            
            /// <summary>
            /// A string column at ordinal 44 whose MaxLength is Int32.MaxValue, so in practice it
            /// is unlimited.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Informacao_autorizacaoColumn {
                get {
                    return this.columnInformacao_autorizacao;
                }
            }
            
            /// <summary>
            /// A DateTime column at ordinal 45, the last column. It must therefore be the last
            /// element of the value array in the wide Add overload.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn Data_prevista_realizacaoColumn {
                get {
                    return this.columnData_prevista_realizacao;
                }
            }
            
            /// <summary>
            /// Rows.Count also counts rows marked Deleted until AcceptChanges runs. If you delete
            /// one of three loaded rows, Count stays 3 until AcceptChanges. Deleting a row that is
            /// still in the Added state removes it at once.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The index is a position in Rows, not a key value; use FindByPk to look a row up by
            /// Pk. An index outside 0 to Count - 1 throws IndexOutOfRangeException. A row marked
            /// Deleted is still returned, but reading its current values throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DTRequisicoesActovalraLiosUtentesRow this[int index] {
                get {
                    return ((DTRequisicoesActovalraLiosUtentesRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised by OnRowChanging after the base DataTable handlers have run. It passes the
            /// row as DTRequisicoesActovalraLiosUtentesRow together with the original
            /// DataRowAction, for example Add during Rows.Add.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event DTRequisicoesActovalraLiosUtentesRowChangeEventHandler DTRequisicoesActovalraLiosUtentesRowChanging;
            
            /// <summary>
            /// Raised by OnRowChanged once the add or edit is in place, again after the base
            /// RowChanged handlers.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event DTRequisicoesActovalraLiosUtentesRowChangeEventHandler DTRequisicoesActovalraLiosUtentesRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event DTRequisicoesActovalraLiosUtentesRowChangeEventHandler DTRequisicoesActovalraLiosUtentesRowDeleting;
            
            /// <summary>
            /// Raised by OnRowDeleted after the row has been marked Deleted, so handlers cannot
            /// read its current values.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event DTRequisicoesActovalraLiosUtentesRowChangeEventHandler DTRequisicoesActovalraLiosUtentesRowDeleted;
            
            /// <summary>
            /// The row must come from NewDTRequisicoesActovalraLiosUtentesRow of this table. A row
            /// from another table, or one already added, throws ArgumentException. With constraints
            /// enforced, a duplicate Pk throws ConstraintException and an empty required column
            /// throws NoNullAllowedException. A successful add raises the typed Changing and
            /// Changed events with the Add action.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddDTRequisicoesActovalraLiosUtentesRow(DTRequisicoesActovalraLiosUtentesRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Every Guid, DateTime, bool and number parameter is a value type, so this overload
            /// cannot leave any of those columns DBNull. To keep a nullable column empty, build the
            /// row with NewDTRequisicoesActovalraLiosUtentesRow, set only the wanted fields, and
            /// add it with the single-argument overload.
            /// </summary>
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DTRequisicoesActovalraLiosUtentesRow AddDTRequisicoesActovalraLiosUtentesRow(System.Guid Pk, string Nome, System.DateTime Data, long Numero, System.Guid Pk_utente, System.Guid Pk_contacto, System.Guid Pk_pessoa_requisitante, System.Guid Pk_organizacao_destino, System.Guid Pk_local_destino, System.Guid Pk_unidade_organica, System.Guid Pk_pessoa_destino, string Nome_destinatario, string Morada_destinatario, decimal Custo_total, System.Guid Pk_Documento, System.Guid Pk_actividade_protocolo, bool Domicilio, bool Urgente, bool Pendente_para_emissao, System.Guid Pk_autorizacao, string Utilizador_ins, System.DateTime Data_ins, short Estado_info, string Motivo_invalidacao, System.Guid Pk_agrupador, bool Emitiu_requisicao, int Pk_sistema_saude_responsavel, bool Isento_taxa_moderadora, bool Numero_oficial, string justificacao_domicilio, int Destino_requisicao, string Emissor_requisicao_original, bool Registado_movimento_clinico_historico, bool Referenciado_medico_sns, bool Informacao_clinica_associada, string Observacoes_anulacao_electronica, bool Envio_anulacao_pendente, System.DateTime Data_anulacao_electronica, string Observacoes_envio_electronico, bool Envio_electronico_pendente, System.DateTime Data_envio_electronico, bool Apagada, string Numero_requisicao_MCDTs_electronica, int Pk_tipo_requisicao, string Informacao_autorizacao, System.DateTime Data_prevista_realizacao) {
                // The row is created through NewRowFromBuilder and is still detached. If assigning
                // ItemArray below throws, the table stays unchanged.
                DTRequisicoesActovalraLiosUtentesRow rowDTRequisicoesActovalraLiosUtentesRow = ((DTRequisicoesActovalraLiosUtentesRow)(this.NewRow()));
                // The element order must match the column ordinals from InitClass, because
                // ItemArray maps values by position. A value placed in the wrong slot either fails
                // conversion with ArgumentException or, when both columns share a type, lands
                // silently in the wrong column. Swapping Pk_utente and Pk_contacto, both Guid, is
                // one example.
                object[] columnValuesArray = new object[] {
                        Pk,
                        Nome,
                        Data,
                        Numero,
                        Pk_utente,
                        Pk_contacto,
                        Pk_pessoa_requisitante,
                        Pk_organizacao_destino,
                        Pk_local_destino,
                        Pk_unidade_organica,
                        Pk_pessoa_destino,
                        Nome_destinatario,
                        Morada_destinatario,
                        Custo_total,
                        Pk_Documento,
                        Pk_actividade_protocolo,
                        Domicilio,
                        Urgente,
                        Pendente_para_emissao,
                        Pk_autorizacao,
                        Utilizador_ins,
                        Data_ins,
                        Estado_info,
                        Motivo_invalidacao,
                        Pk_agrupador,
                        Emitiu_requisicao,
                        Pk_sistema_saude_responsavel,
                        Isento_taxa_moderadora,
                        Numero_oficial,
                        justificacao_domicilio,
                        Destino_requisicao,
                        Emissor_requisicao_original,
                        Registado_movimento_clinico_historico,
                        Referenciado_medico_sns,
                        Informacao_clinica_associada,
                        Observacoes_anulacao_electronica,
                        Envio_anulacao_pendente,
                        Data_anulacao_electronica,
                        Observacoes_envio_electronico,
                        Envio_electronico_pendente,
                        Data_envio_electronico,
                        Apagada,
                        Numero_requisicao_MCDTs_electronica,
                        Pk_tipo_requisicao,
                        Informacao_autorizacao,
                        Data_prevista_realizacao};
                // Each value is converted to its column type, and strings are checked against
                // MaxLength. For example, a 25-character Utilizador_ins exceeds its limit of 20
                // and throws ArgumentException here, before the row joins the table. A null string
                // leaves that column DBNull in this new row.
                rowDTRequisicoesActovalraLiosUtentesRow.ItemArray = columnValuesArray;
                // This is where the table rules apply. If two calls pass the same Pk, the second
                // throws ConstraintException and the first row stays. A null Utilizador_ins fails
                // here with NoNullAllowedException, when constraints are enforced.
                this.Rows.Add(rowDTRequisicoesActovalraLiosUtentesRow);
                // The returned row is attached and has RowState Added until AcceptChanges runs.
                return rowDTRequisicoesActovalraLiosUtentesRow;
            }
            
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DTRequisicoesActovalraLiosUtentesRow FindByPk(System.Guid Pk) {
                // Looks the row up by the primary key set in InitClass and returns null when no
                // row has that Pk. The cast cannot fail, because every row of this table is
                // created as DTRequisicoesActovalraLiosUtentesRow.
                return ((DTRequisicoesActovalraLiosUtentesRow)(this.Rows.Find(new object[] {
                            Pk})));
            }
            
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override DataTable Clone() {
                // base.Clone copies the columns and constraints but no rows. It builds the new
                // object through CreateInstance, which is why the cast to this table type holds.
                DTRequisicoesActovalraLiosUtentesDataTable cln = ((DTRequisicoesActovalraLiosUtentesDataTable)(base.Clone()));
                // Without this call, the column fields of the copy would not point at the copy's
                // own columns, and its column accessors would return wrong values.
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override DataTable CreateInstance() {
                // DataTable calls this when it needs a new empty table of the same kind, for
                // example in Clone. Returning this type keeps copies typed.
                return new DTRequisicoesActovalraLiosUtentesDataTable();
            }
            
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                // Each field is looked up by column name. The string indexer of
                // DataColumnCollection returns null for an unknown name, so a schema without a
                // column leaves that field null and does not throw. Unlike in InitClass, the order
                // of these lines does not matter.
                this.columnPk = base.Columns["Pk"];
                this.columnNome = base.Columns["Nome"];
                this.columnData = base.Columns["Data"];
                this.columnNumero = base.Columns["Numero"];
                this.columnPk_utente = base.Columns["Pk_utente"];
                this.columnPk_contacto = base.Columns["Pk_contacto"];
                this.columnPk_pessoa_requisitante = base.Columns["Pk_pessoa_requisitante"];
                this.columnPk_organizacao_destino = base.Columns["Pk_organizacao_destino"];
                this.columnPk_local_destino = base.Columns["Pk_local_destino"];
                this.columnPk_unidade_organica = base.Columns["Pk_unidade_organica"];
                this.columnPk_pessoa_destino = base.Columns["Pk_pessoa_destino"];
                this.columnNome_destinatario = base.Columns["Nome_destinatario"];
                this.columnMorada_destinatario = base.Columns["Morada_destinatario"];
                this.columnCusto_total = base.Columns["Custo_total"];
                this.columnPk_Documento = base.Columns["Pk_Documento"];
                this.columnPk_actividade_protocolo = base.Columns["Pk_actividade_protocolo"];
                this.columnDomicilio = base.Columns["Domicilio"];
                this.columnUrgente = base.Columns["Urgente"];
                this.columnPendente_para_emissao = base.Columns["Pendente_para_emissao"];
                this.columnPk_autorizacao = base.Columns["Pk_autorizacao"];
                this.columnUtilizador_ins = base.Columns["Utilizador_ins"];
                this.columnData_ins = base.Columns["Data_ins"];
                this.columnEstado_info = base.Columns["Estado_info"];
                this.columnMotivo_invalidacao = base.Columns["Motivo_invalidacao"];
                this.columnPk_agrupador = base.Columns["Pk_agrupador"];
                this.columnEmitiu_requisicao = base.Columns["Emitiu_requisicao"];
                this.columnPk_sistema_saude_responsavel = base.Columns["Pk_sistema_saude_responsavel"];
                this.columnIsento_taxa_moderadora = base.Columns["Isento_taxa_moderadora"];
                this.columnNumero_oficial = base.Columns["Numero_oficial"];
                this.columnjustificacao_domicilio = base.Columns["justificacao_domicilio"];
                this.columnDestino_requisicao = base.Columns["Destino_requisicao"];
                this.columnEmissor_requisicao_original = base.Columns["Emissor_requisicao_original"];
                this.columnRegistado_movimento_clinico_historico = base.Columns["Registado_movimento_clinico_historico"];
                this.columnReferenciado_medico_sns = base.Columns["Referenciado_medico_sns"];
                this.columnInformacao_clinica_associada = base.Columns["Informacao_clinica_associada"];
                this.columnObservacoes_anulacao_electronica = base.Columns["Observacoes_anulacao_electronica"];
                this.columnEnvio_anulacao_pendente = base.Columns["Envio_anulacao_pendente"];
                this.columnData_anulacao_electronica = base.Columns["Data_anulacao_electronica"];
                this.columnObservacoes_envio_electronico = base.Columns["Observacoes_envio_electronico"];
                this.columnEnvio_electronico_pendente = base.Columns["Envio_electronico_pendente"];
                this.columnData_envio_electronico = base.Columns["Data_envio_electronico"];
                this.columnApagada = base.Columns["Apagada"];
                this.columnNumero_requisicao_MCDTs_electronica = base.Columns["Numero_requisicao_MCDTs_electronica"];
                this.columnPk_tipo_requisicao = base.Columns["Pk_tipo_requisicao"];
                this.columnInformacao_autorizacao = base.Columns["Informacao_autorizacao"];
                this.columnData_prevista_realizacao = base.Columns["Data_prevista_realizacao"];
            }
            
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                // The order in which columns are added here fixes their ordinal positions.
                // AddDTRequisicoesActovalraLiosUtentesRow and any code using ItemArray depend on
                // that order.
                this.columnPk = new DataColumn("Pk", typeof(System.Guid), null, System.Data.MappingType.Element);
                // Adding a column assigns it the next ordinal. Pk therefore gets ordinal 0, and
                // each following Add call continues the count up to Data_prevista_realizacao at
                // ordinal 45.
                base.Columns.Add(this.columnPk);
                this.columnNome = new DataColumn("Nome", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnData = new DataColumn("Data", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnNumero = new DataColumn("Numero", typeof(long), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnPk_utente = new DataColumn("Pk_utente", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_utente);
                this.columnPk_contacto = new DataColumn("Pk_contacto", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_contacto);
                this.columnPk_pessoa_requisitante = new DataColumn("Pk_pessoa_requisitante", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_pessoa_requisitante);
                this.columnPk_organizacao_destino = new DataColumn("Pk_organizacao_destino", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_organizacao_destino);
                this.columnPk_local_destino = new DataColumn("Pk_local_destino", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_local_destino);
                this.columnPk_unidade_organica = new DataColumn("Pk_unidade_organica", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_unidade_organica);
                this.columnPk_pessoa_destino = new DataColumn("Pk_pessoa_destino", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_pessoa_destino);
                this.columnNome_destinatario = new DataColumn("Nome_destinatario", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome_destinatario);
                this.columnMorada_destinatario = new DataColumn("Morada_destinatario", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMorada_destinatario);
                this.columnCusto_total = new DataColumn("Custo_total", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCusto_total);
                this.columnPk_Documento = new DataColumn("Pk_Documento", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_Documento);
                this.columnPk_actividade_protocolo = new DataColumn("Pk_actividade_protocolo", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_actividade_protocolo);
                this.columnDomicilio = new DataColumn("Domicilio", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDomicilio);
                this.columnUrgente = new DataColumn("Urgente", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrgente);
                this.columnPendente_para_emissao = new DataColumn("Pendente_para_emissao", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPendente_para_emissao);
                this.columnPk_autorizacao = new DataColumn("Pk_autorizacao", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_autorizacao);
                this.columnUtilizador_ins = new DataColumn("Utilizador_ins", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUtilizador_ins);
                this.columnData_ins = new DataColumn("Data_ins", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnData_ins);
                this.columnEstado_info = new DataColumn("Estado_info", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEstado_info);
                this.columnMotivo_invalidacao = new DataColumn("Motivo_invalidacao", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotivo_invalidacao);
                this.columnPk_agrupador = new DataColumn("Pk_agrupador", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_agrupador);
                this.columnEmitiu_requisicao = new DataColumn("Emitiu_requisicao", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmitiu_requisicao);
                this.columnPk_sistema_saude_responsavel = new DataColumn("Pk_sistema_saude_responsavel", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_sistema_saude_responsavel);
                this.columnIsento_taxa_moderadora = new DataColumn("Isento_taxa_moderadora", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsento_taxa_moderadora);
                this.columnNumero_oficial = new DataColumn("Numero_oficial", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_oficial);
                this.columnjustificacao_domicilio = new DataColumn("justificacao_domicilio", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnjustificacao_domicilio);
                this.columnDestino_requisicao = new DataColumn("Destino_requisicao", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDestino_requisicao);
                this.columnEmissor_requisicao_original = new DataColumn("Emissor_requisicao_original", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmissor_requisicao_original);
                this.columnRegistado_movimento_clinico_historico = new DataColumn("Registado_movimento_clinico_historico", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistado_movimento_clinico_historico);
                this.columnReferenciado_medico_sns = new DataColumn("Referenciado_medico_sns", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferenciado_medico_sns);
                this.columnInformacao_clinica_associada = new DataColumn("Informacao_clinica_associada", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformacao_clinica_associada);
                this.columnObservacoes_anulacao_electronica = new DataColumn("Observacoes_anulacao_electronica", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnObservacoes_anulacao_electronica);
                this.columnEnvio_anulacao_pendente = new DataColumn("Envio_anulacao_pendente", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnvio_anulacao_pendente);
                this.columnData_anulacao_electronica = new DataColumn("Data_anulacao_electronica", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnData_anulacao_electronica);
                this.columnObservacoes_envio_electronico = new DataColumn("Observacoes_envio_electronico", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnObservacoes_envio_electronico);
                this.columnEnvio_electronico_pendente = new DataColumn("Envio_electronico_pendente", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnvio_electronico_pendente);
                this.columnData_envio_electronico = new DataColumn("Data_envio_electronico", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnData_envio_electronico);
                this.columnApagada = new DataColumn("Apagada", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnApagada);
                this.columnNumero_requisicao_MCDTs_electronica = new DataColumn("Numero_requisicao_MCDTs_electronica", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_requisicao_MCDTs_electronica);
                this.columnPk_tipo_requisicao = new DataColumn("Pk_tipo_requisicao", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPk_tipo_requisicao);
                this.columnInformacao_autorizacao = new DataColumn("Informacao_autorizacao", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformacao_autorizacao);
                this.columnData_prevista_realizacao = new DataColumn("Data_prevista_realizacao", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnData_prevista_realizacao);
                // The true argument makes this constraint the primary key, so PrimaryKey becomes
                // Pk. Rows.Find inside FindByPk works because of this, and adding a second row
                // with the same Pk throws ConstraintException.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnPk}, true));
                // The columns marked AllowDBNull = false here are Pk, Pk_utente, Pk_contacto,
                // Pk_pessoa_requisitante, Pendente_para_emissao, Utilizador_ins, Data_ins,
                // Estado_info, Pk_agrupador, Emitiu_requisicao and Pk_tipo_requisicao. A row built
                // field by field must set all eleven before it is added.
                this.columnPk.AllowDBNull = false;
                this.columnPk.Unique = true;
                // MaxLength counts characters, that is string.Length. A 200-character Nome is
                // accepted and a 201-character one throws ArgumentException when assigned.
                this.columnNome.MaxLength = 200;
                this.columnPk_utente.AllowDBNull = false;
                this.columnPk_contacto.AllowDBNull = false;
                this.columnPk_pessoa_requisitante.AllowDBNull = false;
                this.columnNome_destinatario.MaxLength = 100;
                // Int32.MaxValue as MaxLength makes the check practically unlimited. Columns with
                // no MaxLength line keep -1, which also means no limit.
                this.columnMorada_destinatario.MaxLength = 2147483647;
                this.columnPendente_para_emissao.AllowDBNull = false;
                this.columnUtilizador_ins.AllowDBNull = false;
                // Utilizador_ins is both required and limited to 20 characters. A row needs a
                // non-null value of at most 20 characters here.
                this.columnUtilizador_ins.MaxLength = 20;
                this.columnData_ins.AllowDBNull = false;
                this.columnEstado_info.AllowDBNull = false;
                this.columnMotivo_invalidacao.MaxLength = 250;
                this.columnPk_agrupador.AllowDBNull = false;
                this.columnEmitiu_requisicao.AllowDBNull = false;
                this.columnjustificacao_domicilio.MaxLength = 2147483647;
                this.columnEmissor_requisicao_original.MaxLength = 100;
                this.columnObservacoes_anulacao_electronica.MaxLength = 250;
                this.columnObservacoes_envio_electronico.MaxLength = 250;
                this.columnPk_tipo_requisicao.AllowDBNull = false;
                this.columnInformacao_autorizacao.MaxLength = 2147483647;
            }
            
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DTRequisicoesActovalraLiosUtentesRow NewDTRequisicoesActovalraLiosUtentesRow() {
                // The new row is detached. It is not counted, found or enumerated until it is
                // passed to AddDTRequisicoesActovalraLiosUtentesRow.
                return ((DTRequisicoesActovalraLiosUtentesRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Makes NewRow and row loading create DTRequisicoesActovalraLiosUtentesRow
                // objects. The indexer, FindByPk and the row events cast every row to that type
                // and would throw InvalidCastException without this.
                return new DTRequisicoesActovalraLiosUtentesRow(builder);
            }
            
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override System.Type GetRowType() {
                // DataTable uses this type to create row arrays, for example the array that Select
                // returns. Elements of those arrays can therefore be cast to
                // DTRequisicoesActovalraLiosUtentesRow.
                return typeof(DTRequisicoesActovalraLiosUtentesRow);
            }
            
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base call comes first, so handlers of the untyped RowChanged event see the
                // change before subscribers of the typed event.
                base.OnRowChanged(e);
                // The typed event argument is built only when someone subscribes. With no
                // subscribers, the override adds only the base behaviour.
                if ((this.DTRequisicoesActovalraLiosUtentesRowChanged != null)) {
                    this.DTRequisicoesActovalraLiosUtentesRowChanged(this, new DTRequisicoesActovalraLiosUtentesRowChangeEvent(((DTRequisicoesActovalraLiosUtentesRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // The base call comes first, so untyped RowChanging handlers run before typed
                // ones. The Action is Add during Rows.Add and Change for an edit. An exception
                // thrown by a handler propagates out of the Add or edit that triggered it.
                base.OnRowChanging(e);
                if ((this.DTRequisicoesActovalraLiosUtentesRowChanging != null)) {
                    this.DTRequisicoesActovalraLiosUtentesRowChanging(this, new DTRequisicoesActovalraLiosUtentesRowChangeEvent(((DTRequisicoesActovalraLiosUtentesRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // By this point the row is marked Deleted, and its current values cannot be read.
                // Handlers that need field values must ask for DataRowVersion.Original, which
                // exists only for rows that were loaded or accepted before the delete.
                base.OnRowDeleted(e);
                if ((this.DTRequisicoesActovalraLiosUtentesRowDeleted != null)) {
                    this.DTRequisicoesActovalraLiosUtentesRowDeleted(this, new DTRequisicoesActovalraLiosUtentesRowChangeEvent(((DTRequisicoesActovalraLiosUtentesRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
