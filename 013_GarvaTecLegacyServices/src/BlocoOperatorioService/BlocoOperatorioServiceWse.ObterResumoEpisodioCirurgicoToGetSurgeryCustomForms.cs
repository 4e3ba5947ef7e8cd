#pragma warning disable 1591

namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class BlocoOperatorioServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterResumoEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EpisodioCirurgico ObterResumoEpisodioCirurgico(System.Guid pkEpisodio, DefinitionContextInfo definitionContextInfo) {
            object[] results = this.Invoke("ObterResumoEpisodioCirurgico", new object[] {
                        pkEpisodio,
                        definitionContextInfo});
            return ((EpisodioCirurgico)(results[0]));
        }
        
        /// <remarks/>
        public void ObterResumoEpisodioCirurgicoAsync(System.Guid pkEpisodio, DefinitionContextInfo definitionContextInfo) {
            this.ObterResumoEpisodioCirurgicoAsync(pkEpisodio, definitionContextInfo, null);
        }
        
        /// <remarks/>
        public void ObterResumoEpisodioCirurgicoAsync(System.Guid pkEpisodio, DefinitionContextInfo definitionContextInfo, object userState) {
            if ((this.ObterResumoEpisodioCirurgicoOperationCompleted == null)) {
                this.ObterResumoEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterResumoEpisodioCirurgicoOperationCompleted);
            }
            this.InvokeAsync("ObterResumoEpisodioCirurgico", new object[] {
                        pkEpisodio,
                        definitionContextInfo}, this.ObterResumoEpisodioCirurgicoOperationCompleted, userState);
        }
        
        private void OnObterResumoEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.ObterResumoEpisodioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterResumoEpisodioCirurgicoCompleted(this, new ObterResumoEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterTaxasValorizacaoProcedimentos", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxaValorizacaoProcedimento[] ObterTaxasValorizacaoProcedimentos() {
            object[] results = this.Invoke("ObterTaxasValorizacaoProcedimentos", new object[0]);
            return ((TaxaValorizacaoProcedimento[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterTaxasValorizacaoProcedimentosAsync() {
            this.ObterTaxasValorizacaoProcedimentosAsync(null);
        }
        
        /// <remarks/>
        public void ObterTaxasValorizacaoProcedimentosAsync(object userState) {
            if ((this.ObterTaxasValorizacaoProcedimentosOperationCompleted == null)) {
                this.ObterTaxasValorizacaoProcedimentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTaxasValorizacaoProcedimentosOperationCompleted);
            }
            this.InvokeAsync("ObterTaxasValorizacaoProcedimentos", new object[0], this.ObterTaxasValorizacaoProcedimentosOperationCompleted, userState);
        }
        
        private void OnObterTaxasValorizacaoProcedimentosOperationCompleted(object arg) {
            if ((this.ObterTaxasValorizacaoProcedimentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTaxasValorizacaoProcedimentosCompleted(this, new ObterTaxasValorizacaoProcedimentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdatePropostaTeamMember", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePropostaTeamMember(MembroEquipa teamMember) {
            this.Invoke("UpdatePropostaTeamMember", new object[] {
                        teamMember});
        }
        
        /// <remarks/>
        public void UpdatePropostaTeamMemberAsync(MembroEquipa teamMember) {
            this.UpdatePropostaTeamMemberAsync(teamMember, null);
        }
        
        /// <remarks/>
        public void UpdatePropostaTeamMemberAsync(MembroEquipa teamMember, object userState) {
            if ((this.UpdatePropostaTeamMemberOperationCompleted == null)) {
                this.UpdatePropostaTeamMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePropostaTeamMemberOperationCompleted);
            }
            this.InvokeAsync("UpdatePropostaTeamMember", new object[] {
                        teamMember}, this.UpdatePropostaTeamMemberOperationCompleted, userState);
        }
        
        private void OnUpdatePropostaTeamMemberOperationCompleted(object arg) {
            if ((this.UpdatePropostaTeamMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePropostaTeamMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateSurgeryEpisodeStateLog", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SurgeryEpisodeStateLog[] UpdateSurgeryEpisodeStateLog(SurgeryEpisodeStateLog[] surgeryEpisodeStateLog) {
            object[] results = this.Invoke("UpdateSurgeryEpisodeStateLog", new object[] {
                        surgeryEpisodeStateLog});
            return ((SurgeryEpisodeStateLog[])(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSurgeryEpisodeStateLogAsync(SurgeryEpisodeStateLog[] surgeryEpisodeStateLog) {
            this.UpdateSurgeryEpisodeStateLogAsync(surgeryEpisodeStateLog, null);
        }
        
        /// <remarks/>
        public void UpdateSurgeryEpisodeStateLogAsync(SurgeryEpisodeStateLog[] surgeryEpisodeStateLog, object userState) {
            if ((this.UpdateSurgeryEpisodeStateLogOperationCompleted == null)) {
                this.UpdateSurgeryEpisodeStateLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSurgeryEpisodeStateLogOperationCompleted);
            }
            this.InvokeAsync("UpdateSurgeryEpisodeStateLog", new object[] {
                        surgeryEpisodeStateLog}, this.UpdateSurgeryEpisodeStateLogOperationCompleted, userState);
        }
        
        private void OnUpdateSurgeryEpisodeStateLogOperationCompleted(object arg) {
            if ((this.UpdateSurgeryEpisodeStateLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSurgeryEpisodeStateLogCompleted(this, new UpdateSurgeryEpisodeStateLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateSurgeryRequest", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSurgeryRequest(PropostaCirurgica propostaCirurgica) {
            object[] results = this.Invoke("UpdateSurgeryRequest", new object[] {
                        propostaCirurgica});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSurgeryRequestAsync(PropostaCirurgica propostaCirurgica) {
            this.UpdateSurgeryRequestAsync(propostaCirurgica, null);
        }
        
        /// <remarks/>
        public void UpdateSurgeryRequestAsync(PropostaCirurgica propostaCirurgica, object userState) {
            if ((this.UpdateSurgeryRequestOperationCompleted == null)) {
                this.UpdateSurgeryRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSurgeryRequestOperationCompleted);
            }
            this.InvokeAsync("UpdateSurgeryRequest", new object[] {
                        propostaCirurgica}, this.UpdateSurgeryRequestOperationCompleted, userState);
        }
        
        private void OnUpdateSurgeryRequestOperationCompleted(object arg) {
            if ((this.UpdateSurgeryRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSurgeryRequestCompleted(this, new UpdateSurgeryRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateSurgeryTeamMember", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSurgeryTeamMember(MembroEquipa teamMember, MembroEquipa originalTeamMember) {
            this.Invoke("UpdateSurgeryTeamMember", new object[] {
                        teamMember,
                        originalTeamMember});
        }
        
        /// <remarks/>
        public void UpdateSurgeryTeamMemberAsync(MembroEquipa teamMember, MembroEquipa originalTeamMember) {
            this.UpdateSurgeryTeamMemberAsync(teamMember, originalTeamMember, null);
        }
        
        /// <remarks/>
        public void UpdateSurgeryTeamMemberAsync(MembroEquipa teamMember, MembroEquipa originalTeamMember, object userState) {
            if ((this.UpdateSurgeryTeamMemberOperationCompleted == null)) {
                this.UpdateSurgeryTeamMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSurgeryTeamMemberOperationCompleted);
            }
            this.InvokeAsync("UpdateSurgeryTeamMember", new object[] {
                        teamMember,
                        originalTeamMember}, this.UpdateSurgeryTeamMemberOperationCompleted, userState);
        }
        
        private void OnUpdateSurgeryTeamMemberOperationCompleted(object arg) {
            if ((this.UpdateSurgeryTeamMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSurgeryTeamMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ApagarConsumosCirurgiaSemQuantidades", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApagarConsumosCirurgiaSemQuantidades(System.Guid pkEpisodio, string utilizadorIns) {
            this.Invoke("ApagarConsumosCirurgiaSemQuantidades", new object[] {
                        pkEpisodio,
                        utilizadorIns});
        }
        
        /// <remarks/>
        public void ApagarConsumosCirurgiaSemQuantidadesAsync(System.Guid pkEpisodio, string utilizadorIns) {
            this.ApagarConsumosCirurgiaSemQuantidadesAsync(pkEpisodio, utilizadorIns, null);
        }
        
        /// <remarks/>
        public void ApagarConsumosCirurgiaSemQuantidadesAsync(System.Guid pkEpisodio, string utilizadorIns, object userState) {
            if ((this.ApagarConsumosCirurgiaSemQuantidadesOperationCompleted == null)) {
                this.ApagarConsumosCirurgiaSemQuantidadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarConsumosCirurgiaSemQuantidadesOperationCompleted);
            }
            this.InvokeAsync("ApagarConsumosCirurgiaSemQuantidades", new object[] {
                        pkEpisodio,
                        utilizadorIns}, this.ApagarConsumosCirurgiaSemQuantidadesOperationCompleted, userState);
        }
        
        private void OnApagarConsumosCirurgiaSemQuantidadesOperationCompleted(object arg) {
            if ((this.ApagarConsumosCirurgiaSemQuantidadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagarConsumosCirurgiaSemQuantidadesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ValidarCamposObrigatoriosCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidarCamposObrigatoriosCirurgia(System.Guid pkEpisode, DefinitionContextInfo definitionContextInfo) {
            object[] results = this.Invoke("ValidarCamposObrigatoriosCirurgia", new object[] {
                        pkEpisode,
                        definitionContextInfo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidarCamposObrigatoriosCirurgiaAsync(System.Guid pkEpisode, DefinitionContextInfo definitionContextInfo) {
            this.ValidarCamposObrigatoriosCirurgiaAsync(pkEpisode, definitionContextInfo, null);
        }
        
        /// <remarks/>
        public void ValidarCamposObrigatoriosCirurgiaAsync(System.Guid pkEpisode, DefinitionContextInfo definitionContextInfo, object userState) {
            if ((this.ValidarCamposObrigatoriosCirurgiaOperationCompleted == null)) {
                this.ValidarCamposObrigatoriosCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarCamposObrigatoriosCirurgiaOperationCompleted);
            }
            this.InvokeAsync("ValidarCamposObrigatoriosCirurgia", new object[] {
                        pkEpisode,
                        definitionContextInfo}, this.ValidarCamposObrigatoriosCirurgiaOperationCompleted, userState);
        }
        
        private void OnValidarCamposObrigatoriosCirurgiaOperationCompleted(object arg) {
            if ((this.ValidarCamposObrigatoriosCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarCamposObrigatoriosCirurgiaCompleted(this, new ValidarCamposObrigatoriosCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/LoadPessoasAcessiveisByFuncao", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PerfomerSpecialityData[] LoadPessoasAcessiveisByFuncao(System.Guid pkOrganizacao, System.Guid pkPessoa, int idFuncao, DefinitionContextInfo definitionContextInfo) {
            object[] results = this.Invoke("LoadPessoasAcessiveisByFuncao", new object[] {
                        pkOrganizacao,
                        pkPessoa,
                        idFuncao,
                        definitionContextInfo});
            return ((PerfomerSpecialityData[])(results[0]));
        }
        
        /// <remarks/>
        public void LoadPessoasAcessiveisByFuncaoAsync(System.Guid pkOrganizacao, System.Guid pkPessoa, int idFuncao, DefinitionContextInfo definitionContextInfo) {
            this.LoadPessoasAcessiveisByFuncaoAsync(pkOrganizacao, pkPessoa, idFuncao, definitionContextInfo, null);
        }
        
        /// <remarks/>
        public void LoadPessoasAcessiveisByFuncaoAsync(System.Guid pkOrganizacao, System.Guid pkPessoa, int idFuncao, DefinitionContextInfo definitionContextInfo, object userState) {
            if ((this.LoadPessoasAcessiveisByFuncaoOperationCompleted == null)) {
                this.LoadPessoasAcessiveisByFuncaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadPessoasAcessiveisByFuncaoOperationCompleted);
            }
            this.InvokeAsync("LoadPessoasAcessiveisByFuncao", new object[] {
                        pkOrganizacao,
                        pkPessoa,
                        idFuncao,
                        definitionContextInfo}, this.LoadPessoasAcessiveisByFuncaoOperationCompleted, userState);
        }
        
        private void OnLoadPessoasAcessiveisByFuncaoOperationCompleted(object arg) {
            if ((this.LoadPessoasAcessiveisByFuncaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadPessoasAcessiveisByFuncaoCompleted(this, new LoadPessoasAcessiveisByFuncaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/LoadPkEspecialidadesAcessiveisByFuncao", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] LoadPkEspecialidadesAcessiveisByFuncao(int idFuncao) {
            object[] results = this.Invoke("LoadPkEspecialidadesAcessiveisByFuncao", new object[] {
                        idFuncao});
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        public void LoadPkEspecialidadesAcessiveisByFuncaoAsync(int idFuncao) {
            this.LoadPkEspecialidadesAcessiveisByFuncaoAsync(idFuncao, null);
        }
        
        /// <remarks/>
        public void LoadPkEspecialidadesAcessiveisByFuncaoAsync(int idFuncao, object userState) {
            if ((this.LoadPkEspecialidadesAcessiveisByFuncaoOperationCompleted == null)) {
                this.LoadPkEspecialidadesAcessiveisByFuncaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadPkEspecialidadesAcessiveisByFuncaoOperationCompleted);
            }
            this.InvokeAsync("LoadPkEspecialidadesAcessiveisByFuncao", new object[] {
                        idFuncao}, this.LoadPkEspecialidadesAcessiveisByFuncaoOperationCompleted, userState);
        }
        
        private void OnLoadPkEspecialidadesAcessiveisByFuncaoOperationCompleted(object arg) {
            if ((this.LoadPkEspecialidadesAcessiveisByFuncaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadPkEspecialidadesAcessiveisByFuncaoCompleted(this, new LoadPkEspecialidadesAcessiveisByFuncaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/LoadEspecialidadesByPessoa", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecialityData[] LoadEspecialidadesByPessoa(System.Guid pkPessoa) {
            object[] results = this.Invoke("LoadEspecialidadesByPessoa", new object[] {
                        pkPessoa});
            return ((SpecialityData[])(results[0]));
        }
        
        /// <remarks/>
        public void LoadEspecialidadesByPessoaAsync(System.Guid pkPessoa) {
            this.LoadEspecialidadesByPessoaAsync(pkPessoa, null);
        }
        
        /// <remarks/>
        public void LoadEspecialidadesByPessoaAsync(System.Guid pkPessoa, object userState) {
            if ((this.LoadEspecialidadesByPessoaOperationCompleted == null)) {
                this.LoadEspecialidadesByPessoaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadEspecialidadesByPessoaOperationCompleted);
            }
            this.InvokeAsync("LoadEspecialidadesByPessoa", new object[] {
                        pkPessoa}, this.LoadEspecialidadesByPessoaOperationCompleted, userState);
        }
        
        private void OnLoadEspecialidadesByPessoaOperationCompleted(object arg) {
            if ((this.LoadEspecialidadesByPessoaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadEspecialidadesByPessoaCompleted(this, new LoadEspecialidadesByPessoaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/LoadEspecialidadesByPessoaFuncao", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecialityData[] LoadEspecialidadesByPessoaFuncao(System.Guid pkPessoa, int idFuncao) {
            object[] results = this.Invoke("LoadEspecialidadesByPessoaFuncao", new object[] {
                        pkPessoa,
                        idFuncao});
            return ((SpecialityData[])(results[0]));
        }
        
        /// <remarks/>
        public void LoadEspecialidadesByPessoaFuncaoAsync(System.Guid pkPessoa, int idFuncao) {
            this.LoadEspecialidadesByPessoaFuncaoAsync(pkPessoa, idFuncao, null);
        }
        
        /// <remarks/>
        public void LoadEspecialidadesByPessoaFuncaoAsync(System.Guid pkPessoa, int idFuncao, object userState) {
            if ((this.LoadEspecialidadesByPessoaFuncaoOperationCompleted == null)) {
                this.LoadEspecialidadesByPessoaFuncaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadEspecialidadesByPessoaFuncaoOperationCompleted);
            }
            this.InvokeAsync("LoadEspecialidadesByPessoaFuncao", new object[] {
                        pkPessoa,
                        idFuncao}, this.LoadEspecialidadesByPessoaFuncaoOperationCompleted, userState);
        }
        
        private void OnLoadEspecialidadesByPessoaFuncaoOperationCompleted(object arg) {
            if ((this.LoadEspecialidadesByPessoaFuncaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadEspecialidadesByPessoaFuncaoCompleted(this, new LoadEspecialidadesByPessoaFuncaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/LoadMembrosEquipaCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TeamSurgeryMember[] LoadMembrosEquipaCirurgica(System.Guid pkOrganizacao, System.Guid pkPessoa, System.Guid pkEquipa, System.DateTime dataCirurgia) {
            object[] results = this.Invoke("LoadMembrosEquipaCirurgica", new object[] {
                        pkOrganizacao,
                        pkPessoa,
                        pkEquipa,
                        dataCirurgia});
            return ((TeamSurgeryMember[])(results[0]));
        }
        
        /// <remarks/>
        public void LoadMembrosEquipaCirurgicaAsync(System.Guid pkOrganizacao, System.Guid pkPessoa, System.Guid pkEquipa, System.DateTime dataCirurgia) {
            this.LoadMembrosEquipaCirurgicaAsync(pkOrganizacao, pkPessoa, pkEquipa, dataCirurgia, null);
        }
        
        /// <remarks/>
        public void LoadMembrosEquipaCirurgicaAsync(System.Guid pkOrganizacao, System.Guid pkPessoa, System.Guid pkEquipa, System.DateTime dataCirurgia, object userState) {
            if ((this.LoadMembrosEquipaCirurgicaOperationCompleted == null)) {
                this.LoadMembrosEquipaCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadMembrosEquipaCirurgicaOperationCompleted);
            }
            this.InvokeAsync("LoadMembrosEquipaCirurgica", new object[] {
                        pkOrganizacao,
                        pkPessoa,
                        pkEquipa,
                        dataCirurgia}, this.LoadMembrosEquipaCirurgicaOperationCompleted, userState);
        }
        
        private void OnLoadMembrosEquipaCirurgicaOperationCompleted(object arg) {
            if ((this.LoadMembrosEquipaCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadMembrosEquipaCirurgicaCompleted(this, new LoadMembrosEquipaCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/EpisodioCirurgicoPorFaturar", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EpisodioCirurgicoPorFaturar(System.Guid PkEpisodioCirurgico) {
            object[] results = this.Invoke("EpisodioCirurgicoPorFaturar", new object[] {
                        PkEpisodioCirurgico});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EpisodioCirurgicoPorFaturarAsync(System.Guid PkEpisodioCirurgico) {
            this.EpisodioCirurgicoPorFaturarAsync(PkEpisodioCirurgico, null);
        }
        
        /// <remarks/>
        public void EpisodioCirurgicoPorFaturarAsync(System.Guid PkEpisodioCirurgico, object userState) {
            if ((this.EpisodioCirurgicoPorFaturarOperationCompleted == null)) {
                this.EpisodioCirurgicoPorFaturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEpisodioCirurgicoPorFaturarOperationCompleted);
            }
            this.InvokeAsync("EpisodioCirurgicoPorFaturar", new object[] {
                        PkEpisodioCirurgico}, this.EpisodioCirurgicoPorFaturarOperationCompleted, userState);
        }
        
        private void OnEpisodioCirurgicoPorFaturarOperationCompleted(object arg) {
            if ((this.EpisodioCirurgicoPorFaturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EpisodioCirurgicoPorFaturarCompleted(this, new EpisodioCirurgicoPorFaturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryCustomForms", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SurgeryCustomForm[] GetSurgeryCustomForms(int pkSurgeryStep, System.Guid[] pkUserProfiles) {
            object[] results = this.Invoke("GetSurgeryCustomForms", new object[] {
                        pkSurgeryStep,
                        pkUserProfiles});
            return ((SurgeryCustomForm[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSurgeryCustomFormsAsync(int pkSurgeryStep, System.Guid[] pkUserProfiles) {
            this.GetSurgeryCustomFormsAsync(pkSurgeryStep, pkUserProfiles, null);
        }
        
        /// <remarks/>
        public void GetSurgeryCustomFormsAsync(int pkSurgeryStep, System.Guid[] pkUserProfiles, object userState) {
            if ((this.GetSurgeryCustomFormsOperationCompleted == null)) {
                this.GetSurgeryCustomFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryCustomFormsOperationCompleted);
            }
            this.InvokeAsync("GetSurgeryCustomForms", new object[] {
                        pkSurgeryStep,
                        pkUserProfiles}, this.GetSurgeryCustomFormsOperationCompleted, userState);
        }
        
        private void OnGetSurgeryCustomFormsOperationCompleted(object arg) {
            if ((this.GetSurgeryCustomFormsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSurgeryCustomFormsCompleted(this, new GetSurgeryCustomFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
