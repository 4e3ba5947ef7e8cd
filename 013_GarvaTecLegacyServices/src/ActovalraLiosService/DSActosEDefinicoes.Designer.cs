namespace GarvaTec.LegacyServices.ActovalraLiosService {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSActosEDefinicoes : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            DSActosEDefinicoes cln = ((DSActosEDefinicoes)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["DT_CLI_ACTOS_CLINICOS"] != null)) {
                    base.Tables.Add(new DT_CLI_ACTOS_CLINICOSDataTable(ds.Tables["DT_CLI_ACTOS_CLINICOS"]));
                }
                if ((ds.Tables["DT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS"] != null)) {
                    base.Tables.Add(new DT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOSDataTable(ds.Tables["DT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS"]));
                }
                if ((ds.Tables["DT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS"] != null)) {
                    base.Tables.Add(new DT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOSDataTable(ds.Tables["DT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS"]));
                }
                if ((ds.Tables["DTPrecosActovalraLiosUtente"] != null)) {
                    base.Tables.Add(new DTPrecosActovalraLiosUtenteDataTable(ds.Tables["DTPrecosActovalraLiosUtente"]));
                }
                if ((ds.Tables["DTDecomposicaoActoClinico"] != null)) {
                    base.Tables.Add(new DTDecomposicaoActoClinicoDataTable(ds.Tables["DTDecomposicaoActoClinico"]));
                }
                if ((ds.Tables["DTConsumosPrevistosAC"] != null)) {
                    base.Tables.Add(new DTConsumosPrevistosACDataTable(ds.Tables["DTConsumosPrevistosAC"]));
                }
                if ((ds.Tables["DTDecomposicaoActoClinicoProfissional"] != null)) {
                    base.Tables.Add(new DTDecomposicaoActoClinicoProfissionalDataTable(ds.Tables["DTDecomposicaoActoClinicoProfissional"]));
                }
                if ((ds.Tables["DTCentrosCustoActos"] != null)) {
                    base.Tables.Add(new DTCentrosCustoActosDataTable(ds.Tables["DTCentrosCustoActos"]));
                }
                if ((ds.Tables["DTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOS"] != null)) {
                    base.Tables.Add(new DTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOSDataTable(ds.Tables["DTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOS"]));
                }
                if ((ds.Tables["CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS"] != null)) {
                    base.Tables.Add(new CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOSDataTable(ds.Tables["CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS"]));
                }
                if ((ds.Tables["DT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDE"] != null)) {
                    base.Tables.Add(new DT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDEDataTable(ds.Tables["DT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDE"]));
                }
                if ((ds.Tables["DT_CLASSIFICACAO_ACTOS_ENTIDADES"] != null)) {
                    base.Tables.Add(new DT_CLASSIFICACAO_ACTOS_ENTIDADESDataTable(ds.Tables["DT_CLASSIFICACAO_ACTOS_ENTIDADES"]));
                }
                if ((ds.Tables["DTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOA"] != null)) {
                    base.Tables.Add(new DTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOADataTable(ds.Tables["DTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOA"]));
                }
                if ((ds.Tables["DT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADES"] != null)) {
                    base.Tables.Add(new DT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADESDataTable(ds.Tables["DT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADES"]));
                }
                if ((ds.Tables["DT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOS"] != null)) {
                    base.Tables.Add(new DT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOSDataTable(ds.Tables["DT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOS"]));
                }
                if ((ds.Tables["DT_TIPOS_UTENTES_ACTOS_CLINICOS"] != null)) {
                    base.Tables.Add(new DT_TIPOS_UTENTES_ACTOS_CLINICOSDataTable(ds.Tables["DT_TIPOS_UTENTES_ACTOS_CLINICOS"]));
                }
                if ((ds.Tables["DTRiscosActovalraLios"] != null)) {
                    base.Tables.Add(new DTRiscosActovalraLiosDataTable(ds.Tables["DTRiscosActovalraLios"]));
                }
                if ((ds.Tables["ClinicalProcedureScheduleAppointmentRule"] != null)) {
                    base.Tables.Add(new ClinicalProcedureScheduleAppointmentRuleDataTable(ds.Tables["ClinicalProcedureScheduleAppointmentRule"]));
                }
                if ((ds.Tables["ClinicalProcedureScheduleSpecialtyLink"] != null)) {
                    base.Tables.Add(new ClinicalProcedureScheduleSpecialtyLinkDataTable(ds.Tables["ClinicalProcedureScheduleSpecialtyLink"]));
                }
                if ((ds.Tables["DTClinicalProcedureMedicalImagingModalityLink"] != null)) {
                    base.Tables.Add(new DTClinicalProcedureMedicalImagingModalityLinkDataTable(ds.Tables["DTClinicalProcedureMedicalImagingModalityLink"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableDT_CLI_ACTOS_CLINICOS = ((DT_CLI_ACTOS_CLINICOSDataTable)(base.Tables["DT_CLI_ACTOS_CLINICOS"]));
            if ((initTable == true)) {
                if ((this.tableDT_CLI_ACTOS_CLINICOS != null)) {
                    this.tableDT_CLI_ACTOS_CLINICOS.InitVars();
                }
            }
            this.tableDT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS = ((DT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOSDataTable)(base.Tables["DT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS"]));
            if ((initTable == true)) {
                if ((this.tableDT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS != null)) {
                    this.tableDT_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS.InitVars();
                }
            }
            this.tableDT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS = ((DT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOSDataTable)(base.Tables["DT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS"]));
            if ((initTable == true)) {
                if ((this.tableDT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS != null)) {
                    this.tableDT_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS.InitVars();
                }
            }
            this.tableDTPrecosActovalraLiosUtente = ((DTPrecosActovalraLiosUtenteDataTable)(base.Tables["DTPrecosActovalraLiosUtente"]));
            if ((initTable == true)) {
                if ((this.tableDTPrecosActovalraLiosUtente != null)) {
                    this.tableDTPrecosActovalraLiosUtente.InitVars();
                }
            }
            this.tableDTDecomposicaoActoClinico = ((DTDecomposicaoActoClinicoDataTable)(base.Tables["DTDecomposicaoActoClinico"]));
            if ((initTable == true)) {
                if ((this.tableDTDecomposicaoActoClinico != null)) {
                    this.tableDTDecomposicaoActoClinico.InitVars();
                }
            }
            this.tableDTConsumosPrevistosAC = ((DTConsumosPrevistosACDataTable)(base.Tables["DTConsumosPrevistosAC"]));
            if ((initTable == true)) {
                if ((this.tableDTConsumosPrevistosAC != null)) {
                    this.tableDTConsumosPrevistosAC.InitVars();
                }
            }
            this.tableDTDecomposicaoActoClinicoProfissional = ((DTDecomposicaoActoClinicoProfissionalDataTable)(base.Tables["DTDecomposicaoActoClinicoProfissional"]));
            if ((initTable == true)) {
                if ((this.tableDTDecomposicaoActoClinicoProfissional != null)) {
                    this.tableDTDecomposicaoActoClinicoProfissional.InitVars();
                }
            }
            this.tableDTCentrosCustoActos = ((DTCentrosCustoActosDataTable)(base.Tables["DTCentrosCustoActos"]));
            if ((initTable == true)) {
                if ((this.tableDTCentrosCustoActos != null)) {
                    this.tableDTCentrosCustoActos.InitVars();
                }
            }
            this.tableDTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOS = ((DTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOSDataTable)(base.Tables["DTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOS"]));
            if ((initTable == true)) {
                if ((this.tableDTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOS != null)) {
                    this.tableDTDESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOS.InitVars();
                }
            }
            this.tableCLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS = ((CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOSDataTable)(base.Tables["CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS"]));
            if ((initTable == true)) {
                if ((this.tableCLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS != null)) {
                    this.tableCLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS.InitVars();
                }
            }
            this.tableDT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDE = ((DT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDEDataTable)(base.Tables["DT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDE"]));
            if ((initTable == true)) {
                if ((this.tableDT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDE != null)) {
                    this.tableDT_PRECOS_ACTOS_CLINICOS_POR_PLANO_SAUDE.InitVars();
                }
            }
            this.tableDT_CLASSIFICACAO_ACTOS_ENTIDADES = ((DT_CLASSIFICACAO_ACTOS_ENTIDADESDataTable)(base.Tables["DT_CLASSIFICACAO_ACTOS_ENTIDADES"]));
            if ((initTable == true)) {
                if ((this.tableDT_CLASSIFICACAO_ACTOS_ENTIDADES != null)) {
                    this.tableDT_CLASSIFICACAO_ACTOS_ENTIDADES.InitVars();
                }
            }
            this.tableDTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOA = ((DTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOADataTable)(base.Tables["DTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOA"]));
            if ((initTable == true)) {
                if ((this.tableDTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOA != null)) {
                    this.tableDTCLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOA.InitVars();
                }
            }
            this.tableDT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADES = ((DT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADESDataTable)(base.Tables["DT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADES"]));
            if ((initTable == true)) {
                if ((this.tableDT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADES != null)) {
                    this.tableDT_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADES.InitVars();
                }
            }
            this.tableDT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOS = ((DT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOSDataTable)(base.Tables["DT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOS"]));
            if ((initTable == true)) {
                if ((this.tableDT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOS != null)) {
                    this.tableDT_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOS.InitVars();
                }
            }
            this.tableDT_TIPOS_UTENTES_ACTOS_CLINICOS = ((DT_TIPOS_UTENTES_ACTOS_CLINICOSDataTable)(base.Tables["DT_TIPOS_UTENTES_ACTOS_CLINICOS"]));
            if ((initTable == true)) {
                if ((this.tableDT_TIPOS_UTENTES_ACTOS_CLINICOS != null)) {
                    this.tableDT_TIPOS_UTENTES_ACTOS_CLINICOS.InitVars();
                }
            }
            this.tableDTRiscosActovalraLios = ((DTRiscosActovalraLiosDataTable)(base.Tables["DTRiscosActovalraLios"]));
            if ((initTable == true)) {
                if ((this.tableDTRiscosActovalraLios != null)) {
                    this.tableDTRiscosActovalraLios.InitVars();
                }
            }
            this.tableClinicalProcedureScheduleAppointmentRule = ((ClinicalProcedureScheduleAppointmentRuleDataTable)(base.Tables["ClinicalProcedureScheduleAppointmentRule"]));
            if ((initTable == true)) {
                if ((this.tableClinicalProcedureScheduleAppointmentRule != null)) {
                    this.tableClinicalProcedureScheduleAppointmentRule.InitVars();
                }
            }
            this.tableClinicalProcedureScheduleSpecialtyLink = ((ClinicalProcedureScheduleSpecialtyLinkDataTable)(base.Tables["ClinicalProcedureScheduleSpecialtyLink"]));
            if ((initTable == true)) {
                if ((this.tableClinicalProcedureScheduleSpecialtyLink != null)) {
                    this.tableClinicalProcedureScheduleSpecialtyLink.InitVars();
                }
            }
            this.tableDTClinicalProcedureMedicalImagingModalityLink = ((DTClinicalProcedureMedicalImagingModalityLinkDataTable)(base.Tables["DTClinicalProcedureMedicalImagingModalityLink"]));
            if ((initTable == true)) {
                if ((this.tableDTClinicalProcedureMedicalImagingModalityLink != null)) {
                    this.tableDTClinicalProcedureMedicalImagingModalityLink.InitVars();
                }
            }
            this.relationFk_M1LIST_ClinicalProcedureScheduleAppointmentRule_DBO_CLI_ACTOS_CLINICOS_PkClinicalProcedure = this.Relations["Fk_M1LIST_ClinicalProcedureScheduleAppointmentRule_DBO_CLI_ACTOS_CLINICOS_PkClinicalProcedure"];
            this.relationFk_M1LIST_ClinicalProcedureScheduleSpecialtyLink_DBO_CLI_ACTOS_CLINICOS_PkClinicalProcedure = this.Relations["Fk_M1LIST_ClinicalProcedureScheduleSpecialtyLink_DBO_CLI_ACTOS_CLINICOS_PkClinicalProcedure"];
            this.relationFK_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS_ORIGEM = this.Relations["FK_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS_ORIGEM"];
            this.relationFKDecomposicaoActoClinico = this.Relations["FKDecomposicaoActoClinico"];
            this.relationFK_CLI_CONSUMOS_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS = this.Relations["FK_CLI_CONSUMOS_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS"];
            this.relationFK_CLI_DETALHE_INDIVIDUAL_DECOMPOSICAO_ACTOS_CLINICOS_CLI_DECOMPOSICAO_ACTOS_CLINICOS = this.Relations["FK_CLI_DETALHE_INDIVIDUAL_DECOMPOSICAO_ACTOS_CLINICOS_CLI_DECOMPOSICAO_ACTOS_CLINICOS"];
            this.relationFK_CLI_ACTOS_CLINICOS_ORG_CENTROS_CUSTO_ACTOS_CLINICOS = this.Relations["FK_CLI_ACTOS_CLINICOS_ORG_CENTROS_CUSTO_ACTOS_CLINICOS"];
            this.relationFK_FACT_DESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOS_CLI_ACTOS_CLINICOS = this.Relations["FK_FACT_DESCONTOS_ACTOS_CLINICOS_POR_ESCALOES_ETARIOS_CLI_ACTOS_CLINICOS"];
            this.relationFK_CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS = this.Relations["FK_CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS"];
            this.relationFK_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS_CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS = this.Relations["FK_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS_CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS"];
            this.relationFK_CLI_CLASSIFICACOES_ACTOS_CLINICOS = this.Relations["FK_CLI_CLASSIFICACOES_ACTOS_CLINICOS"];
            this.relationFK_CLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOA_CLI_ACTOS_CLINICOS = this.Relations["FK_CLI_DURACOES_MEDIAS_ACTOS_CLINICOS_POR_PESSOA_CLI_ACTOS_CLINICOS"];
            this.relationFK_CLI_ACTOS_CLINICOS_SAUDE_ORG_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADES = this.Relations["FK_CLI_ACTOS_CLINICOS_SAUDE_ORG_PESSOAS_RESPONSAVEIS_FACTURACAO_ENTIDADES"];
            this.relationFK_ActoClinicoPrecoPlanoSaude = this.Relations["FK_ActoClinicoPrecoPlanoSaude"];
            this.relationFK_STD_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS = this.Relations["FK_STD_ASSOCIACAO_TEXTOS_PREPARACAO_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS"];
            this.relationFK__ORG_TIPOS__Pk_ac__0D5F9656 = this.Relations["FK__ORG_TIPOS__Pk_ac__0D5F9656"];
            this.relationFK_CLI_RISCOS_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS = this.Relations["FK_CLI_RISCOS_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS"];
            this.relationFK_ActoClinicoPreco = this.Relations["FK_ActoClinicoPreco"];
            this.relationFK_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS_Pk_acto_clinico_dependente = this.Relations["FK_CLI_DEPENDENCIAS_ENTRE_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS_Pk_acto_clinico_dependente"];
            this.relationFK_CLI_DETALHE_INDIVIDUAL_DECOMPOSICAO_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS_Pk_acto_clinico = this.Relations["FK_CLI_DETALHE_INDIVIDUAL_DECOMPOSICAO_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS_Pk_acto_clinico"];
            this.relationFk_M1ORGANIZATION_ClinicalProcedureMedicalImagingModalityLink_DBO_CLI_ACTOS_CLINICOS_PkClinicalProcedure = this.Relations["Fk_M1ORGANIZATION_ClinicalProcedureMedicalImagingModalityLink_DBO_CLI_ACTOS_CLINICOS_PkClinicalProcedure"];
        }
    }
}
#pragma warning restore 1591
