namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Data;
    using System.Xml.Serialization;
    using GarvaTec.Network.Wse.Client;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Each operation has one callback field, and each stays null until that operation's first
        /// Async call fills it.
        /// </summary>
        private System.Threading.SendOrPostCallback SaveCliActovalraLiosUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveActosPrevistosParaEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveConsumosPrevistosActosParaEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanificacoesOperationCompleted;

        private System.Threading.SendOrPostCallback DevolvePlanificacoesPorMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveIndicacaoPrimeirIntervencaoPrescricaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPkPrescriptionOperationCompleted;

        private System.Threading.SendOrPostCallback GetCIPECatalogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanificacaoByPrescicaoMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPkDiagnosisPkPathologyFromPrescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPkDiagnosisPkPathologyFromPlanningOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadStdUnidadesTomaMedicamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadTypesNursingInterventionsOperationCompleted;

        /// <remarks/>
        public void SaveCliActovalraLiosUtentesAsync(CliActovalraLiosUtentesDTO[] clinicosUtentesDTO, object userState) {
            // The delegate is created on the first Async call and kept, so later calls on this
            // instance reuse it. The null test and the assignment are not locked. Two threads
            // racing here can each build a delegate, but both wrap the same handler, so either one
            // works.
            if ((this.SaveCliActovalraLiosUtentesOperationCompleted == null)) {
                this.SaveCliActovalraLiosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCliActovalraLiosUtentesOperationCompleted);
            }
            // The userState given here comes back unchanged as UserState on the completed event
            // args. It is the only thing that tells overlapping calls of the same operation apart.
            this.InvokeAsync("SaveCliActovalraLiosUtentes", new object[] {
                        clinicosUtentesDTO}, this.SaveCliActovalraLiosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base protocol reports completion. With no subscriber to
        /// SaveCliActovalraLiosUtentesCompleted, the outcome is dropped without trace, including
        /// any Error.
        /// </summary>
        private void OnSaveCliActovalraLiosUtentesOperationCompleted(object arg) {
            if ((this.SaveCliActovalraLiosUtentesCompleted != null)) {
                // The cast assumes arg is an InvokeCompletedEventArgs; any other object throws
                // InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded untouched. Nothing is
                // checked here, so the subscriber must look at Error and Cancelled itself.
                this.SaveCliActovalraLiosUtentesCompleted(this, new SaveCliActovalraLiosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveActosPrevistosParaEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CliActovalraLiosPrevistosIntervencoesEnfermagemDTO[] DevolveActosPrevistosParaEnfermagem(long[] PksTiposIntervencoesEnfermagem) {
            // The operation name passed here must equal this method's name, which carries the
            // SoapDocumentMethod mapping above. Renaming one without the other breaks the call.
            // Because the parameter style is Wrapped, the request element names come from the C#
            // parameter names. So renaming PksTiposIntervencoesEnfermagem also changes what goes
            // on the wire.
            object[] results = this.Invoke("DevolveActosPrevistosParaEnfermagem", new object[] {
                        PksTiposIntervencoesEnfermagem});
            // The single return value is read from results[0]. The cast to an array type lets a
            // null result through as null instead of throwing.
            return ((CliActovalraLiosPrevistosIntervencoesEnfermagemDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void DevolveActosPrevistosParaEnfermagemAsync(long[] PksTiposIntervencoesEnfermagem) {
            // This overload passes a null userState, so the completed event reports UserState as
            // null. Overlapping calls made through this overload cannot be told apart.
            this.DevolveActosPrevistosParaEnfermagemAsync(PksTiposIntervencoesEnfermagem, null);
        }
        
        /// <remarks/>
        public void DevolveActosPrevistosParaEnfermagemAsync(long[] PksTiposIntervencoesEnfermagem, object userState) {
            if ((this.DevolveActosPrevistosParaEnfermagemOperationCompleted == null)) {
                this.DevolveActosPrevistosParaEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveActosPrevistosParaEnfermagemOperationCompleted);
            }
            this.InvokeAsync("DevolveActosPrevistosParaEnfermagem", new object[] {
                        PksTiposIntervencoesEnfermagem}, this.DevolveActosPrevistosParaEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolveActosPrevistosParaEnfermagemCompleted only when someone has subscribed;
        /// otherwise the result and any error are discarded.
        /// </summary>
        private void OnDevolveActosPrevistosParaEnfermagemOperationCompleted(object arg) {
            if ((this.DevolveActosPrevistosParaEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveActosPrevistosParaEnfermagemCompleted(this, new DevolveActosPrevistosParaEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveConsumosPrevistosActosParaEnferm" +
            "agem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsumosPrevistosActovalraLiosIntervencoesEnfermagemDTO[] DevolveConsumosPrevistosActosParaEnfermagem(long[] PksTiposIntervencoesEnfermagem, System.DateTime data) {
            // Values are placed in declaration order, and array position decides which parameter
            // each one fills. The SOAP action in the attribute above is split over two string
            // literals that the compiler joins into one, and the joined text is what gets sent.
            object[] results = this.Invoke("DevolveConsumosPrevistosActosParaEnfermagem", new object[] {
                        PksTiposIntervencoesEnfermagem,
                        data});
            return ((ConsumosPrevistosActovalraLiosIntervencoesEnfermagemDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void DevolveConsumosPrevistosActosParaEnfermagemAsync(long[] PksTiposIntervencoesEnfermagem, System.DateTime data) {
            // Forwards with a null userState; data is passed on as given.
            this.DevolveConsumosPrevistosActosParaEnfermagemAsync(PksTiposIntervencoesEnfermagem, data, null);
        }
        
        /// <remarks/>
        public void DevolveConsumosPrevistosActosParaEnfermagemAsync(long[] PksTiposIntervencoesEnfermagem, System.DateTime data, object userState) {
            if ((this.DevolveConsumosPrevistosActosParaEnfermagemOperationCompleted == null)) {
                this.DevolveConsumosPrevistosActosParaEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveConsumosPrevistosActosParaEnfermagemOperationCompleted);
            }
            this.InvokeAsync("DevolveConsumosPrevistosActosParaEnfermagem", new object[] {
                        PksTiposIntervencoesEnfermagem,
                        data}, this.DevolveConsumosPrevistosActosParaEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the other completion handlers, this silently drops the outcome when
        /// DevolveConsumosPrevistosActosParaEnfermagemCompleted has no subscriber.
        /// </summary>
        private void OnDevolveConsumosPrevistosActosParaEnfermagemOperationCompleted(object arg) {
            if ((this.DevolveConsumosPrevistosActosParaEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveConsumosPrevistosActosParaEnfermagemCompleted(this, new DevolveConsumosPrevistosActosParaEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolvePlanificacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanificacaoEnfermagemDTO[] DevolvePlanificacoes(System.Guid PkPrescricao) {
            // PkPrescricao is a Guid, a value type, so it can never be null here and is always
            // written into the request.
            object[] results = this.Invoke("DevolvePlanificacoes", new object[] {
                        PkPrescricao});
            // A null return element passes through this reference cast as null rather than raising
            // an exception.
            return ((PlanificacaoEnfermagemDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void DevolvePlanificacoesAsync(System.Guid PkPrescricao) {
            this.DevolvePlanificacoesAsync(PkPrescricao, null);
        }
        
        /// <remarks/>
        public void DevolvePlanificacoesAsync(System.Guid PkPrescricao, object userState) {
            if ((this.DevolvePlanificacoesOperationCompleted == null)) {
                this.DevolvePlanificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesOperationCompleted);
            }
            this.InvokeAsync("DevolvePlanificacoes", new object[] {
                        PkPrescricao}, this.DevolvePlanificacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is read once for the null test and again to invoke it. A subscriber removed
        /// between those two reads on another thread would leave the second read null.
        /// </summary>
        private void OnDevolvePlanificacoesOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanificacoesCompleted(this, new DevolvePlanificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolvePlanificacoesPorMarcacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanificacaoEnfermagemDTO[] DevolvePlanificacoesPorMarcacao(System.Guid PkMarcacao) {
            // Returns the same DTO type as DevolvePlanificacoes, but the lookup key goes out as
            // PkMarcacao under a different SOAP action.
            object[] results = this.Invoke("DevolvePlanificacoesPorMarcacao", new object[] {
                        PkMarcacao});
            return ((PlanificacaoEnfermagemDTO[])(results[0]));
        }

        /// <remarks/>
        public void DevolvePlanificacoesPorMarcacaoAsync(System.Guid PkMarcacao) {
            this.DevolvePlanificacoesPorMarcacaoAsync(PkMarcacao, null);
        }

        /// <remarks/>
        public void DevolvePlanificacoesPorMarcacaoAsync(System.Guid PkMarcacao, object userState) {
            if ((this.DevolvePlanificacoesPorMarcacaoOperationCompleted == null)) {
                this.DevolvePlanificacoesPorMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesPorMarcacaoOperationCompleted);
            }
            this.InvokeAsync("DevolvePlanificacoesPorMarcacao", new object[] {
                        PkMarcacao}, this.DevolvePlanificacoesPorMarcacaoOperationCompleted, userState);
        }

        private void OnDevolvePlanificacoesPorMarcacaoOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesPorMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanificacoesPorMarcacaoCompleted(this, new DevolvePlanificacoesPorMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveIndicacaoPrimeirIntervencaoPrescric" +
            "ao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DevolveIndicacaoPrimeirIntervencaoPrescricao(System.Guid pkPrescricao, System.DateTime dataPrescricao) {
            // The attribute's SOAP action is split across two literals, so searching the source
            // for the full action text will not find it.
            object[] results = this.Invoke("DevolveIndicacaoPrimeirIntervencaoPrescricao", new object[] {
                        pkPrescricao,
                        dataPrescricao});
            // The (int) cast unboxes results[0]. A null element throws NullReferenceException, and
            // a boxed value of any other type throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveIndicacaoPrimeirIntervencaoPrescricaoAsync(System.Guid pkPrescricao, System.DateTime dataPrescricao) {
            this.DevolveIndicacaoPrimeirIntervencaoPrescricaoAsync(pkPrescricao, dataPrescricao, null);
        }
        
        /// <remarks/>
        public void DevolveIndicacaoPrimeirIntervencaoPrescricaoAsync(System.Guid pkPrescricao, System.DateTime dataPrescricao, object userState) {
            if ((this.DevolveIndicacaoPrimeirIntervencaoPrescricaoOperationCompleted == null)) {
                this.DevolveIndicacaoPrimeirIntervencaoPrescricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveIndicacaoPrimeirIntervencaoPrescricaoOperationCompleted);
            }
            this.InvokeAsync("DevolveIndicacaoPrimeirIntervencaoPrescricao", new object[] {
                        pkPrescricao,
                        dataPrescricao}, this.DevolveIndicacaoPrimeirIntervencaoPrescricaoOperationCompleted, userState);
        }
        
        private void OnDevolveIndicacaoPrimeirIntervencaoPrescricaoOperationCompleted(object arg) {
            if ((this.DevolveIndicacaoPrimeirIntervencaoPrescricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveIndicacaoPrimeirIntervencaoPrescricaoCompleted(this, new DevolveIndicacaoPrimeirIntervencaoPrescricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDifeDataHoraPrescricoesIguaisPorPr" +
            "escricao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> DevolveDifeDataHoraPrescricoesIguaisPorPrescricao(bool agrupada, System.Guid pkPrescricao) {
            // agrupada comes first and pkPrescricao second, matching the declaration; a bool is
            // always sent, false included.
            object[] results = this.Invoke("DevolveDifeDataHoraPrescricoesIguaisPorPrescricao", new object[] {
                        agrupada,
                        pkPrescricao});
            // The return is marked IsNullable, so a nil response element comes back as null. The
            // cast to double? keeps it null rather than throwing, so callers have to test HasValue
            // before reading the number.
            return ((System.Nullable<double>)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoAsync(bool agrupada, System.Guid pkPrescricao) {
            this.DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoAsync(agrupada, pkPrescricao, null);
        }
        
        /// <remarks/>
        public void DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoAsync(bool agrupada, System.Guid pkPrescricao, object userState) {
            if ((this.DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoOperationCompleted == null)) {
                this.DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDifeDataHoraPrescricoesIguaisPorPrescricaoOperationCompleted);
            }
            this.InvokeAsync("DevolveDifeDataHoraPrescricoesIguaisPorPrescricao", new object[] {
                        agrupada,
                        pkPrescricao}, this.DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoOperationCompleted, userState);
        }
        
        private void OnDevolveDifeDataHoraPrescricoesIguaisPorPrescricaoOperationCompleted(object arg) {
            if ((this.DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompleted(this, new DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDifeDataHoraPrescricoesIguaisPorAg" +
            "rupada", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> DevolveDifeDataHoraPrescricoesIguaisPorAgrupada(bool agrupada, System.Guid pkAgrupador) {
            // Same shape as the PorPrescricao call, but the Guid is sent under the element name
            // pkAgrupador with its own SOAP action.
            object[] results = this.Invoke("DevolveDifeDataHoraPrescricoesIguaisPorAgrupada", new object[] {
                        agrupada,
                        pkAgrupador});
            return ((System.Nullable<double>)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaAsync(bool agrupada, System.Guid pkAgrupador) {
            this.DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaAsync(agrupada, pkAgrupador, null);
        }
        
        /// <remarks/>
        public void DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaAsync(bool agrupada, System.Guid pkAgrupador, object userState) {
            if ((this.DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaOperationCompleted == null)) {
                this.DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDifeDataHoraPrescricoesIguaisPorAgrupadaOperationCompleted);
            }
            this.InvokeAsync("DevolveDifeDataHoraPrescricoesIguaisPorAgrupada", new object[] {
                        agrupada,
                        pkAgrupador}, this.DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaOperationCompleted, userState);
        }
        
        private void OnDevolveDifeDataHoraPrescricoesIguaisPorAgrupadaOperationCompleted(object arg) {
            if ((this.DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompleted(this, new DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPkPrescription", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetPkPrescription(System.Guid pkPlanning) {
            object[] results = this.Invoke("GetPkPrescription", new object[] {
                        pkPlanning});
            // Unboxing to Guid throws NullReferenceException if results[0] is null, so this call
            // cannot report "no prescription" as null.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetPkPrescriptionAsync(System.Guid pkPlanning) {
            this.GetPkPrescriptionAsync(pkPlanning, null);
        }
        
        /// <remarks/>
        public void GetPkPrescriptionAsync(System.Guid pkPlanning, object userState) {
            if ((this.GetPkPrescriptionOperationCompleted == null)) {
                this.GetPkPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkPrescriptionOperationCompleted);
            }
            this.InvokeAsync("GetPkPrescription", new object[] {
                        pkPlanning}, this.GetPkPrescriptionOperationCompleted, userState);
        }
        
        private void OnGetPkPrescriptionOperationCompleted(object arg) {
            if ((this.GetPkPrescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkPrescriptionCompleted(this, new GetPkPrescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetCIPECatalog", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCIPECatalog(string pks) {
            // pks travels as a single string and is neither checked nor split here.
            object[] results = this.Invoke("GetCIPECatalog", new object[] {
                        pks});
            // A reference cast, so a null DataSet result stays null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCIPECatalogAsync(string pks) {
            this.GetCIPECatalogAsync(pks, null);
        }
        
        /// <remarks/>
        public void GetCIPECatalogAsync(string pks, object userState) {
            if ((this.GetCIPECatalogOperationCompleted == null)) {
                this.GetCIPECatalogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCIPECatalogOperationCompleted);
            }
            this.InvokeAsync("GetCIPECatalog", new object[] {
                        pks}, this.GetCIPECatalogOperationCompleted, userState);
        }
        
        private void OnGetCIPECatalogOperationCompleted(object arg) {
            if ((this.GetCIPECatalogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCIPECatalogCompleted(this, new GetCIPECatalogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPlanificacaoByPrescicaoMarcacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanificacaoEnfermagemDTO[] GetPlanificacaoByPrescicaoMarcacao(System.Guid pkPrescricao, System.Guid pkMarcacao) {
            // Both keys are Guids, so passing them in swapped order still compiles. Each value
            // would then go out under the other's element name, because position in this array
            // decides which parameter a value fills.
            object[] results = this.Invoke("GetPlanificacaoByPrescicaoMarcacao", new object[] {
                        pkPrescricao,
                        pkMarcacao});
            return ((PlanificacaoEnfermagemDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanificacaoByPrescicaoMarcacaoAsync(System.Guid pkPrescricao, System.Guid pkMarcacao) {
            this.GetPlanificacaoByPrescicaoMarcacaoAsync(pkPrescricao, pkMarcacao, null);
        }
        
        /// <remarks/>
        public void GetPlanificacaoByPrescicaoMarcacaoAsync(System.Guid pkPrescricao, System.Guid pkMarcacao, object userState) {
            if ((this.GetPlanificacaoByPrescicaoMarcacaoOperationCompleted == null)) {
                this.GetPlanificacaoByPrescicaoMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanificacaoByPrescicaoMarcacaoOperationCompleted);
            }
            this.InvokeAsync("GetPlanificacaoByPrescicaoMarcacao", new object[] {
                        pkPrescricao,
                        pkMarcacao}, this.GetPlanificacaoByPrescicaoMarcacaoOperationCompleted, userState);
        }
        
        private void OnGetPlanificacaoByPrescicaoMarcacaoOperationCompleted(object arg) {
            if ((this.GetPlanificacaoByPrescicaoMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanificacaoByPrescicaoMarcacaoCompleted(this, new GetPlanificacaoByPrescicaoMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPkDiagnosisPkPathologyFromPrescripti" +
            "on", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiagnosisPathologyDTO GetPkDiagnosisPkPathologyFromPrescription(System.Guid pkPrescription) {
            object[] results = this.Invoke("GetPkDiagnosisPkPathologyFromPrescription", new object[] {
                        pkPrescription});
            // A null DTO result passes through as null; callers dereferencing it must test first.
            return ((DiagnosisPathologyDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetPkDiagnosisPkPathologyFromPrescriptionAsync(System.Guid pkPrescription) {
            this.GetPkDiagnosisPkPathologyFromPrescriptionAsync(pkPrescription, null);
        }
        
        /// <remarks/>
        public void GetPkDiagnosisPkPathologyFromPrescriptionAsync(System.Guid pkPrescription, object userState) {
            if ((this.GetPkDiagnosisPkPathologyFromPrescriptionOperationCompleted == null)) {
                this.GetPkDiagnosisPkPathologyFromPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkDiagnosisPkPathologyFromPrescriptionOperationCompleted);
            }
            this.InvokeAsync("GetPkDiagnosisPkPathologyFromPrescription", new object[] {
                        pkPrescription}, this.GetPkDiagnosisPkPathologyFromPrescriptionOperationCompleted, userState);
        }
        
        private void OnGetPkDiagnosisPkPathologyFromPrescriptionOperationCompleted(object arg) {
            if ((this.GetPkDiagnosisPkPathologyFromPrescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkDiagnosisPkPathologyFromPrescriptionCompleted(this, new GetPkDiagnosisPkPathologyFromPrescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPkDiagnosisPkPathologyFromPlanning", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiagnosisPathologyDTO GetPkDiagnosisPkPathologyFromPlanning(System.Guid pkPlanning) {
            // The key here is a planning Guid rather than a prescription Guid, and the result type
            // is the same DiagnosisPathologyDTO.
            object[] results = this.Invoke("GetPkDiagnosisPkPathologyFromPlanning", new object[] {
                        pkPlanning});
            return ((DiagnosisPathologyDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetPkDiagnosisPkPathologyFromPlanningAsync(System.Guid pkPlanning) {
            this.GetPkDiagnosisPkPathologyFromPlanningAsync(pkPlanning, null);
        }
        
        /// <remarks/>
        public void GetPkDiagnosisPkPathologyFromPlanningAsync(System.Guid pkPlanning, object userState) {
            if ((this.GetPkDiagnosisPkPathologyFromPlanningOperationCompleted == null)) {
                this.GetPkDiagnosisPkPathologyFromPlanningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkDiagnosisPkPathologyFromPlanningOperationCompleted);
            }
            this.InvokeAsync("GetPkDiagnosisPkPathologyFromPlanning", new object[] {
                        pkPlanning}, this.GetPkDiagnosisPkPathologyFromPlanningOperationCompleted, userState);
        }
        
        private void OnGetPkDiagnosisPkPathologyFromPlanningOperationCompleted(object arg) {
            if ((this.GetPkDiagnosisPkPathologyFromPlanningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkDiagnosisPkPathologyFromPlanningCompleted(this, new GetPkDiagnosisPkPathologyFromPlanningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LoadStdUnidadesTomaMedicamentos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LoadStdUnidadesTomaMedicamentos() {
            // An empty array matches the operation's zero parameters.
            object[] results = this.Invoke("LoadStdUnidadesTomaMedicamentos", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void LoadStdUnidadesTomaMedicamentosAsync() {
            this.LoadStdUnidadesTomaMedicamentosAsync(null);
        }
        
        /// <remarks/>
        public void LoadStdUnidadesTomaMedicamentosAsync(object userState) {
            if ((this.LoadStdUnidadesTomaMedicamentosOperationCompleted == null)) {
                this.LoadStdUnidadesTomaMedicamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadStdUnidadesTomaMedicamentosOperationCompleted);
            }
            // Also uses an empty argument array; userState still flows back on the completed
            // event.
            this.InvokeAsync("LoadStdUnidadesTomaMedicamentos", new object[0], this.LoadStdUnidadesTomaMedicamentosOperationCompleted, userState);
        }
        
        private void OnLoadStdUnidadesTomaMedicamentosOperationCompleted(object arg) {
            if ((this.LoadStdUnidadesTomaMedicamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadStdUnidadesTomaMedicamentosCompleted(this, new LoadStdUnidadesTomaMedicamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LoadTypesNursingInterventions", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LoadTypesNursingInterventions(bool intervencaoRegistoConsumos) {
            // The bool is always serialized, so false is sent explicitly rather than left out.
            object[] results = this.Invoke("LoadTypesNursingInterventions", new object[] {
                        intervencaoRegistoConsumos});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void LoadTypesNursingInterventionsAsync(bool intervencaoRegistoConsumos) {
            this.LoadTypesNursingInterventionsAsync(intervencaoRegistoConsumos, null);
        }
        
        /// <remarks/>
        public void LoadTypesNursingInterventionsAsync(bool intervencaoRegistoConsumos, object userState) {
            if ((this.LoadTypesNursingInterventionsOperationCompleted == null)) {
                this.LoadTypesNursingInterventionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadTypesNursingInterventionsOperationCompleted);
            }
            this.InvokeAsync("LoadTypesNursingInterventions", new object[] {
                        intervencaoRegistoConsumos}, this.LoadTypesNursingInterventionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers to LoadTypesNursingInterventionsCompleted receive the DataSet through the
        /// event args; with no subscriber, the result is discarded.
        /// </summary>
        private void OnLoadTypesNursingInterventionsOperationCompleted(object arg) {
            if ((this.LoadTypesNursingInterventionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadTypesNursingInterventionsCompleted(this, new LoadTypesNursingInterventionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
