namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    using System.Data;
    using System.Diagnostics;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// There is one callback field per async operation. Each stays null until the first async
        /// call of that operation creates it.
        /// </summary>
        private System.Threading.SendOrPostCallback ObterDSPlanosFacturacaoUtentesPorInternamentoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDataTablePlanosFacturacaoUtentesPorUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarPlanosFacturacaoInternamentoUtentesOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSPlanosFacturacaoUtentesComLogOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSPeriodosPlanosFacturacaoUtentesComLogOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSObterActosMedicosEDetalhesOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSObterActosMedicosOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSFacturacaoConsumosEstomatologiaOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSFacturacaoActosEstomatologiaOperationCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanosFacturacaoUtentesPorInte" +
            "rnamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosFaturacaoUtente ObterDSPlanosFacturacaoUtentesPorInternamento(System.Guid pk_internamento) {
            // The operation name passed to Invoke must equal this method's name, because the SOAP
            // metadata is looked up by that name. Renaming one without the other breaks the call
            // at run time, not at compile time.
            return ((DSPlanosFaturacaoUtente)(this.Invoke("ObterDSPlanosFacturacaoUtentesPorInternamento", new object[] {
                        pk_internamento})[0]));
        }

        /// <remarks/>
        public void ObterDSPlanosFacturacaoUtentesPorInternamentoAsync(System.Guid pk_internamento) {
            // This overload forwards null as userState, so completions of concurrent calls made
            // through it cannot be told apart in the event.
            this.ObterDSPlanosFacturacaoUtentesPorInternamentoAsync(pk_internamento, null);
        }

        /// <remarks/>
        public void ObterDSPlanosFacturacaoUtentesPorInternamentoAsync(System.Guid pk_internamento, object userState) {
            // The delegate is built on the first async call of this operation and reused
            // afterwards. All concurrent calls of the operation share it and are told apart only
            // by userState.
            if ((this.ObterDSPlanosFacturacaoUtentesPorInternamentoOperationCompleted == null)) {
                this.ObterDSPlanosFacturacaoUtentesPorInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanosFacturacaoUtentesPorInternamentoOperationCompleted);
            }
            // The last two arguments route completion to the cached callback and hand userState
            // back unchanged in the event args.
            this.InvokeAsync("ObterDSPlanosFacturacaoUtentesPorInternamento", new object[] {
                        pk_internamento}, this.ObterDSPlanosFacturacaoUtentesPorInternamentoOperationCompleted, userState);
        }

        private void OnObterDSPlanosFacturacaoUtentesPorInternamentoOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any Error, so an async call
            // made without a handler fails without any sign to the caller.
            if ((this.ObterDSPlanosFacturacaoUtentesPorInternamentoCompleted != null)) {
                // The cast holds because InvokeAsync posts InvokeCompletedEventArgs to the
                // callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args. The
                // dataset returned by the service is reachable only through Results.
                this.ObterDSPlanosFacturacaoUtentesPorInternamentoCompleted(this, new ObterDSPlanosFacturacaoUtentesPorInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTablePlanosFacturacaoUtentesP" +
            "orUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosFaturacaoUtente.DT_FACT_PERIODOS_PLANOS_FACTURACAO_UTENTESDataTable ObterDataTablePlanosFacturacaoUtentesPorUtente(System.Guid pkUtente) {
            // The reply is cast to the DT_FACT_PERIODOS_PLANOS_FACTURACAO_UTENTES table type. If
            // the service returns any other table type, this cast throws InvalidCastException.
            return ((DSPlanosFaturacaoUtente.DT_FACT_PERIODOS_PLANOS_FACTURACAO_UTENTESDataTable)(this.Invoke("ObterDataTablePlanosFacturacaoUtentesPorUtente", new object[] {
                        pkUtente})[0]));
        }

        /// <remarks/>
        public void ObterDataTablePlanosFacturacaoUtentesPorUtenteAsync(System.Guid pkUtente) {
            // This overload forwards null as userState, like every short async overload in this
            // class.
            this.ObterDataTablePlanosFacturacaoUtentesPorUtenteAsync(pkUtente, null);
        }

        /// <remarks/>
        public void ObterDataTablePlanosFacturacaoUtentesPorUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterDataTablePlanosFacturacaoUtentesPorUtenteOperationCompleted == null)) {
                this.ObterDataTablePlanosFacturacaoUtentesPorUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTablePlanosFacturacaoUtentesPorUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDataTablePlanosFacturacaoUtentesPorUtente", new object[] {
                        pkUtente}, this.ObterDataTablePlanosFacturacaoUtentesPorUtenteOperationCompleted, userState);
        }

        private void OnObterDataTablePlanosFacturacaoUtentesPorUtenteOperationCompleted(object arg) {
            if ((this.ObterDataTablePlanosFacturacaoUtentesPorUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTablePlanosFacturacaoUtentesPorUtenteCompleted(this, new ObterDataTablePlanosFacturacaoUtentesPorUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTableActosPlanosFacturacao" +
            "UtentesPorPlanoFacturacaoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosFaturacaoUtente.DT_FACT_PLANOS_FACTURACAO_UTENTESDataTable ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtente(System.Guid pkPlanoFacturacaoUtente) {
            // Here the reply is cast to the DT_FACT_PLANOS_FACTURACAO_UTENTES table, not the
            // periods table, so this method and ObterDataTablePlanosFacturacaoUtentesPorUtente are
            // not interchangeable.
            return ((DSPlanosFaturacaoUtente.DT_FACT_PLANOS_FACTURACAO_UTENTESDataTable)(this.Invoke("ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtente", new object[] {
                        pkPlanoFacturacaoUtente})[0]));
        }

        /// <remarks/>
        public void ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteAsync(System.Guid pkPlanoFacturacaoUtente) {
            this.ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteAsync(pkPlanoFacturacaoUtente, null);
        }

        /// <remarks/>
        public void ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteAsync(System.Guid pkPlanoFacturacaoUtente, object userState) {
            if ((this.ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteOperationCompleted == null)) {
                this.ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtente", new object[] {
                        pkPlanoFacturacaoUtente}, this.ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteOperationCompleted, userState);
        }

        private void OnObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteOperationCompleted(object arg) {
            if ((this.ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteCompleted(this, new ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarPlanosFacturacaoInternament" +
            "oUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarPlanosFacturacaoInternamentoUtentes(DSPlanosFaturacaoUtente ds, bool delete) {
            // This is a void operation and the reply array is ignored, so success shows only as
            // the absence of an exception.
            this.Invoke("ActualizarPlanosFacturacaoInternamentoUtentes", new object[] {
                        ds,
                        delete});
        }

        /// <remarks/>
        public void ActualizarPlanosFacturacaoInternamentoUtentesAsync(DSPlanosFaturacaoUtente ds, bool delete) {
            // This overload forwards null as userState, and the completion event carries no result
            // beyond Error and Cancelled.
            this.ActualizarPlanosFacturacaoInternamentoUtentesAsync(ds, delete, null);
        }

        /// <remarks/>
        public void ActualizarPlanosFacturacaoInternamentoUtentesAsync(DSPlanosFaturacaoUtente ds, bool delete, object userState) {
            if ((this.ActualizarPlanosFacturacaoInternamentoUtentesOperationCompleted == null)) {
                this.ActualizarPlanosFacturacaoInternamentoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPlanosFacturacaoInternamentoUtentesOperationCompleted);
            }
            // delete is passed to the service unchanged. What it controls is decided on the
            // service side, not in this method.
            this.InvokeAsync("ActualizarPlanosFacturacaoInternamentoUtentes", new object[] {
                        ds,
                        delete}, this.ActualizarPlanosFacturacaoInternamentoUtentesOperationCompleted, userState);
        }

        private void OnActualizarPlanosFacturacaoInternamentoUtentesOperationCompleted(object arg) {
            if ((this.ActualizarPlanosFacturacaoInternamentoUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There are no reply values, so the plain AsyncCompletedEventArgs carries only
                // Error, Cancelled and UserState, and a handler cannot inspect any result.
                this.ActualizarPlanosFacturacaoInternamentoUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPlanosFacturacaoUtentesC" +
            "omLog", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSPlanosFacturacaoUtentesComLog(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog) {
            // The dataset goes first and the log dataset second. Both reference types are sent as
            // given, and a null is serialized rather than rejected here.
            this.Invoke("ActualizarDSPlanosFacturacaoUtentesComLog", new object[] {
                        ds,
                        dslog});
        }

        /// <remarks/>
        public void ActualizarDSPlanosFacturacaoUtentesComLogAsync(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog) {
            this.ActualizarDSPlanosFacturacaoUtentesComLogAsync(ds, dslog, null);
        }

        /// <remarks/>
        public void ActualizarDSPlanosFacturacaoUtentesComLogAsync(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDSPlanosFacturacaoUtentesComLogOperationCompleted == null)) {
                this.ActualizarDSPlanosFacturacaoUtentesComLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPlanosFacturacaoUtentesComLogOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSPlanosFacturacaoUtentesComLog", new object[] {
                        ds,
                        dslog}, this.ActualizarDSPlanosFacturacaoUtentesComLogOperationCompleted, userState);
        }

        private void OnActualizarDSPlanosFacturacaoUtentesComLogOperationCompleted(object arg) {
            if ((this.ActualizarDSPlanosFacturacaoUtentesComLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void updates, the handler learns only whether the call failed
                // or was cancelled.
                this.ActualizarDSPlanosFacturacaoUtentesComLogCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPeriodosPlanosFacturacaoU" +
            "tentesComLog", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPeriodosPlanosFacturacaoUtentesComLog(ref DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog) {
            // Two values come back for the one ref argument: the bool at index 0 and the updated
            // dataset at index 1.
            object[] results = this.Invoke("ActualizarDSPeriodosPlanosFacturacaoUtentesComLog", new object[] {
                        ds,
                        dslog});
            // The service sends the updated dataset back as the second reply element, after the
            // bool at index 0. Assigning it replaces the caller's reference with a newly
            // deserialized instance. The object the caller passed in is therefore not the one that
            // holds the server's changes afterwards.
            ds = ((DSPlanosFaturacaoUtente)(results[1]));
            // The unboxing cast throws if the first reply element is null or is not a bool.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void ActualizarDSPeriodosPlanosFacturacaoUtentesComLogAsync(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog) {
            // The async overloads take ds by value, not by ref. The updated dataset reaches the
            // caller only through the Results of the completed event args, never through the
            // caller's own variable.
            this.ActualizarDSPeriodosPlanosFacturacaoUtentesComLogAsync(ds, dslog, null);
        }

        /// <remarks/>
        public void ActualizarDSPeriodosPlanosFacturacaoUtentesComLogAsync(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog, object userState) {
            // The delegate is created once and reused, so every pending periods update completes
            // through the same callback.
            if ((this.ActualizarDSPeriodosPlanosFacturacaoUtentesComLogOperationCompleted == null)) {
                this.ActualizarDSPeriodosPlanosFacturacaoUtentesComLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPeriodosPlanosFacturacaoUtentesComLogOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSPeriodosPlanosFacturacaoUtentesComLog", new object[] {
                        ds,
                        dslog}, this.ActualizarDSPeriodosPlanosFacturacaoUtentesComLogOperationCompleted, userState);
        }

        private void OnActualizarDSPeriodosPlanosFacturacaoUtentesComLogOperationCompleted(object arg) {
            if ((this.ActualizarDSPeriodosPlanosFacturacaoUtentesComLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on whole, so the typed args can expose both the bool and the
                // returned dataset.
                this.ActualizarDSPeriodosPlanosFacturacaoUtentesComLogCompleted(this, new ActualizarDSPeriodosPlanosFacturacaoUtentesComLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPrecoAtovalraLiosPlanosF" +
            "acturacaoUtentesComLog", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLog(ref DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLog", new object[] {
                        ds,
                        dslog});
            // This follows the periods update: results[1] is the returned dataset and replaces the
            // caller's reference, and results[0] is the success flag. Swapping the two indices
            // compiles, but the casts then fail at run time.
            ds = ((DSPlanosFaturacaoUtente)(results[1]));
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogAsync(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog) {
            this.ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogAsync(ds, dslog, null);
        }

        /// <remarks/>
        public void ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogAsync(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogOperationCompleted == null)) {
                this.ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLog", new object[] {
                        ds,
                        dslog}, this.ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogOperationCompleted, userState);
        }

        private void OnActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogOperationCompleted(object arg) {
            // No handler means the dataset returned by the async update is lost. The async
            // overloads have no ref parameter that could carry it back.
            if ((this.ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive both reply elements, and that is the only way the async
                // caller gets the updated dataset.
                this.ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogCompleted(this, new ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSObterActosMedicosEDetalhe" +
            "s", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSObterActosMedicosEDetalhes(DSObterActosMedicos ds, System.Guid pkFactura, int pkEntidade, bool processaFacturacao, System.Guid pkOrganizacao, bool pluginSHI, System.Guid pkApagado, System.Data.DataSet dslog, System.Data.DataSet detalhesAlterados, bool correSegundaParte, System.Guid pkPlanoSaudeUtente, string sqlUsername) {
            // Each array element is serialized as the parameter at the same position in this
            // method's signature. Reordering the parameters therefore requires reordering this
            // array, or values land in the wrong request elements.
            return ((bool)(this.Invoke("ActualizarDSObterActosMedicosEDetalhes", new object[] {
                        ds,
                        pkFactura,
                        pkEntidade,
                        processaFacturacao,
                        pkOrganizacao,
                        pluginSHI,
                        pkApagado,
                        dslog,
                        detalhesAlterados,
                        correSegundaParte,
                        pkPlanoSaudeUtente,
                        sqlUsername})[0]));
        }

        /// <remarks/>
        public void ActualizarDSObterActosMedicosEDetalhesAsync(DSObterActosMedicos ds, System.Guid pkFactura, int pkEntidade, bool processaFacturacao, System.Guid pkOrganizacao, bool pluginSHI, System.Guid pkApagado, System.Data.DataSet dslog, System.Data.DataSet detalhesAlterados, bool correSegundaParte, System.Guid pkPlanoSaudeUtente, string sqlUsername) {
            // This overload forwards null as userState. The twelve arguments keep the same order
            // as the synchronous call.
            this.ActualizarDSObterActosMedicosEDetalhesAsync(ds, pkFactura, pkEntidade, processaFacturacao, pkOrganizacao, pluginSHI, pkApagado, dslog, detalhesAlterados, correSegundaParte, pkPlanoSaudeUtente, sqlUsername, null);
        }

        /// <remarks/>
        public void ActualizarDSObterActosMedicosEDetalhesAsync(DSObterActosMedicos ds, System.Guid pkFactura, int pkEntidade, bool processaFacturacao, System.Guid pkOrganizacao, bool pluginSHI, System.Guid pkApagado, System.Data.DataSet dslog, System.Data.DataSet detalhesAlterados, bool correSegundaParte, System.Guid pkPlanoSaudeUtente, string sqlUsername, object userState) {
            if ((this.ActualizarDSObterActosMedicosEDetalhesOperationCompleted == null)) {
                this.ActualizarDSObterActosMedicosEDetalhesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSObterActosMedicosEDetalhesOperationCompleted);
            }
            // The order matches the synchronous ActualizarDSObterActosMedicosEDetalhes exactly.
            // Keep the two in step when a parameter is added.
            this.InvokeAsync("ActualizarDSObterActosMedicosEDetalhes", new object[] {
                        ds,
                        pkFactura,
                        pkEntidade,
                        processaFacturacao,
                        pkOrganizacao,
                        pluginSHI,
                        pkApagado,
                        dslog,
                        detalhesAlterados,
                        correSegundaParte,
                        pkPlanoSaudeUtente,
                        sqlUsername}, this.ActualizarDSObterActosMedicosEDetalhesOperationCompleted, userState);
        }

        private void OnActualizarDSObterActosMedicosEDetalhesOperationCompleted(object arg) {
            if ((this.ActualizarDSObterActosMedicosEDetalhesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the bool at index 0 comes back. ds is not returned, so the caller's dataset
                // reflects no server-side changes.
                this.ActualizarDSObterActosMedicosEDetalhesCompleted(this, new ActualizarDSObterActosMedicosEDetalhesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSObterActosMedicos", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/")]
        public bool ActualizarDSObterActosMedicos(DSObterActosMedicos ds, System.Guid pkFactura, int pkEntidade, bool processaFacturacao, System.Guid pkOrganizacao, bool pluginSHI, System.Guid pkApagado, DataSet dslog, System.Guid pkPlanoSaudeUtente, bool marcarComoFacturados, string sqlUsername, System.Guid pkFacturaEntidade, bool forcarIsencaoTaxaModeradora, System.Guid pkMarcacao, System.Guid PkUtente) {
            // Fifteen arguments are sent. pkPlanoSaudeUtente is ninth here but eleventh in
            // ActualizarDSObterActosMedicosEDetalhes, so argument arrays cannot be copied between
            // the two methods.
            return ((bool)(this.Invoke("ActualizarDSObterActosMedicos", new object[] {
                        ds,
                        pkFactura,
                        pkEntidade,
                        processaFacturacao,
                        pkOrganizacao,
                        pluginSHI,
                        pkApagado,
                        dslog,
                        pkPlanoSaudeUtente,
                        marcarComoFacturados,
                        sqlUsername,
                        pkFacturaEntidade,
                        forcarIsencaoTaxaModeradora,
                        pkMarcacao,
                        PkUtente})[0]));
        }

        /// <remarks/>
        public void ActualizarDSObterActosMedicosAsync(DSObterActosMedicos ds, System.Guid pkFactura, int pkEntidade, bool processaFacturacao, System.Guid pkOrganizacao, bool pluginSHI, System.Guid pkApagado, System.Data.DataSet dslog, System.Guid pkPlanoSaudeUtente, bool marcarComoFacturados, string sqlUsername, System.Guid pkFacturaEntidade, bool forcarIsencaoTaxaModeradora, System.Guid pkMarcacao, System.Guid PkUtente) {
            // This overload forwards null as userState. The fifteen arguments keep the same order
            // as the synchronous call.
            this.ActualizarDSObterActosMedicosAsync(ds, pkFactura, pkEntidade, processaFacturacao, pkOrganizacao, pluginSHI, pkApagado, dslog, pkPlanoSaudeUtente, marcarComoFacturados, sqlUsername, pkFacturaEntidade, forcarIsencaoTaxaModeradora, pkMarcacao, PkUtente, null);
        }

        /// <remarks/>
        public void ActualizarDSObterActosMedicosAsync(DSObterActosMedicos ds, System.Guid pkFactura, int pkEntidade, bool processaFacturacao, System.Guid pkOrganizacao, bool pluginSHI, System.Guid pkApagado, System.Data.DataSet dslog, System.Guid pkPlanoSaudeUtente, bool marcarComoFacturados, string sqlUsername, System.Guid pkFacturaEntidade, bool forcarIsencaoTaxaModeradora, System.Guid pkMarcacao, System.Guid PkUtente, object userState) {
            if ((this.ActualizarDSObterActosMedicosOperationCompleted == null)) {
                this.ActualizarDSObterActosMedicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSObterActosMedicosOperationCompleted);
            }
            // The async array must list the same values in the same order as the synchronous call,
            // since both target the same operation and share its metadata.
            this.InvokeAsync("ActualizarDSObterActosMedicos", new object[] {
                        ds,
                        pkFactura,
                        pkEntidade,
                        processaFacturacao,
                        pkOrganizacao,
                        pluginSHI,
                        pkApagado,
                        dslog,
                        pkPlanoSaudeUtente,
                        marcarComoFacturados,
                        sqlUsername,
                        pkFacturaEntidade,
                        forcarIsencaoTaxaModeradora,
                        pkMarcacao,
                        PkUtente}, this.ActualizarDSObterActosMedicosOperationCompleted, userState);
        }

        private void OnActualizarDSObterActosMedicosOperationCompleted(object arg) {
            if ((this.ActualizarDSObterActosMedicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the bool result at index 0. The dataset sent is not
                // echoed back.
                this.ActualizarDSObterActosMedicosCompleted(this, new ActualizarDSObterActosMedicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSFacturacaoConsumosEstoma" +
            "tologia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSFacturacaoConsumosEstomatologia(DSActosEstomatologia ds, System.Guid pkOrganizacao, int pkEntidade, System.Guid pkPlanoSaudeUtente) {
            // The Guid and int arguments are value types and are always sent with a value. Only ds
            // can be null.
            return ((bool)(this.Invoke("ActualizarDSFacturacaoConsumosEstomatologia", new object[] {
                        ds,
                        pkOrganizacao,
                        pkEntidade,
                        pkPlanoSaudeUtente})[0]));
        }

        /// <remarks/>
        public void ActualizarDSFacturacaoConsumosEstomatologiaAsync(DSActosEstomatologia ds, System.Guid pkOrganizacao, int pkEntidade, System.Guid pkPlanoSaudeUtente) {
            this.ActualizarDSFacturacaoConsumosEstomatologiaAsync(ds, pkOrganizacao, pkEntidade, pkPlanoSaudeUtente, null);
        }

        /// <remarks/>
        public void ActualizarDSFacturacaoConsumosEstomatologiaAsync(DSActosEstomatologia ds, System.Guid pkOrganizacao, int pkEntidade, System.Guid pkPlanoSaudeUtente, object userState) {
            if ((this.ActualizarDSFacturacaoConsumosEstomatologiaOperationCompleted == null)) {
                this.ActualizarDSFacturacaoConsumosEstomatologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFacturacaoConsumosEstomatologiaOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSFacturacaoConsumosEstomatologia", new object[] {
                        ds,
                        pkOrganizacao,
                        pkEntidade,
                        pkPlanoSaudeUtente}, this.ActualizarDSFacturacaoConsumosEstomatologiaOperationCompleted, userState);
        }

        private void OnActualizarDSFacturacaoConsumosEstomatologiaOperationCompleted(object arg) {
            if ((this.ActualizarDSFacturacaoConsumosEstomatologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the bool at index 0 is available to the handler.
                this.ActualizarDSFacturacaoConsumosEstomatologiaCompleted(this, new ActualizarDSFacturacaoConsumosEstomatologiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSFacturacaoActosEstomatol" +
            "ogia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSFacturacaoActosEstomatologia(DSActosEstomatologia ds, System.Guid pkFactura, int pkEntidade, System.Guid pkOrganizacao, string sqlUsername, System.Guid pkPlanoSaudeUtente) {
            // pkFactura is second here and pkOrganizacao fourth, while
            // ActualizarDSFacturacaoConsumosEstomatologia sends pkOrganizacao second. Both are
            // Guids, so the compiler will not catch a swap.
            return ((bool)(this.Invoke("ActualizarDSFacturacaoActosEstomatologia", new object[] {
                        ds,
                        pkFactura,
                        pkEntidade,
                        pkOrganizacao,
                        sqlUsername,
                        pkPlanoSaudeUtente})[0]));
        }

        /// <remarks/>
        public void ActualizarDSFacturacaoActosEstomatologiaAsync(DSActosEstomatologia ds, System.Guid pkFactura, int pkEntidade, System.Guid pkOrganizacao, string sqlUsername, System.Guid pkPlanoSaudeUtente) {
            this.ActualizarDSFacturacaoActosEstomatologiaAsync(ds, pkFactura, pkEntidade, pkOrganizacao, sqlUsername, pkPlanoSaudeUtente, null);
        }

        /// <remarks/>
        public void ActualizarDSFacturacaoActosEstomatologiaAsync(DSActosEstomatologia ds, System.Guid pkFactura, int pkEntidade, System.Guid pkOrganizacao, string sqlUsername, System.Guid pkPlanoSaudeUtente, object userState) {
            if ((this.ActualizarDSFacturacaoActosEstomatologiaOperationCompleted == null)) {
                this.ActualizarDSFacturacaoActosEstomatologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFacturacaoActosEstomatologiaOperationCompleted);
            }
            // The order matches the synchronous call above. sqlUsername is the only
            // reference-typed argument besides ds.
            this.InvokeAsync("ActualizarDSFacturacaoActosEstomatologia", new object[] {
                        ds,
                        pkFactura,
                        pkEntidade,
                        pkOrganizacao,
                        sqlUsername,
                        pkPlanoSaudeUtente}, this.ActualizarDSFacturacaoActosEstomatologiaOperationCompleted, userState);
        }

        private void OnActualizarDSFacturacaoActosEstomatologiaOperationCompleted(object arg) {
            if ((this.ActualizarDSFacturacaoActosEstomatologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the bool at index 0 is available to the handler. Error must be checked
                // before relying on it.
                this.ActualizarDSFacturacaoActosEstomatologiaCompleted(this, new ActualizarDSFacturacaoActosEstomatologiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/Actos_Medicos_Gera_Ficheiro_Alteraca" +
            "o_Dados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Actos_Medicos_Gera_Ficheiro_Alteracao_Dados(bool pluginSisbit, System.Guid PkOrganizacao, System.Guid PkRegisto, TipoAccao tipoAccao) {
            // The success flag comes back at index 0. tipoAccao is serialized as an enum member,
            // so it must hold a named value of TipoAccao.
            return ((bool)(this.Invoke("Actos_Medicos_Gera_Ficheiro_Alteracao_Dados", new object[] {
                        pluginSisbit,
                        PkOrganizacao,
                        PkRegisto,
                        tipoAccao})[0]));
        }
    }
}
