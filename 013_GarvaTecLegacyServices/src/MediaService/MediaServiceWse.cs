namespace GarvaTec.LegacyServices.MediaService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Threading;
    using Microsoft.Web.Services3;
    using GarvaTec.Network.Wse.Client;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MediaServiceSoap", Namespace="http://www.garvatec.net/media/")]
    public class MediaServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback SetTransfersParamsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendObjectInBlocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectInBlocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarAnotacoesMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagarMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarMediaWithFileSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback EndFileSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPosologyImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNursingInterventionsMediaInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPosologyImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePosologyImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMediaOptionalMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMediaFamiliaOptionalMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMediaFamiliaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMediaSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMediaUtenteRegistoOrigemMediaOptionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMediaUtenteRegistoOrigemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMediaIndividualMediaOptionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMediaIndividualOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMediaIndividualMiniaturaOptionalMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMediaIndividualMiniaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMediaMiniaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterFicheirosAnexosTarefaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterFicheirosAnexosMensagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarFicheirosAnexosOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceImagesReferencesOnDBOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNewPatientExternalDocumentMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMediaOriginalRecordIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMediaOriginalRecordIdOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public MediaServiceWse() {
            this.Url = GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_MediaService_MediaService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event SetTransfersParamsCompletedEventHandler SetTransfersParamsCompleted;
        
        /// <remarks/>
        public event SendObjectInBlocksCompletedEventHandler SendObjectInBlocksCompleted;
        
        /// <remarks/>
        public event GetObjectInBlocksCompletedEventHandler GetObjectInBlocksCompleted;
        
        /// <remarks/>
        public event ActualizarAnotacoesMediaCompletedEventHandler ActualizarAnotacoesMediaCompleted;
        
        /// <remarks/>
        public event ApagarMediaCompletedEventHandler ApagarMediaCompleted;
        
        /// <remarks/>
        public event ActualizarMediaWithFileSessionCompletedEventHandler ActualizarMediaWithFileSessionCompleted;
        
        /// <remarks/>
        public event EndFileSessionCompletedEventHandler EndFileSessionCompleted;
        
        /// <remarks/>
        public event GetAllPosologyImagesCompletedEventHandler GetAllPosologyImagesCompleted;
        
        /// <remarks/>
        public event GetNursingInterventionsMediaInformationCompletedEventHandler GetNursingInterventionsMediaInformationCompleted;
        
        /// <remarks/>
        public event GetPosologyImageCompletedEventHandler GetPosologyImageCompleted;
        
        /// <remarks/>
        public event SavePosologyImageCompletedEventHandler SavePosologyImageCompleted;
        
        /// <remarks/>
        public event ObterDSMediaOptionalMediaCompletedEventHandler ObterDSMediaOptionalMediaCompleted;
        
        /// <remarks/>
        public event ObterDSMediaCompletedEventHandler ObterDSMediaCompleted;
        
        /// <remarks/>
        public event ObterDSMediaFamiliaOptionalMediaCompletedEventHandler ObterDSMediaFamiliaOptionalMediaCompleted;
        
        /// <remarks/>
        public event ObterDSMediaFamiliaCompletedEventHandler ObterDSMediaFamiliaCompleted;
        
        /// <remarks/>
        public event ObterDSMediaSOAPCompletedEventHandler ObterDSMediaSOAPCompleted;
        
        /// <remarks/>
        public event ObterDSMediaUtenteRegistoOrigemMediaOptionalCompletedEventHandler ObterDSMediaUtenteRegistoOrigemMediaOptionalCompleted;
        
        /// <remarks/>
        public event ObterDSMediaUtenteRegistoOrigemCompletedEventHandler ObterDSMediaUtenteRegistoOrigemCompleted;
        
        /// <remarks/>
        public event ObterDSMediaIndividualMediaOptionalCompletedEventHandler ObterDSMediaIndividualMediaOptionalCompleted;
        
        /// <remarks/>
        public event ObterDSMediaIndividualCompletedEventHandler ObterDSMediaIndividualCompleted;
        
        /// <remarks/>
        public event ObterDSMediaIndividualMiniaturaOptionalMediaCompletedEventHandler ObterDSMediaIndividualMiniaturaOptionalMediaCompleted;
        
        /// <remarks/>
        public event ObterDSMediaIndividualMiniaturaCompletedEventHandler ObterDSMediaIndividualMiniaturaCompleted;
        
        /// <remarks/>
        public event ObterDSMediaMiniaturaCompletedEventHandler ObterDSMediaMiniaturaCompleted;

        /// <remarks/>
        public event ActualizarMediaCompletedEventHandler ActualizarMediaCompleted;
        
        /// <remarks/>
        public event ObterFicheirosAnexosTarefaCompletedEventHandler ObterFicheirosAnexosTarefaCompleted;
        
        /// <remarks/>
        public event ObterFicheirosAnexosMensagemCompletedEventHandler ObterFicheirosAnexosMensagemCompleted;
        
        /// <remarks/>
        public event ActualizarFicheirosAnexosCompletedEventHandler ActualizarFicheirosAnexosCompleted;
        
        /// <remarks/>
        public event PlaceImagesReferencesOnDBCompletedEventHandler PlaceImagesReferencesOnDBCompleted;
        
        /// <remarks/>
        public event AddNewPatientExternalDocumentMediaCompletedEventHandler AddNewPatientExternalDocumentMediaCompleted;
        
        /// <remarks/>
        public event GetMediaOriginalRecordIdCompletedEventHandler GetMediaOriginalRecordIdCompleted;
        
        /// <remarks/>
        public event UpdateMediaOriginalRecordIdCompletedEventHandler UpdateMediaOriginalRecordIdCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/SetTransfersParams", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetTransfersParams(ref TransferMessage transferMessage, long fileSize) {
            object[] results = this.Invoke("SetTransfersParams", new object[] {
                        transferMessage,
                        fileSize});
            transferMessage = ((TransferMessage)(results[0]));
        }
        
        /// <remarks/>
        public void SetTransfersParamsAsync(TransferMessage transferMessage, long fileSize) {
            this.SetTransfersParamsAsync(transferMessage, fileSize, null);
        }
        
        /// <remarks/>
        public void SetTransfersParamsAsync(TransferMessage transferMessage, long fileSize, object userState) {
            if ((this.SetTransfersParamsOperationCompleted == null)) {
                this.SetTransfersParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTransfersParamsOperationCompleted);
            }
            this.InvokeAsync("SetTransfersParams", new object[] {
                        transferMessage,
                        fileSize}, this.SetTransfersParamsOperationCompleted, userState);
        }
        
        private void OnSetTransfersParamsOperationCompleted(object arg) {
            if ((this.SetTransfersParamsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTransfersParamsCompleted(this, new SetTransfersParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/SendObjectInBlocks", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransferResult SendObjectInBlocks(TransferMessage transferMessage) {
            object[] results = this.Invoke("SendObjectInBlocks", new object[] {
                        transferMessage});
            return ((TransferResult)(results[0]));
        }
        
        /// <remarks/>
        public void SendObjectInBlocksAsync(TransferMessage transferMessage) {
            this.SendObjectInBlocksAsync(transferMessage, null);
        }
        
        /// <remarks/>
        public void SendObjectInBlocksAsync(TransferMessage transferMessage, object userState) {
            if ((this.SendObjectInBlocksOperationCompleted == null)) {
                this.SendObjectInBlocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendObjectInBlocksOperationCompleted);
            }
            this.InvokeAsync("SendObjectInBlocks", new object[] {
                        transferMessage}, this.SendObjectInBlocksOperationCompleted, userState);
        }
        
        private void OnSendObjectInBlocksOperationCompleted(object arg) {
            if ((this.SendObjectInBlocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendObjectInBlocksCompleted(this, new SendObjectInBlocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/GetObjectInBlocks", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransferResult GetObjectInBlocks(ref TransferMessage transferMessage, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkMedia) {
            object[] results = this.Invoke("GetObjectInBlocks", new object[] {
                        transferMessage,
                        pkMedia});
            transferMessage = ((TransferMessage)(results[1]));
            return ((TransferResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetObjectInBlocksAsync(TransferMessage transferMessage, System.Nullable<System.Guid> pkMedia) {
            this.GetObjectInBlocksAsync(transferMessage, pkMedia, null);
        }
        
        /// <remarks/>
        public void GetObjectInBlocksAsync(TransferMessage transferMessage, System.Nullable<System.Guid> pkMedia, object userState) {
            if ((this.GetObjectInBlocksOperationCompleted == null)) {
                this.GetObjectInBlocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectInBlocksOperationCompleted);
            }
            this.InvokeAsync("GetObjectInBlocks", new object[] {
                        transferMessage,
                        pkMedia}, this.GetObjectInBlocksOperationCompleted, userState);
        }
        
        private void OnGetObjectInBlocksOperationCompleted(object arg) {
            if ((this.GetObjectInBlocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjectInBlocksCompleted(this, new GetObjectInBlocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ActualizarAnotacoesMedia", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarAnotacoesMedia(System.DateTime Data, string Legenda, string Observacoes, string Codigo, System.Guid Pk, System.Guid pk_utente, string sqlUsername) {
            object[] results = this.Invoke("ActualizarAnotacoesMedia", new object[] {
                        Data,
                        Legenda,
                        Observacoes,
                        Codigo,
                        Pk,
                        pk_utente,
                        sqlUsername});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarAnotacoesMediaAsync(System.DateTime Data, string Legenda, string Observacoes, string Codigo, System.Guid Pk, System.Guid pk_utente, string sqlUsername) {
            this.ActualizarAnotacoesMediaAsync(Data, Legenda, Observacoes, Codigo, Pk, pk_utente, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ActualizarAnotacoesMediaAsync(System.DateTime Data, string Legenda, string Observacoes, string Codigo, System.Guid Pk, System.Guid pk_utente, string sqlUsername, object userState) {
            if ((this.ActualizarAnotacoesMediaOperationCompleted == null)) {
                this.ActualizarAnotacoesMediaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAnotacoesMediaOperationCompleted);
            }
            this.InvokeAsync("ActualizarAnotacoesMedia", new object[] {
                        Data,
                        Legenda,
                        Observacoes,
                        Codigo,
                        Pk,
                        pk_utente,
                        sqlUsername}, this.ActualizarAnotacoesMediaOperationCompleted, userState);
        }
        
        private void OnActualizarAnotacoesMediaOperationCompleted(object arg) {
            if ((this.ActualizarAnotacoesMediaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarAnotacoesMediaCompleted(this, new ActualizarAnotacoesMediaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ApagarMedia", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ApagarMedia(System.Guid Pk, System.Guid pk_utente, string sqlUsername) {
            object[] results = this.Invoke("ApagarMedia", new object[] {
                        Pk,
                        pk_utente,
                        sqlUsername});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ApagarMediaAsync(System.Guid Pk, System.Guid pk_utente, string sqlUsername) {
            this.ApagarMediaAsync(Pk, pk_utente, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ApagarMediaAsync(System.Guid Pk, System.Guid pk_utente, string sqlUsername, object userState) {
            if ((this.ApagarMediaOperationCompleted == null)) {
                this.ApagarMediaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarMediaOperationCompleted);
            }
            this.InvokeAsync("ApagarMedia", new object[] {
                        Pk,
                        pk_utente,
                        sqlUsername}, this.ApagarMediaOperationCompleted, userState);
        }
        
        private void OnApagarMediaOperationCompleted(object arg) {
            if ((this.ApagarMediaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagarMediaCompleted(this, new ApagarMediaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ActualizarMediaWithFileSession", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarMediaWithFileSession(DSMedia alteracoes, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] media, System.Guid fileSessionId) {
            object[] results = this.Invoke("ActualizarMediaWithFileSession", new object[] {
                        alteracoes,
                        media,
                        fileSessionId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarMediaWithFileSessionAsync(DSMedia alteracoes, byte[] media, System.Guid fileSessionId) {
            this.ActualizarMediaWithFileSessionAsync(alteracoes, media, fileSessionId, null);
        }
        
        /// <remarks/>
        public void ActualizarMediaWithFileSessionAsync(DSMedia alteracoes, byte[] media, System.Guid fileSessionId, object userState) {
            if ((this.ActualizarMediaWithFileSessionOperationCompleted == null)) {
                this.ActualizarMediaWithFileSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarMediaWithFileSessionOperationCompleted);
            }
            this.InvokeAsync("ActualizarMediaWithFileSession", new object[] {
                        alteracoes,
                        media,
                        fileSessionId}, this.ActualizarMediaWithFileSessionOperationCompleted, userState);
        }
        
        private void OnActualizarMediaWithFileSessionOperationCompleted(object arg) {
            if ((this.ActualizarMediaWithFileSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarMediaWithFileSessionCompleted(this, new ActualizarMediaWithFileSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/EndFileSession", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EndFileSession(System.Guid sessionId) {
            this.Invoke("EndFileSession", new object[] {
                        sessionId});
        }
        
        /// <remarks/>
        public void EndFileSessionAsync(System.Guid sessionId) {
            this.EndFileSessionAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void EndFileSessionAsync(System.Guid sessionId, object userState) {
            if ((this.EndFileSessionOperationCompleted == null)) {
                this.EndFileSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEndFileSessionOperationCompleted);
            }
            this.InvokeAsync("EndFileSession", new object[] {
                        sessionId}, this.EndFileSessionOperationCompleted, userState);
        }
        
        private void OnEndFileSessionOperationCompleted(object arg) {
            if ((this.EndFileSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EndFileSessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/GetAllPosologyImages", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPosologyImage GetAllPosologyImages(PosologyImageType type) {
            object[] results = this.Invoke("GetAllPosologyImages", new object[] {
                        type});
            return ((DSPosologyImage)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPosologyImagesAsync(PosologyImageType type) {
            this.GetAllPosologyImagesAsync(type, null);
        }
        
        /// <remarks/>
        public void GetAllPosologyImagesAsync(PosologyImageType type, object userState) {
            if ((this.GetAllPosologyImagesOperationCompleted == null)) {
                this.GetAllPosologyImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPosologyImagesOperationCompleted);
            }
            this.InvokeAsync("GetAllPosologyImages", new object[] {
                        type}, this.GetAllPosologyImagesOperationCompleted, userState);
        }
        
        private void OnGetAllPosologyImagesOperationCompleted(object arg) {
            if ((this.GetAllPosologyImagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPosologyImagesCompleted(this, new GetAllPosologyImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/GetNursingInterventionsMediaInformation", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingInterventionMedia[] GetNursingInterventionsMediaInformation(NursingInterventionMedia[] nursingInterventionMedia) {
            object[] results = this.Invoke("GetNursingInterventionsMediaInformation", new object[] {
                        nursingInterventionMedia});
            return ((NursingInterventionMedia[])(results[0]));
        }
        
        /// <remarks/>
        public void GetNursingInterventionsMediaInformationAsync(NursingInterventionMedia[] nursingInterventionMedia) {
            this.GetNursingInterventionsMediaInformationAsync(nursingInterventionMedia, null);
        }
        
        /// <remarks/>
        public void GetNursingInterventionsMediaInformationAsync(NursingInterventionMedia[] nursingInterventionMedia, object userState) {
            if ((this.GetNursingInterventionsMediaInformationOperationCompleted == null)) {
                this.GetNursingInterventionsMediaInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingInterventionsMediaInformationOperationCompleted);
            }
            this.InvokeAsync("GetNursingInterventionsMediaInformation", new object[] {
                        nursingInterventionMedia}, this.GetNursingInterventionsMediaInformationOperationCompleted, userState);
        }
        
        private void OnGetNursingInterventionsMediaInformationOperationCompleted(object arg) {
            if ((this.GetNursingInterventionsMediaInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNursingInterventionsMediaInformationCompleted(this, new GetNursingInterventionsMediaInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/GetPosologyImage", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object GetPosologyImage(PosologyImageType type, System.Guid pk, long pkViaAdmin) {
            object[] results = this.Invoke("GetPosologyImage", new object[] {
                        type,
                        pk,
                        pkViaAdmin});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void GetPosologyImageAsync(PosologyImageType type, System.Guid pk, long pkViaAdmin) {
            this.GetPosologyImageAsync(type, pk, pkViaAdmin, null);
        }
        
        /// <remarks/>
        public void GetPosologyImageAsync(PosologyImageType type, System.Guid pk, long pkViaAdmin, object userState) {
            if ((this.GetPosologyImageOperationCompleted == null)) {
                this.GetPosologyImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPosologyImageOperationCompleted);
            }
            this.InvokeAsync("GetPosologyImage", new object[] {
                        type,
                        pk,
                        pkViaAdmin}, this.GetPosologyImageOperationCompleted, userState);
        }
        
        private void OnGetPosologyImageOperationCompleted(object arg) {
            if ((this.GetPosologyImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPosologyImageCompleted(this, new GetPosologyImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/SavePosologyImage", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePosologyImage(PosologyImageType type, System.Guid pk, object imagem, long pkViaAdmin) {
            this.Invoke("SavePosologyImage", new object[] {
                        type,
                        pk,
                        imagem,
                        pkViaAdmin});
        }
        
        /// <remarks/>
        public void SavePosologyImageAsync(PosologyImageType type, System.Guid pk, object imagem, long pkViaAdmin) {
            this.SavePosologyImageAsync(type, pk, imagem, pkViaAdmin, null);
        }
        
        /// <remarks/>
        public void SavePosologyImageAsync(PosologyImageType type, System.Guid pk, object imagem, long pkViaAdmin, object userState) {
            if ((this.SavePosologyImageOperationCompleted == null)) {
                this.SavePosologyImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePosologyImageOperationCompleted);
            }
            this.InvokeAsync("SavePosologyImage", new object[] {
                        type,
                        pk,
                        imagem,
                        pkViaAdmin}, this.SavePosologyImageOperationCompleted, userState);
        }
        
        private void OnSavePosologyImageOperationCompleted(object arg) {
            if ((this.SavePosologyImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePosologyImageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterDSMediaOptionalMedia", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedia ObterDSMediaOptionalMedia(System.Guid registo_origem, System.Guid pk_utente, long tabelaOrigem, bool withMedia, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("ObterDSMediaOptionalMedia", new object[] {
                        registo_origem,
                        pk_utente,
                        tabelaOrigem,
                        withMedia,
                        btgAccessDetail});
            return ((DSMedia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMediaOptionalMediaAsync(System.Guid registo_origem, System.Guid pk_utente, long tabelaOrigem, bool withMedia, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSMediaOptionalMediaAsync(registo_origem, pk_utente, tabelaOrigem, withMedia, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSMediaOptionalMediaAsync(System.Guid registo_origem, System.Guid pk_utente, long tabelaOrigem, bool withMedia, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterDSMediaOptionalMediaOperationCompleted == null)) {
                this.ObterDSMediaOptionalMediaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMediaOptionalMediaOperationCompleted);
            }
            this.InvokeAsync("ObterDSMediaOptionalMedia", new object[] {
                        registo_origem,
                        pk_utente,
                        tabelaOrigem,
                        withMedia,
                        btgAccessDetail}, this.ObterDSMediaOptionalMediaOperationCompleted, userState);
        }
        
        private void OnObterDSMediaOptionalMediaOperationCompleted(object arg) {
            if ((this.ObterDSMediaOptionalMediaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMediaOptionalMediaCompleted(this, new ObterDSMediaOptionalMediaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterDSMedia", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedia ObterDSMedia(System.Guid registo_origem, System.Guid pk_utente, long tabelaOrigem, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("ObterDSMedia", new object[] {
                        registo_origem,
                        pk_utente,
                        tabelaOrigem,
                        btgAccessDetail});
            return ((DSMedia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMediaAsync(System.Guid registo_origem, System.Guid pk_utente, long tabelaOrigem, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSMediaAsync(registo_origem, pk_utente, tabelaOrigem, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSMediaAsync(System.Guid registo_origem, System.Guid pk_utente, long tabelaOrigem, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterDSMediaOperationCompleted == null)) {
                this.ObterDSMediaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMediaOperationCompleted);
            }
            this.InvokeAsync("ObterDSMedia", new object[] {
                        registo_origem,
                        pk_utente,
                        tabelaOrigem,
                        btgAccessDetail}, this.ObterDSMediaOperationCompleted, userState);
        }
        
        private void OnObterDSMediaOperationCompleted(object arg) {
            if ((this.ObterDSMediaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMediaCompleted(this, new ObterDSMediaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterDSMediaFamiliaOptionalMedia", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedia ObterDSMediaFamiliaOptionalMedia(System.Guid pk_familia, System.Guid registo_origem, bool withMedia) {
            object[] results = this.Invoke("ObterDSMediaFamiliaOptionalMedia", new object[] {
                        pk_familia,
                        registo_origem,
                        withMedia});
            return ((DSMedia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMediaFamiliaOptionalMediaAsync(System.Guid pk_familia, System.Guid registo_origem, bool withMedia) {
            this.ObterDSMediaFamiliaOptionalMediaAsync(pk_familia, registo_origem, withMedia, null);
        }
        
        /// <remarks/>
        public void ObterDSMediaFamiliaOptionalMediaAsync(System.Guid pk_familia, System.Guid registo_origem, bool withMedia, object userState) {
            if ((this.ObterDSMediaFamiliaOptionalMediaOperationCompleted == null)) {
                this.ObterDSMediaFamiliaOptionalMediaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMediaFamiliaOptionalMediaOperationCompleted);
            }
            this.InvokeAsync("ObterDSMediaFamiliaOptionalMedia", new object[] {
                        pk_familia,
                        registo_origem,
                        withMedia}, this.ObterDSMediaFamiliaOptionalMediaOperationCompleted, userState);
        }
        
        private void OnObterDSMediaFamiliaOptionalMediaOperationCompleted(object arg) {
            if ((this.ObterDSMediaFamiliaOptionalMediaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMediaFamiliaOptionalMediaCompleted(this, new ObterDSMediaFamiliaOptionalMediaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterDSMediaFamilia", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedia ObterDSMediaFamilia(System.Guid pk_familia, System.Guid registo_origem) {
            object[] results = this.Invoke("ObterDSMediaFamilia", new object[] {
                        pk_familia,
                        registo_origem});
            return ((DSMedia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMediaFamiliaAsync(System.Guid pk_familia, System.Guid registo_origem) {
            this.ObterDSMediaFamiliaAsync(pk_familia, registo_origem, null);
        }
        
        /// <remarks/>
        public void ObterDSMediaFamiliaAsync(System.Guid pk_familia, System.Guid registo_origem, object userState) {
            if ((this.ObterDSMediaFamiliaOperationCompleted == null)) {
                this.ObterDSMediaFamiliaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMediaFamiliaOperationCompleted);
            }
            this.InvokeAsync("ObterDSMediaFamilia", new object[] {
                        pk_familia,
                        registo_origem}, this.ObterDSMediaFamiliaOperationCompleted, userState);
        }
        
        private void OnObterDSMediaFamiliaOperationCompleted(object arg) {
            if ((this.ObterDSMediaFamiliaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMediaFamiliaCompleted(this, new ObterDSMediaFamiliaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterDSMediaSOAP", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedia ObterDSMediaSOAP(System.Guid pkContacto, System.Guid pkUtente, long utilizadorIns, bool withMedia) {
            object[] results = this.Invoke("ObterDSMediaSOAP", new object[] {
                        pkContacto,
                        pkUtente,
                        utilizadorIns,
                        withMedia});
            return ((DSMedia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMediaSOAPAsync(System.Guid pkContacto, System.Guid pkUtente, long utilizadorIns, bool withMedia) {
            this.ObterDSMediaSOAPAsync(pkContacto, pkUtente, utilizadorIns, withMedia, null);
        }
        
        /// <remarks/>
        public void ObterDSMediaSOAPAsync(System.Guid pkContacto, System.Guid pkUtente, long utilizadorIns, bool withMedia, object userState) {
            if ((this.ObterDSMediaSOAPOperationCompleted == null)) {
                this.ObterDSMediaSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMediaSOAPOperationCompleted);
            }
            this.InvokeAsync("ObterDSMediaSOAP", new object[] {
                        pkContacto,
                        pkUtente,
                        utilizadorIns,
                        withMedia}, this.ObterDSMediaSOAPOperationCompleted, userState);
        }
        
        private void OnObterDSMediaSOAPOperationCompleted(object arg) {
            if ((this.ObterDSMediaSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMediaSOAPCompleted(this, new ObterDSMediaSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterDSMediaUtenteRegistoOrigemMediaOptional", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedia ObterDSMediaUtenteRegistoOrigemMediaOptional(System.Guid pkUtente, System.Guid pkRegistoOrigem, long tabelaOrigem, bool withMedia, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("ObterDSMediaUtenteRegistoOrigemMediaOptional", new object[] {
                        pkUtente,
                        pkRegistoOrigem,
                        tabelaOrigem,
                        withMedia,
                        btgAccessDetail});
            return ((DSMedia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMediaUtenteRegistoOrigemMediaOptionalAsync(System.Guid pkUtente, System.Guid pkRegistoOrigem, long tabelaOrigem, bool withMedia, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSMediaUtenteRegistoOrigemMediaOptionalAsync(pkUtente, pkRegistoOrigem, tabelaOrigem, withMedia, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSMediaUtenteRegistoOrigemMediaOptionalAsync(System.Guid pkUtente, System.Guid pkRegistoOrigem, long tabelaOrigem, bool withMedia, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterDSMediaUtenteRegistoOrigemMediaOptionalOperationCompleted == null)) {
                this.ObterDSMediaUtenteRegistoOrigemMediaOptionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMediaUtenteRegistoOrigemMediaOptionalOperationCompleted);
            }
            this.InvokeAsync("ObterDSMediaUtenteRegistoOrigemMediaOptional", new object[] {
                        pkUtente,
                        pkRegistoOrigem,
                        tabelaOrigem,
                        withMedia,
                        btgAccessDetail}, this.ObterDSMediaUtenteRegistoOrigemMediaOptionalOperationCompleted, userState);
        }
        
        private void OnObterDSMediaUtenteRegistoOrigemMediaOptionalOperationCompleted(object arg) {
            if ((this.ObterDSMediaUtenteRegistoOrigemMediaOptionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMediaUtenteRegistoOrigemMediaOptionalCompleted(this, new ObterDSMediaUtenteRegistoOrigemMediaOptionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterDSMediaUtenteRegistoOrigem", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedia ObterDSMediaUtenteRegistoOrigem(System.Guid pkUtente, System.Guid pkRegistoOrigem, long tabelaOrigem, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("ObterDSMediaUtenteRegistoOrigem", new object[] {
                        pkUtente,
                        pkRegistoOrigem,
                        tabelaOrigem,
                        btgAccessDetail});
            return ((DSMedia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMediaUtenteRegistoOrigemAsync(System.Guid pkUtente, System.Guid pkRegistoOrigem, long tabelaOrigem, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSMediaUtenteRegistoOrigemAsync(pkUtente, pkRegistoOrigem, tabelaOrigem, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSMediaUtenteRegistoOrigemAsync(System.Guid pkUtente, System.Guid pkRegistoOrigem, long tabelaOrigem, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterDSMediaUtenteRegistoOrigemOperationCompleted == null)) {
                this.ObterDSMediaUtenteRegistoOrigemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMediaUtenteRegistoOrigemOperationCompleted);
            }
            this.InvokeAsync("ObterDSMediaUtenteRegistoOrigem", new object[] {
                        pkUtente,
                        pkRegistoOrigem,
                        tabelaOrigem,
                        btgAccessDetail}, this.ObterDSMediaUtenteRegistoOrigemOperationCompleted, userState);
        }
        
        private void OnObterDSMediaUtenteRegistoOrigemOperationCompleted(object arg) {
            if ((this.ObterDSMediaUtenteRegistoOrigemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMediaUtenteRegistoOrigemCompleted(this, new ObterDSMediaUtenteRegistoOrigemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterDSMediaIndividualMediaOptional", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedia ObterDSMediaIndividualMediaOptional(System.Guid pkMedia, bool withMedia) {
            object[] results = this.Invoke("ObterDSMediaIndividualMediaOptional", new object[] {
                        pkMedia,
                        withMedia});
            return ((DSMedia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMediaIndividualMediaOptionalAsync(System.Guid pkMedia, bool withMedia) {
            this.ObterDSMediaIndividualMediaOptionalAsync(pkMedia, withMedia, null);
        }
        
        /// <remarks/>
        public void ObterDSMediaIndividualMediaOptionalAsync(System.Guid pkMedia, bool withMedia, object userState) {
            if ((this.ObterDSMediaIndividualMediaOptionalOperationCompleted == null)) {
                this.ObterDSMediaIndividualMediaOptionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMediaIndividualMediaOptionalOperationCompleted);
            }
            this.InvokeAsync("ObterDSMediaIndividualMediaOptional", new object[] {
                        pkMedia,
                        withMedia}, this.ObterDSMediaIndividualMediaOptionalOperationCompleted, userState);
        }
        
        private void OnObterDSMediaIndividualMediaOptionalOperationCompleted(object arg) {
            if ((this.ObterDSMediaIndividualMediaOptionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMediaIndividualMediaOptionalCompleted(this, new ObterDSMediaIndividualMediaOptionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterDSMediaIndividual", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedia ObterDSMediaIndividual(System.Guid pkMedia) {
            object[] results = this.Invoke("ObterDSMediaIndividual", new object[] {
                        pkMedia});
            return ((DSMedia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMediaIndividualAsync(System.Guid pkMedia) {
            this.ObterDSMediaIndividualAsync(pkMedia, null);
        }
        
        /// <remarks/>
        public void ObterDSMediaIndividualAsync(System.Guid pkMedia, object userState) {
            if ((this.ObterDSMediaIndividualOperationCompleted == null)) {
                this.ObterDSMediaIndividualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMediaIndividualOperationCompleted);
            }
            this.InvokeAsync("ObterDSMediaIndividual", new object[] {
                        pkMedia}, this.ObterDSMediaIndividualOperationCompleted, userState);
        }
        
        private void OnObterDSMediaIndividualOperationCompleted(object arg) {
            if ((this.ObterDSMediaIndividualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMediaIndividualCompleted(this, new ObterDSMediaIndividualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterDSMediaIndividualMiniaturaOptionalMedia", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedia ObterDSMediaIndividualMiniaturaOptionalMedia(System.Guid PkMedia, bool withMedia) {
            object[] results = this.Invoke("ObterDSMediaIndividualMiniaturaOptionalMedia", new object[] {
                        PkMedia,
                        withMedia});
            return ((DSMedia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMediaIndividualMiniaturaOptionalMediaAsync(System.Guid PkMedia, bool withMedia) {
            this.ObterDSMediaIndividualMiniaturaOptionalMediaAsync(PkMedia, withMedia, null);
        }
        
        /// <remarks/>
        public void ObterDSMediaIndividualMiniaturaOptionalMediaAsync(System.Guid PkMedia, bool withMedia, object userState) {
            if ((this.ObterDSMediaIndividualMiniaturaOptionalMediaOperationCompleted == null)) {
                this.ObterDSMediaIndividualMiniaturaOptionalMediaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMediaIndividualMiniaturaOptionalMediaOperationCompleted);
            }
            this.InvokeAsync("ObterDSMediaIndividualMiniaturaOptionalMedia", new object[] {
                        PkMedia,
                        withMedia}, this.ObterDSMediaIndividualMiniaturaOptionalMediaOperationCompleted, userState);
        }
        
        private void OnObterDSMediaIndividualMiniaturaOptionalMediaOperationCompleted(object arg) {
            if ((this.ObterDSMediaIndividualMiniaturaOptionalMediaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMediaIndividualMiniaturaOptionalMediaCompleted(this, new ObterDSMediaIndividualMiniaturaOptionalMediaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterDSMediaIndividualMiniatura", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedia ObterDSMediaIndividualMiniatura(System.Guid PkMedia) {
            object[] results = this.Invoke("ObterDSMediaIndividualMiniatura", new object[] {
                        PkMedia});
            return ((DSMedia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMediaIndividualMiniaturaAsync(System.Guid PkMedia) {
            this.ObterDSMediaIndividualMiniaturaAsync(PkMedia, null);
        }
        
        /// <remarks/>
        public void ObterDSMediaIndividualMiniaturaAsync(System.Guid PkMedia, object userState) {
            if ((this.ObterDSMediaIndividualMiniaturaOperationCompleted == null)) {
                this.ObterDSMediaIndividualMiniaturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMediaIndividualMiniaturaOperationCompleted);
            }
            this.InvokeAsync("ObterDSMediaIndividualMiniatura", new object[] {
                        PkMedia}, this.ObterDSMediaIndividualMiniaturaOperationCompleted, userState);
        }
        
        private void OnObterDSMediaIndividualMiniaturaOperationCompleted(object arg) {
            if ((this.ObterDSMediaIndividualMiniaturaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMediaIndividualMiniaturaCompleted(this, new ObterDSMediaIndividualMiniaturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterDSMediaMiniatura", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedia ObterDSMediaMiniatura(DSMedia dsMedia, bool withMedia) {
            object[] results = this.Invoke("ObterDSMediaMiniatura", new object[] {
                        dsMedia,
                        withMedia});
            return ((DSMedia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMediaMiniaturaAsync(DSMedia dsMedia, bool withMedia) {
            this.ObterDSMediaMiniaturaAsync(dsMedia, withMedia, null);
        }
        
        /// <remarks/>
        public void ObterDSMediaMiniaturaAsync(DSMedia dsMedia, bool withMedia, object userState) {
            if ((this.ObterDSMediaMiniaturaOperationCompleted == null)) {
                this.ObterDSMediaMiniaturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMediaMiniaturaOperationCompleted);
            }
            this.InvokeAsync("ObterDSMediaMiniatura", new object[] {
                        dsMedia,
                        withMedia}, this.ObterDSMediaMiniaturaOperationCompleted, userState);
        }
        
        private void OnObterDSMediaMiniaturaOperationCompleted(object arg) {
            if ((this.ObterDSMediaMiniaturaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMediaMiniaturaCompleted(this, new ObterDSMediaMiniaturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ActualizarMedia", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarMedia(DSMedia alteracoes, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] media) {
            object[] results = this.Invoke("ActualizarMedia", new object[] {
                        alteracoes,
                        media});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarMediaAsync(DSMedia alteracoes, byte[] media) {
            this.ActualizarMediaAsync(alteracoes, media, null);
        }
        
        /// <remarks/>
        public void ActualizarMediaAsync(DSMedia alteracoes, byte[] media, object userState) {
            if ((this.ActualizarMediaOperationCompleted == null)) {
                this.ActualizarMediaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarMediaOperationCompleted);
            }
            this.InvokeAsync("ActualizarMedia", new object[] {
                        alteracoes,
                        media}, this.ActualizarMediaOperationCompleted, userState);
        }
        
        private void OnActualizarMediaOperationCompleted(object arg) {
            if ((this.ActualizarMediaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarMediaCompleted(this, new ActualizarMediaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterFicheirosAnexosTarefa", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnexos ObterFicheirosAnexosTarefa(System.Guid pkTarefa, bool obterFicheiros) {
            object[] results = this.Invoke("ObterFicheirosAnexosTarefa", new object[] {
                        pkTarefa,
                        obterFicheiros});
            return ((DSAnexos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterFicheirosAnexosTarefaAsync(System.Guid pkTarefa, bool obterFicheiros) {
            this.ObterFicheirosAnexosTarefaAsync(pkTarefa, obterFicheiros, null);
        }
        
        /// <remarks/>
        public void ObterFicheirosAnexosTarefaAsync(System.Guid pkTarefa, bool obterFicheiros, object userState) {
            if ((this.ObterFicheirosAnexosTarefaOperationCompleted == null)) {
                this.ObterFicheirosAnexosTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFicheirosAnexosTarefaOperationCompleted);
            }
            this.InvokeAsync("ObterFicheirosAnexosTarefa", new object[] {
                        pkTarefa,
                        obterFicheiros}, this.ObterFicheirosAnexosTarefaOperationCompleted, userState);
        }
        
        private void OnObterFicheirosAnexosTarefaOperationCompleted(object arg) {
            if ((this.ObterFicheirosAnexosTarefaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFicheirosAnexosTarefaCompleted(this, new ObterFicheirosAnexosTarefaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ObterFicheirosAnexosMensagem", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnexos ObterFicheirosAnexosMensagem(System.Guid pkMsg, bool obterFicheiros) {
            object[] results = this.Invoke("ObterFicheirosAnexosMensagem", new object[] {
                        pkMsg,
                        obterFicheiros});
            return ((DSAnexos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterFicheirosAnexosMensagemAsync(System.Guid pkMsg, bool obterFicheiros) {
            this.ObterFicheirosAnexosMensagemAsync(pkMsg, obterFicheiros, null);
        }
        
        /// <remarks/>
        public void ObterFicheirosAnexosMensagemAsync(System.Guid pkMsg, bool obterFicheiros, object userState) {
            if ((this.ObterFicheirosAnexosMensagemOperationCompleted == null)) {
                this.ObterFicheirosAnexosMensagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFicheirosAnexosMensagemOperationCompleted);
            }
            this.InvokeAsync("ObterFicheirosAnexosMensagem", new object[] {
                        pkMsg,
                        obterFicheiros}, this.ObterFicheirosAnexosMensagemOperationCompleted, userState);
        }
        
        private void OnObterFicheirosAnexosMensagemOperationCompleted(object arg) {
            if ((this.ObterFicheirosAnexosMensagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFicheirosAnexosMensagemCompleted(this, new ObterFicheirosAnexosMensagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/ActualizarFicheirosAnexos", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarFicheirosAnexos(DSAnexos alteracoes) {
            object[] results = this.Invoke("ActualizarFicheirosAnexos", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarFicheirosAnexosAsync(DSAnexos alteracoes) {
            this.ActualizarFicheirosAnexosAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarFicheirosAnexosAsync(DSAnexos alteracoes, object userState) {
            if ((this.ActualizarFicheirosAnexosOperationCompleted == null)) {
                this.ActualizarFicheirosAnexosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarFicheirosAnexosOperationCompleted);
            }
            this.InvokeAsync("ActualizarFicheirosAnexos", new object[] {
                        alteracoes}, this.ActualizarFicheirosAnexosOperationCompleted, userState);
        }
        
        private void OnActualizarFicheirosAnexosOperationCompleted(object arg) {
            if ((this.ActualizarFicheirosAnexosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarFicheirosAnexosCompleted(this, new ActualizarFicheirosAnexosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/PlaceImagesReferencesOnDB", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PlaceImagesReferencesOnDB(string[] ficheiros, System.DateTime nowDate) {
            object[] results = this.Invoke("PlaceImagesReferencesOnDB", new object[] {
                        ficheiros,
                        nowDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PlaceImagesReferencesOnDBAsync(string[] ficheiros, System.DateTime nowDate) {
            this.PlaceImagesReferencesOnDBAsync(ficheiros, nowDate, null);
        }
        
        /// <remarks/>
        public void PlaceImagesReferencesOnDBAsync(string[] ficheiros, System.DateTime nowDate, object userState) {
            if ((this.PlaceImagesReferencesOnDBOperationCompleted == null)) {
                this.PlaceImagesReferencesOnDBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceImagesReferencesOnDBOperationCompleted);
            }
            this.InvokeAsync("PlaceImagesReferencesOnDB", new object[] {
                        ficheiros,
                        nowDate}, this.PlaceImagesReferencesOnDBOperationCompleted, userState);
        }
        
        private void OnPlaceImagesReferencesOnDBOperationCompleted(object arg) {
            if ((this.PlaceImagesReferencesOnDBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceImagesReferencesOnDBCompleted(this, new PlaceImagesReferencesOnDBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/AddNewPatientExternalDocumentMedia", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddNewPatientExternalDocumentMedia(MediaMetadata metadata, MediaData mediaData) {
            object[] results = this.Invoke("AddNewPatientExternalDocumentMedia", new object[] {
                        metadata,
                        mediaData});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddNewPatientExternalDocumentMediaAsync(MediaMetadata metadata, MediaData mediaData) {
            this.AddNewPatientExternalDocumentMediaAsync(metadata, mediaData, null);
        }
        
        /// <remarks/>
        public void AddNewPatientExternalDocumentMediaAsync(MediaMetadata metadata, MediaData mediaData, object userState) {
            if ((this.AddNewPatientExternalDocumentMediaOperationCompleted == null)) {
                this.AddNewPatientExternalDocumentMediaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddNewPatientExternalDocumentMediaOperationCompleted);
            }
            this.InvokeAsync("AddNewPatientExternalDocumentMedia", new object[] {
                        metadata,
                        mediaData}, this.AddNewPatientExternalDocumentMediaOperationCompleted, userState);
        }
        
        private void OnAddNewPatientExternalDocumentMediaOperationCompleted(object arg) {
            if ((this.AddNewPatientExternalDocumentMediaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddNewPatientExternalDocumentMediaCompleted(this, new AddNewPatientExternalDocumentMediaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/GetMediaOriginalRecordId", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetMediaOriginalRecordId(System.Guid pkPatient, long tableId, int recordId) {
            object[] results = this.Invoke("GetMediaOriginalRecordId", new object[] {
                        pkPatient,
                        tableId,
                        recordId});
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetMediaOriginalRecordIdAsync(System.Guid pkPatient, long tableId, int recordId) {
            this.GetMediaOriginalRecordIdAsync(pkPatient, tableId, recordId, null);
        }
        
        /// <remarks/>
        public void GetMediaOriginalRecordIdAsync(System.Guid pkPatient, long tableId, int recordId, object userState) {
            if ((this.GetMediaOriginalRecordIdOperationCompleted == null)) {
                this.GetMediaOriginalRecordIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMediaOriginalRecordIdOperationCompleted);
            }
            this.InvokeAsync("GetMediaOriginalRecordId", new object[] {
                        pkPatient,
                        tableId,
                        recordId}, this.GetMediaOriginalRecordIdOperationCompleted, userState);
        }
        
        private void OnGetMediaOriginalRecordIdOperationCompleted(object arg) {
            if ((this.GetMediaOriginalRecordIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMediaOriginalRecordIdCompleted(this, new GetMediaOriginalRecordIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/media/UpdateMediaOriginalRecordId", RequestNamespace="http://www.garvatec.net/media/", ResponseNamespace="http://www.garvatec.net/media/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateMediaOriginalRecordId(System.Guid pkPatient, long tableId, System.Guid pkRecord, int newRecordId) {
            this.Invoke("UpdateMediaOriginalRecordId", new object[] {
                        pkPatient,
                        tableId,
                        pkRecord,
                        newRecordId});
        }
        
        /// <remarks/>
        public void UpdateMediaOriginalRecordIdAsync(System.Guid pkPatient, long tableId, System.Guid pkRecord, int newRecordId) {
            this.UpdateMediaOriginalRecordIdAsync(pkPatient, tableId, pkRecord, newRecordId, null);
        }
        
        /// <remarks/>
        public void UpdateMediaOriginalRecordIdAsync(System.Guid pkPatient, long tableId, System.Guid pkRecord, int newRecordId, object userState) {
            if ((this.UpdateMediaOriginalRecordIdOperationCompleted == null)) {
                this.UpdateMediaOriginalRecordIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMediaOriginalRecordIdOperationCompleted);
            }
            this.InvokeAsync("UpdateMediaOriginalRecordId", new object[] {
                        pkPatient,
                        tableId,
                        pkRecord,
                        newRecordId}, this.UpdateMediaOriginalRecordIdOperationCompleted, userState);
        }
        
        private void OnUpdateMediaOriginalRecordIdOperationCompleted(object arg) {
            if ((this.UpdateMediaOriginalRecordIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMediaOriginalRecordIdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
                /// <summary>
        /// Returns true if the url is a local file system Web service.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
