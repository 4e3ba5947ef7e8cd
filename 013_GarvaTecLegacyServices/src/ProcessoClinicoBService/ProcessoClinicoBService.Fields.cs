// The ProcessoClinicoBService members its pieces use but none declares: wsdl.exe's callback fields, completed events and local-URL test.
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBService {
        /// <summary>
        /// This is a field-like event. It stays null until a handler subscribes, so code that
        /// raises it must test for null first, and each += adds one more handler to the invocation
        /// list.
        /// </summary>
        public event ActualizarConferenciaFarmacosCompletedEventHandler ActualizarConferenciaFarmacosCompleted;
        public event ActualizarDSAltasInternamentosUtentesCompletedEventHandler ActualizarDSAltasInternamentosUtentesCompleted;
        /// <summary>
        /// SendOrPostCallback is the delegate type that SynchronizationContext.Post takes, so a
        /// callback stored here can be run on the context the call started on. It is null until
        /// something assigns it.
        /// </summary>
        private System.Threading.SendOrPostCallback ActualizarDSAltasInternamentosUtentesOperationCompleted;
        public event ActualizarDSBalancoHidricoCompletedEventHandler ActualizarDSBalancoHidricoCompleted;
        private System.Threading.SendOrPostCallback ActualizarDSBalancoHidricoOperationCompleted;
        public event ActualizarDSNotasOcorrenciasCompletedEventHandler ActualizarDSNotasOcorrenciasCompleted;
        private System.Threading.SendOrPostCallback ActualizarDSNotasOcorrenciasOperationCompleted;
        public event ActualizarFarmacosNaoConformidadesCompletedEventHandler ActualizarFarmacosNaoConformidadesCompleted;
        private System.Threading.SendOrPostCallback ActualizarFarmacosNaoConformidadesOperationCompleted;
        public event ActualizarIntervencoesUtentesMapaCuidadosCompletedEventHandler ActualizarIntervencoesUtentesMapaCuidadosCompleted;
        private System.Threading.SendOrPostCallback ActualizarIntervencoesUtentesMapaCuidadosOperationCompleted;
        /// <summary>
        /// This file only declares the members. Nothing here subscribes to the event or assigns the
        /// callback, so both start out null on every new instance.
        /// </summary>
        public event ObterDSAltasInternamentosUtentesCompletedEventHandler ObterDSAltasInternamentosUtentesCompleted;
        private System.Threading.SendOrPostCallback ObterDSAltasInternamentosUtentesOperationCompleted;
        public event ObterDSBalancoHidricoCompletedEventHandler ObterDSBalancoHidricoCompleted;
        /// <summary>
        /// The events are public and the callbacks private. Callers subscribe from outside the
        /// class, while only the class itself holds the callbacks.
        /// </summary>
        private System.Threading.SendOrPostCallback ObterDSBalancoHidricoOperationCompleted;
        public event ObterDSNotasOcorrenciasByAreaInternamentoCompletedEventHandler ObterDSNotasOcorrenciasByAreaInternamentoCompleted;
        private System.Threading.SendOrPostCallback ObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted;
        public event ObterDSintervencoesUtenteCompletedEventHandler ObterDSintervencoesUtenteCompleted;
        private System.Threading.SendOrPostCallback ObterDSintervencoesUtenteOperationCompleted;
        public event ObterFarmacosParaNaoConformidadesCompletedEventHandler ObterFarmacosParaNaoConformidadesCompleted;
        /// <summary>
        /// Being private, this callback can be read or assigned only by members of
        /// ProcessoClinicoBService, across all of its partial files.
        /// </summary>
        private System.Threading.SendOrPostCallback ObterFarmacosParaNaoConformidadesOperationCompleted;
    }
}
