/*
 * Client-side proxy operations that send SOAP requests to a remote clinical-process web service
 * and return its replies, either by blocking or through an event. Most operations have a blocking
 * method that passes its arguments, in order, to the inherited Invoke and casts element zero of
 * the returned array to the declared type. They also have an Async pair in which the shorter
 * overload forwards a null userState. Each Async method creates its SendOrPostCallback field on
 * first use and hands it to InvokeAsync. That callback later repackages the
 * InvokeCompletedEventArgs into a typed Completed event, so callers must subscribe before the
 * reply arrives or the result is dropped.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GarvaTec.Network.Wse.Client;

namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    public partial class ProcessoClinicoServiceWse : ThreadSafeWebServicesClientProtocol
    {
        /// <summary>
        /// Starts the GetAntiMicrobialsPkCustomForms request without blocking. The pkPrescriptions
        /// array travels as the single request argument, and the outcome comes back only through
        /// GetAntiMicrobialsPkCustomFormsCompleted, tagged with userState.
        /// </summary>
        public void GetAntiMicrobialsPkCustomFormsAsync(Guid[] pkPrescriptions, object userState)
        {
            // The callback delegate is built once and reused for every later call. If two threads
            // pass this check together, each assigns a delegate bound to the same handler, so
            // either one routes replies the same way.
            if ((GetAntiMicrobialsPkCustomFormsOperationCompleted == null))
            {
                GetAntiMicrobialsPkCustomFormsOperationCompleted = OnGetAntiMicrobialsPkCustomFormsOperationCompleted;
            }
            // The operation name string must equal the SOAP method name. The object array carries
            // the arguments positionally, here one element, in the order the remote method
            // expects.
            InvokeAsync("GetAntiMicrobialsPkCustomForms", new object[]
            {
                pkPrescriptions
            }, GetAntiMicrobialsPkCustomFormsOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the asynchronous request ends, whether it succeeded, failed or was cancelled,
        /// and converts the generic completion data into the typed event.
        /// </summary>
        private void OnGetAntiMicrobialsPkCustomFormsOperationCompleted(object arg)
        {
            // With no subscriber the completion is silently ignored, including any Error. An
            // exception from the call is therefore lost unless someone listens.
            if ((GetAntiMicrobialsPkCustomFormsCompleted != null))
            {
                // The argument is typed object because SendOrPostCallback takes object; the
                // InvokeAsync path supplies InvokeCompletedEventArgs, so this cast relies on the
                // callback being used only there.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as-is. The typed event args
                // decide how Results is exposed, while UserState lets the subscriber tell
                // overlapping calls apart.
                GetAntiMicrobialsPkCustomFormsCompleted(this, new GetAntiMicrobialsPkCustomFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The document-literal, wrapped style means the request element is named after the
        /// operation and contains one child per parameter in the given namespace. The action URI is
        /// sent as the SOAPAction value.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/SaveEditAntiMicrobialsCustomForm", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SaveEditAntiMicrobialsCustomForm(Guid patientId, AntiMicrobialsCustomForms antiMicrobialsCustom)
        {
            // Blocks until the reply arrives. Element zero of the results array is unboxed to
            // bool, so a null there would throw NullReferenceException instead of yielding false.
            return ((bool)(Invoke("SaveEditAntiMicrobialsCustomForm", new object[]
            {
                patientId,
                antiMicrobialsCustom
            })[0]));
        }
        
        /// <summary>
        /// Convenience overload: the result still arrives through
        /// SaveEditAntiMicrobialsCustomFormCompleted, but with a null UserState, so callers cannot
        /// distinguish several concurrent saves by state.
        /// </summary>
        public void SaveEditAntiMicrobialsCustomFormAsync(Guid patientId, AntiMicrobialsCustomForms antiMicrobialsCustom)
        {
            this.SaveEditAntiMicrobialsCustomFormAsync(patientId, antiMicrobialsCustom, null);
        }
        
        public void SaveEditAntiMicrobialsCustomFormAsync(Guid patientId, AntiMicrobialsCustomForms antiMicrobialsCustom, object userState)
        {
            // This is the same lazy, one-time creation of the completion delegate as the other
            // operations, written with an explicit SendOrPostCallback constructor; the effect is
            // identical to a method-group assignment.
            if ((this.SaveEditAntiMicrobialsCustomFormOperationCompleted == null))
            {
                this.SaveEditAntiMicrobialsCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveEditAntiMicrobialsCustomFormOperationCompleted);
            }
            // The patientId comes first and the form second, matching the blocking method's
            // argument order.
            this.InvokeAsync("SaveEditAntiMicrobialsCustomForm", new object[] {
                        patientId,
                        antiMicrobialsCustom}, this.SaveEditAntiMicrobialsCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the completion of a save into SaveEditAntiMicrobialsCustomFormCompleted,
        /// whose args expose the boolean returned by the service.
        /// </summary>
        private void OnSaveEditAntiMicrobialsCustomFormOperationCompleted(object arg)
        {
            if ((this.SaveEditAntiMicrobialsCustomFormCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveEditAntiMicrobialsCustomFormCompleted(this, new SaveEditAntiMicrobialsCustomFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests the patient's latest weight and height asynchronously. The OncologicalBiometric
        /// result reaches subscribers of GetLatestWeightAndHeightCompleted.
        /// </summary>
        public void GetLatestWeightAndHeightAsync(Guid pkPatient, object userState)
        {
            if ((GetLatestWeightAndHeightOperationCompleted == null))
            {
                GetLatestWeightAndHeightOperationCompleted = OnGetLatestWeightAndHeightOperationCompleted;
            }
            InvokeAsync("GetLatestWeightAndHeight", new object[]
            {
                pkPatient
            }, GetLatestWeightAndHeightOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for GetLatestWeightAndHeight; with no subscriber the reply, or an
        /// error, is discarded.
        /// </summary>
        private void OnGetLatestWeightAndHeightOperationCompleted(object arg)
        {
            if ((GetLatestWeightAndHeightCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                GetLatestWeightAndHeightCompleted(this, new GetLatestWeightAndHeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of the latest biometric record for one patient, keyed by pkPatient.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/GetLatestWeightAndHeight", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public OncologicalBiometric GetLatestWeightAndHeight(Guid pkPatient)
        {
            // This is a reference cast, so a null element zero passes through as null instead of
            // throwing. Callers should be ready for a null record.
            return ((OncologicalBiometric)(Invoke("GetLatestWeightAndHeight", new object[]
            {
                pkPatient
            })[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; the result arrives only through
        /// GetLatestWeightAndHeightCompleted.
        /// </summary>
        public void GetLatestWeightAndHeightAsync(Guid pkPatient)
        {
            this.GetLatestWeightAndHeightAsync(pkPatient, null);
        }

        /// <summary>
        /// Asynchronous form of GetIntFromPkDiagnosis; the int result is delivered in
        /// GetIntFromPkDiagnosisCompleted together with userState.
        /// </summary>
        public void GetIntFromPkDiagnosisAsync(Guid pkDiagnosis, object userState)
        {
            if ((GetIntFromPkDiagnosisOperationCompleted == null))
            {
                GetIntFromPkDiagnosisOperationCompleted = OnGetIntFromPkDiagnosisOperationCompleted;
            }
            InvokeAsync("GetIntFromPkDiagnosis", new object[]
            {
                pkDiagnosis
            }, GetIntFromPkDiagnosisOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetIntFromPkDiagnosisCompleted when a subscriber exists; otherwise the reply is
        /// ignored.
        /// </summary>
        private void OnGetIntFromPkDiagnosisOperationCompleted(object arg)
        {
            if ((GetIntFromPkDiagnosisCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                GetIntFromPkDiagnosisCompleted(this, new GetIntFromPkDiagnosisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends one Guid and expects a single integer back from the service.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/GetIntFromPkDiagnosis", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetIntFromPkDiagnosis(Guid pkDiagnosis)
        {
            // Unboxing must match exactly. If the reply holds a boxed 7, the cast yields 7; a
            // boxed long or a null element would throw instead.
            return ((int)(Invoke("GetIntFromPkDiagnosis", new object[]
            {
                pkDiagnosis
            })[0]));
        }
        
        /// <summary>
        /// Shorter overload that passes a null userState to the full asynchronous method.
        /// </summary>
        public void GetIntFromPkDiagnosisAsync(Guid pkDiagnosis)
        {
            this.GetIntFromPkDiagnosisAsync(pkDiagnosis, null);
        }
        
        /// <summary>
        /// Blocking call returning every PatientTherapeuticAttitude_DTO the service sends for
        /// pkPatient.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/GetPatientTherapeuticAttitude", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public PatientTherapeuticAttitude_DTO[] GetPatientTherapeuticAttitude(Guid pkPatient)
        {
            // The array cast lets a null reply through as null, so an absent result and an empty
            // array can reach callers as different values.
            return ((PatientTherapeuticAttitude_DTO[])(Invoke("GetPatientTherapeuticAttitude", new object[]
            {
                pkPatient
            })[0]));
        }
        
        /// <summary>
        /// Delegates to the userState overload with null; subscribe to
        /// GetPatientTherapeuticAttitudeCompleted before calling.
        /// </summary>
        public void GetPatientTherapeuticAttitudeAsync(Guid pkPatient)
        {
            this.GetPatientTherapeuticAttitudeAsync(pkPatient, null);
        }

        /// <summary>
        /// Sends the request without blocking, reusing one lazily created completion delegate
        /// across calls.
        /// </summary>
        public void GetPatientTherapeuticAttitudeAsync(Guid pkPatient, object userState)
        {
            if ((GetPatientTherapeuticAttitudeOperationCompleted == null))
            {
                GetPatientTherapeuticAttitudeOperationCompleted = OnGetPatientTherapeuticAttitudeOperationCompleted;
            }
            InvokeAsync("GetPatientTherapeuticAttitude", new object[]
            {
                pkPatient
            }, GetPatientTherapeuticAttitudeOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the generic completion into GetPatientTherapeuticAttitudeCompletedEventArgs, which
        /// carries the returned array.
        /// </summary>
        private void OnGetPatientTherapeuticAttitudeOperationCompleted(object arg)
        {
            if ((GetPatientTherapeuticAttitudeCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                GetPatientTherapeuticAttitudeCompleted(this, new GetPatientTherapeuticAttitudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with no return value: the blocking method only waits for the reply, and any
        /// SOAP fault surfaces as an exception from Invoke.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/CancelTherapeuticAttitude", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void CancelTherapeuticAttitude(int therapeuticAttitudeId)
        {
            // The results array is discarded deliberately because the operation declares no
            // output.
            _ = Invoke("CancelTherapeuticAttitude", new object[]
            {
                therapeuticAttitudeId
            });
        }
        
        /// <summary>
        /// Passes null as userState; completion is reported through
        /// CancelTherapeuticAttitudeCompleted.
        /// </summary>
        public void CancelTherapeuticAttitudeAsync(int therapeuticAttitudeId)
        {
            this.CancelTherapeuticAttitudeAsync(therapeuticAttitudeId, null);
        }

        /// <summary>
        /// Starts the cancellation request for one therapeuticAttitudeId asynchronously.
        /// </summary>
        public void CancelTherapeuticAttitudeAsync(int therapeuticAttitudeId, object userState)
        {
            if ((CancelTherapeuticAttitudeOperationCompleted == null))
            {
                CancelTherapeuticAttitudeOperationCompleted = OnCancelTherapeuticAttitudeOperationCompleted;
            }
            InvokeAsync("CancelTherapeuticAttitude", new object[]
            {
                therapeuticAttitudeId
            }, CancelTherapeuticAttitudeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the cancellation; with nothing listening, a failure goes
        /// unnoticed.
        /// </summary>
        private void OnCancelTherapeuticAttitudeOperationCompleted(object arg)
        {
            if ((CancelTherapeuticAttitudeCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no result to expose;
                // invokeArgs.Results is intentionally not passed on.
                CancelTherapeuticAttitudeCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DsMotivosCancelamentoIntervencoes data set to the service and returns its
        /// boolean answer.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/actualizarMotivosCancelamentoIntervencoes", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool actualizarMotivosCancelamentoIntervencoes(DsMotivosCancelamentoIntervencoes ds)
        {
            // The element-zero result is unboxed to bool; a missing value throws
            // NullReferenceException rather than reading as false.
            return ((bool)(Invoke("actualizarMotivosCancelamentoIntervencoes", new object[]
            {
                ds
            })[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the asynchronous update.
        /// </summary>
        public void actualizarMotivosCancelamentoIntervencoesAsync(DsMotivosCancelamentoIntervencoes ds)
        {
            this.actualizarMotivosCancelamentoIntervencoesAsync(ds, null);
        }
        
        /// <summary>
        /// Same pattern as the other operations: the completion delegate is created on the first
        /// call, and the data set is sent as the only argument.
        /// </summary>
        public void actualizarMotivosCancelamentoIntervencoesAsync(DsMotivosCancelamentoIntervencoes ds, object userState)
        {
            if ((this.actualizarMotivosCancelamentoIntervencoesOperationCompleted == null))
            {
                this.actualizarMotivosCancelamentoIntervencoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactualizarMotivosCancelamentoIntervencoesOperationCompleted);
            }
            this.InvokeAsync("actualizarMotivosCancelamentoIntervencoes", new object[] {
                        ds}, this.actualizarMotivosCancelamentoIntervencoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises actualizarMotivosCancelamentoIntervencoesCompleted with the boolean result and
        /// the caller's userState.
        /// </summary>
        private void OnactualizarMotivosCancelamentoIntervencoesOperationCompleted(object arg)
        {
            if ((this.actualizarMotivosCancelamentoIntervencoesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.actualizarMotivosCancelamentoIntervencoesCompleted(this, new actualizarMotivosCancelamentoIntervencoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking query that returns a DSPlanoTrabalhos data set for one PkUtente.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/ObterPlanoTrabalhos", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DSPlanoTrabalhos ObterPlanoTrabalhos(Guid PkUtente)
        {
            // Reference cast: a null reply becomes a null data set, not an exception.
            return ((DSPlanoTrabalhos)(Invoke("ObterPlanoTrabalhos", new object[]
            {
                PkUtente
            })[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; subscribe to ObterPlanoTrabalhosCompleted to receive the
        /// data set.
        /// </summary>
        public void ObterPlanoTrabalhosAsync(Guid PkUtente)
        {
            this.ObterPlanoTrabalhosAsync(PkUtente, null);
        }

        /// <summary>
        /// Non-blocking version of ObterPlanoTrabalhos; its completion delegate is created only
        /// once.
        /// </summary>
        public void ObterPlanoTrabalhosAsync(Guid PkUtente, object userState)
        {
            if ((ObterPlanoTrabalhosOperationCompleted == null))
            {
                ObterPlanoTrabalhosOperationCompleted = OnObterPlanoTrabalhosOperationCompleted;
            }
            InvokeAsync("ObterPlanoTrabalhos", new object[]
            {
                PkUtente
            }, ObterPlanoTrabalhosOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the completion into ObterPlanoTrabalhosCompletedEventArgs when a subscriber
        /// exists.
        /// </summary>
        private void OnObterPlanoTrabalhosOperationCompleted(object arg)
        {
            if ((ObterPlanoTrabalhosCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                ObterPlanoTrabalhosCompleted(this, new ObterPlanoTrabalhosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape and result type as ObterPlanoTrabalhos, but sent to the separate
        /// ObterPlanoTrabalhosAmb operation.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/ObterPlanoTrabalhosAmb", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DSPlanoTrabalhos ObterPlanoTrabalhosAmb(Guid PkUtente)
        {
            // The reply is cast to DSPlanoTrabalhos; any other type in element zero throws
            // InvalidCastException.
            return ((DSPlanoTrabalhos)(Invoke("ObterPlanoTrabalhosAmb", new object[]
            {
                PkUtente
            })[0]));
        }
        
        /// <summary>
        /// Null-userState overload; the result arrives through ObterPlanoTrabalhosAmbCompleted.
        /// </summary>
        public void ObterPlanoTrabalhosAmbAsync(Guid PkUtente)
        {
            this.ObterPlanoTrabalhosAmbAsync(PkUtente, null);
        }

        /// <summary>
        /// Starts ObterPlanoTrabalhosAmb asynchronously, reusing a single completion delegate.
        /// </summary>
        public void ObterPlanoTrabalhosAmbAsync(Guid PkUtente, object userState)
        {
            if ((ObterPlanoTrabalhosAmbOperationCompleted == null))
            {
                ObterPlanoTrabalhosAmbOperationCompleted = OnObterPlanoTrabalhosAmbOperationCompleted;
            }
            InvokeAsync("ObterPlanoTrabalhosAmb", new object[]
            {
                PkUtente
            }, ObterPlanoTrabalhosAmbOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ObterPlanoTrabalhosAmbCompleted or drops the reply if no handler is attached.
        /// </summary>
        private void OnObterPlanoTrabalhosAmbOperationCompleted(object arg)
        {
            if ((ObterPlanoTrabalhosAmbCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                ObterPlanoTrabalhosAmbCompleted(this, new ObterPlanoTrabalhosAmbCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking variant that adds a date to the patient key, so one patient can be queried for
        /// different days.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/ObterPlanoTrabalhosAmbPorData", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DSPlanoTrabalhos ObterPlanoTrabalhosAmbPorData(Guid PkUtente, System.DateTime Data)
        {
            // PkUtente must come before Data, because arguments are matched to the request
            // parameters by position.
            return ((DSPlanoTrabalhos)(Invoke("ObterPlanoTrabalhosAmbPorData", new object[]
            {
                PkUtente,
                Data
            })[0]));
        }
        
        /// <summary>
        /// Forwards both arguments and a null userState to the full asynchronous overload.
        /// </summary>
        public void ObterPlanoTrabalhosAmbPorDataAsync(Guid PkUtente, System.DateTime Data)
        {
            this.ObterPlanoTrabalhosAmbPorDataAsync(PkUtente, Data, null);
        }

        /// <summary>
        /// Non-blocking form of ObterPlanoTrabalhosAmbPorData; the same callback field serves every
        /// call.
        /// </summary>
        public void ObterPlanoTrabalhosAmbPorDataAsync(Guid PkUtente, System.DateTime Data, object userState)
        {
            if ((ObterPlanoTrabalhosAmbPorDataOperationCompleted == null))
            {
                ObterPlanoTrabalhosAmbPorDataOperationCompleted = OnObterPlanoTrabalhosAmbPorDataOperationCompleted;
            }
            InvokeAsync("ObterPlanoTrabalhosAmbPorData", new object[]
            {
                PkUtente,
                Data
            }, ObterPlanoTrabalhosAmbPorDataOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion into ObterPlanoTrabalhosAmbPorDataCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnObterPlanoTrabalhosAmbPorDataOperationCompleted(object arg)
        {
            if ((ObterPlanoTrabalhosAmbPorDataCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                ObterPlanoTrabalhosAmbPorDataCompleted(this, new ObterPlanoTrabalhosAmbPorDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSPlanoTrabalhos of changes and returns the service's boolean outcome.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/ActualizarPlanoTrabalhos", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ActualizarPlanoTrabalhos(DSPlanoTrabalhos alteracoes)
        {
            // Unboxes element zero to bool; a null result throws rather than being treated as
            // failure.
            return ((bool)(Invoke("ActualizarPlanoTrabalhos", new object[]
            {
                alteracoes
            })[0]));
        }
        
        /// <summary>
        /// Null-userState overload; the boolean result arrives through
        /// ActualizarPlanoTrabalhosCompleted.
        /// </summary>
        public void ActualizarPlanoTrabalhosAsync(DSPlanoTrabalhos alteracoes)
        {
            this.ActualizarPlanoTrabalhosAsync(alteracoes, null);
        }

        /// <summary>
        /// Starts the update without blocking; the data set is passed as the single argument.
        /// </summary>
        public void ActualizarPlanoTrabalhosAsync(DSPlanoTrabalhos alteracoes, object userState)
        {
            if ((ActualizarPlanoTrabalhosOperationCompleted == null))
            {
                ActualizarPlanoTrabalhosOperationCompleted = OnActualizarPlanoTrabalhosOperationCompleted;
            }
            InvokeAsync("ActualizarPlanoTrabalhos", new object[]
            {
                alteracoes
            }, ActualizarPlanoTrabalhosOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the update outcome through ActualizarPlanoTrabalhosCompleted when someone
        /// listens.
        /// </summary>
        private void OnActualizarPlanoTrabalhosOperationCompleted(object arg)
        {
            if ((ActualizarPlanoTrabalhosCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                ActualizarPlanoTrabalhosCompleted(this, new ActualizarPlanoTrabalhosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One of three sibling update operations (Hoje, Passado, Futuro) with identical
        /// signatures; the client only chooses which operation name and action to call.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/ActualizarPlanoTrabalhosAmbHoje", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ActualizarPlanoTrabalhosAmbHoje(DSPlanoTrabalhos alteracoes)
        {
            // Same bool unboxing as the other update calls; the argument order is a single data
            // set.
            return ((bool)(Invoke("ActualizarPlanoTrabalhosAmbHoje", new object[]
            {
                alteracoes
            })[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void ActualizarPlanoTrabalhosAmbHojeAsync(DSPlanoTrabalhos alteracoes)
        {
            this.ActualizarPlanoTrabalhosAmbHojeAsync(alteracoes, null);
        }

        /// <summary>
        /// Asynchronous Hoje update, using its own lazily created completion delegate.
        /// </summary>
        public void ActualizarPlanoTrabalhosAmbHojeAsync(DSPlanoTrabalhos alteracoes, object userState)
        {
            if ((ActualizarPlanoTrabalhosAmbHojeOperationCompleted == null))
            {
                ActualizarPlanoTrabalhosAmbHojeOperationCompleted = OnActualizarPlanoTrabalhosAmbHojeOperationCompleted;
            }
            InvokeAsync("ActualizarPlanoTrabalhosAmbHoje", new object[]
            {
                alteracoes
            }, ActualizarPlanoTrabalhosAmbHojeOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ActualizarPlanoTrabalhosAmbHojeCompleted with the boolean result.
        /// </summary>
        private void OnActualizarPlanoTrabalhosAmbHojeOperationCompleted(object arg)
        {
            if ((ActualizarPlanoTrabalhosAmbHojeCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                ActualizarPlanoTrabalhosAmbHojeCompleted(this, new ActualizarPlanoTrabalhosAmbHojeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Passado variant of the update; the request payload is the same DSPlanoTrabalhos, but the
        /// operation name is different.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/ActualizarPlanoTrabalhosAmbPassado", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ActualizarPlanoTrabalhosAmbPassado(DSPlanoTrabalhos alteracoes)
        {
            return ((bool)(Invoke("ActualizarPlanoTrabalhosAmbPassado", new object[]
            {
                alteracoes
            })[0]));
        }
        
        /// <summary>
        /// Null-userState overload for the Passado update.
        /// </summary>
        public void ActualizarPlanoTrabalhosAmbPassadoAsync(DSPlanoTrabalhos alteracoes)
        {
            this.ActualizarPlanoTrabalhosAmbPassadoAsync(alteracoes, null);
        }

        /// <summary>
        /// Starts the Passado update asynchronously; each sibling keeps a separate callback field
        /// and event.
        /// </summary>
        public void ActualizarPlanoTrabalhosAmbPassadoAsync(DSPlanoTrabalhos alteracoes, object userState)
        {
            if ((ActualizarPlanoTrabalhosAmbPassadoOperationCompleted == null))
            {
                ActualizarPlanoTrabalhosAmbPassadoOperationCompleted = OnActualizarPlanoTrabalhosAmbPassadoOperationCompleted;
            }
            InvokeAsync("ActualizarPlanoTrabalhosAmbPassado", new object[]
            {
                alteracoes
            }, ActualizarPlanoTrabalhosAmbPassadoOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the Passado update; nothing is raised without a subscriber.
        /// </summary>
        private void OnActualizarPlanoTrabalhosAmbPassadoOperationCompleted(object arg)
        {
            if ((ActualizarPlanoTrabalhosAmbPassadoCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                ActualizarPlanoTrabalhosAmbPassadoCompleted(this, new ActualizarPlanoTrabalhosAmbPassadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Futuro variant of the update, again returning the service's boolean answer.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/ActualizarPlanoTrabalhosAmbFuturo", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ActualizarPlanoTrabalhosAmbFuturo(DSPlanoTrabalhos alteracoes)
        {
            return ((bool)(Invoke("ActualizarPlanoTrabalhosAmbFuturo", new object[]
            {
                alteracoes
            })[0]));
        }
        
        /// <summary>
        /// Null-userState overload for the Futuro update.
        /// </summary>
        public void ActualizarPlanoTrabalhosAmbFuturoAsync(DSPlanoTrabalhos alteracoes)
        {
            this.ActualizarPlanoTrabalhosAmbFuturoAsync(alteracoes, null);
        }

        /// <summary>
        /// Starts the Futuro update without blocking.
        /// </summary>
        public void ActualizarPlanoTrabalhosAmbFuturoAsync(DSPlanoTrabalhos alteracoes, object userState)
        {
            if ((ActualizarPlanoTrabalhosAmbFuturoOperationCompleted == null))
            {
                ActualizarPlanoTrabalhosAmbFuturoOperationCompleted = OnActualizarPlanoTrabalhosAmbFuturoOperationCompleted;
            }
            InvokeAsync("ActualizarPlanoTrabalhosAmbFuturo", new object[]
            {
                alteracoes
            }, ActualizarPlanoTrabalhosAmbFuturoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ActualizarPlanoTrabalhosAmbFuturoCompleted when a handler is attached.
        /// </summary>
        private void OnActualizarPlanoTrabalhosAmbFuturoOperationCompleted(object arg)
        {
            if ((ActualizarPlanoTrabalhosAmbFuturoCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                ActualizarPlanoTrabalhosAmbFuturoCompleted(this, new ActualizarPlanoTrabalhosAmbFuturoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another DSPlanoTrabalhos query keyed only by PkUtente, sent as the
        /// ObterPlanoTrabalhosInt operation.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/ObterPlanoTrabalhosInt", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DSPlanoTrabalhos ObterPlanoTrabalhosInt(Guid PkUtente)
        {
            return ((DSPlanoTrabalhos)(Invoke("ObterPlanoTrabalhosInt", new object[]
            {
                PkUtente
            })[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; the result arrives through
        /// ObterPlanoTrabalhosIntCompleted.
        /// </summary>
        public void ObterPlanoTrabalhosIntAsync(Guid PkUtente)
        {
            this.ObterPlanoTrabalhosIntAsync(PkUtente, null);
        }

        /// <summary>
        /// Non-blocking ObterPlanoTrabalhosInt request with a once-created completion delegate.
        /// </summary>
        public void ObterPlanoTrabalhosIntAsync(Guid PkUtente, object userState)
        {
            if ((ObterPlanoTrabalhosIntOperationCompleted == null))
            {
                ObterPlanoTrabalhosIntOperationCompleted = OnObterPlanoTrabalhosIntOperationCompleted;
            }
            InvokeAsync("ObterPlanoTrabalhosInt", new object[]
            {
                PkUtente
            }, ObterPlanoTrabalhosIntOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion into ObterPlanoTrabalhosIntCompletedEventArgs.
        /// </summary>
        private void OnObterPlanoTrabalhosIntOperationCompleted(object arg)
        {
            if ((ObterPlanoTrabalhosIntCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                ObterPlanoTrabalhosIntCompleted(this, new ObterPlanoTrabalhosIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three-argument query: patient key, pk_internamento and the fisioterapia flag together
        /// select which DSPlanoTrabalhos the service returns.
        /// </summary>
        [SoapDocumentMethod("http://www.garvatec.net/processoclinico/ObterPrescricaoSOS", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DSPlanoTrabalhos ObterPrescricaoSOS(Guid PkUtente, Guid pk_internamento, bool fisioterapia)
        {
            // The three arguments are positional, so reordering them here would bind values to the
            // wrong request elements.
            return ((DSPlanoTrabalhos)(Invoke("ObterPrescricaoSOS", new object[]
            {
                PkUtente,
                pk_internamento,
                fisioterapia
            })[0]));
        }
        
        /// <summary>
        /// Forwards all three arguments and a null userState.
        /// </summary>
        public void ObterPrescricaoSOSAsync(Guid PkUtente, Guid pk_internamento, bool fisioterapia)
        {
            this.ObterPrescricaoSOSAsync(PkUtente, pk_internamento, fisioterapia, null);
        }

        /// <summary>
        /// Starts ObterPrescricaoSOS asynchronously; the result reaches ObterPrescricaoSOSCompleted
        /// subscribers.
        /// </summary>
        public void ObterPrescricaoSOSAsync(Guid PkUtente, Guid pk_internamento, bool fisioterapia, object userState)
        {
            if ((ObterPrescricaoSOSOperationCompleted == null))
            {
                ObterPrescricaoSOSOperationCompleted = OnObterPrescricaoSOSOperationCompleted;
            }
            // The argument order matches the blocking method: PkUtente, pk_internamento, then
            // fisioterapia.
            InvokeAsync("ObterPrescricaoSOS", new object[]
            {
                PkUtente,
                pk_internamento,
                fisioterapia
            }, ObterPrescricaoSOSOperationCompleted, userState);
        }

        /// <summary>
        /// Final step of the asynchronous ObterPrescricaoSOS path; it runs once per request that
        /// InvokeAsync completes.
        /// </summary>
        private void OnObterPrescricaoSOSOperationCompleted(object arg)
        {
            if ((ObterPrescricaoSOSCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The data set, error, cancellation flag and userState all reach the subscriber
                // through ObterPrescricaoSOSCompletedEventArgs.
                ObterPrescricaoSOSCompleted(this, new ObterPrescricaoSOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
