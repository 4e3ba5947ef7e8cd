// The BlocoOperatorioService members its pieces use but none declares: wsdl.exe's callback fields, completed events and local-URL test.
namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    public partial class BlocoOperatorioService {
        /// <summary>
        /// Each operation adds a pair of members: a public completion event and a private
        /// SendOrPostCallback, which is the delegate type that SynchronizationContext.Post accepts.
        /// Both start as null. A field-like event stays null until a handler subscribes, so code
        /// that raises it must test for null first. Handlers run in subscription order, and an
        /// exception thrown by one skips the handlers after it.
        /// </summary>
        public event DevolveCirurgiasUtenteCompletedEventHandler DevolveCirurgiasUtenteCompleted;
        /// <summary>
        /// This field is private, so only members of this partial class, in any of its files, can
        /// assign it. An operation added here needs both its event and its callback field, sharing
        /// the same name prefix.
        /// </summary>
        private System.Threading.SendOrPostCallback DevolveCirurgiasUtenteOperationCompleted;
        public event DevolveConsumosPorEpisodioCirurgiaCompletedEventHandler DevolveConsumosPorEpisodioCirurgiaCompleted;
        private System.Threading.SendOrPostCallback DevolveConsumosPorEpisodioCirurgiaOperationCompleted;
        public event DevolveDiagnosticosCirurgiaCompletedEventHandler DevolveDiagnosticosCirurgiaCompleted;
        private System.Threading.SendOrPostCallback DevolveDiagnosticosCirurgiaOperationCompleted;
        public event DevolveEquipaCirurgicaEpisodioCompletedEventHandler DevolveEquipaCirurgicaEpisodioCompleted;
        private System.Threading.SendOrPostCallback DevolveEquipaCirurgicaEpisodioOperationCompleted;
        public event EliminarEpisodioCirurgicoCompletedEventHandler EliminarEpisodioCirurgicoCompleted;
        private System.Threading.SendOrPostCallback EliminarEpisodioCirurgicoOperationCompleted;
        public event GetEpisodioCirurgicoM1SysClKeyCompletedEventHandler GetEpisodioCirurgicoM1SysClKeyCompleted;
        private System.Threading.SendOrPostCallback GetEpisodioCirurgicoM1SysClKeyOperationCompleted;
        public event GetEpisodiosCirurgicosByDataCompletedEventHandler GetEpisodiosCirurgicosByDataCompleted;
        private System.Threading.SendOrPostCallback GetEpisodiosCirurgicosByDataOperationCompleted;
        public event GetLastSurgeryRequestWithoutSurgeryCompletedEventHandler GetLastSurgeryRequestWithoutSurgeryCompleted;
        private System.Threading.SendOrPostCallback GetLastSurgeryRequestWithoutSurgeryOperationCompleted;
        public event GetPlanoSaudeEpisodioCirurgicoCompletedEventHandler GetPlanoSaudeEpisodioCirurgicoCompleted;
        private System.Threading.SendOrPostCallback GetPlanoSaudeEpisodioCirurgicoOperationCompleted;
        public event GetPlanoSaudePropostaCirurgicaCompletedEventHandler GetPlanoSaudePropostaCirurgicaCompleted;
        private System.Threading.SendOrPostCallback GetPlanoSaudePropostaCirurgicaOperationCompleted;
        public event GetSurgeryDocumentByTypeCompletedEventHandler GetSurgeryDocumentByTypeCompleted;
        private System.Threading.SendOrPostCallback GetSurgeryDocumentByTypeOperationCompleted;
        public event GetSurgeryDocumentCodeCompletedEventHandler GetSurgeryDocumentCodeCompleted;
        private System.Threading.SendOrPostCallback GetSurgeryDocumentCodeOperationCompleted;
        /// <summary>
        /// For field-like events in C# 4 and later, += and -= are atomic, so subscribing and
        /// unsubscribing from different threads do not lose handlers.
        /// </summary>
        public event GetSurgeryEpisodeCurrentStateCompletedEventHandler GetSurgeryEpisodeCurrentStateCompleted;
        private System.Threading.SendOrPostCallback GetSurgeryEpisodeCurrentStateOperationCompleted;
        public event GetSurgeryEpisodeStateLogCompletedEventHandler GetSurgeryEpisodeStateLogCompleted;
        private System.Threading.SendOrPostCallback GetSurgeryEpisodeStateLogOperationCompleted;
        public event GetSurgeryRequestCompletedEventHandler GetSurgeryRequestCompleted;
        private System.Threading.SendOrPostCallback GetSurgeryRequestOperationCompleted;
        public event GetSurgeryRequestTeamMembersBySurgicalEpisodeCompletedEventHandler GetSurgeryRequestTeamMembersBySurgicalEpisodeCompleted;
        private System.Threading.SendOrPostCallback GetSurgeryRequestTeamMembersBySurgicalEpisodeOperationCompleted;
        public event GetSurgeryStatesCompletedEventHandler GetSurgeryStatesCompleted;
        private System.Threading.SendOrPostCallback GetSurgeryStatesOperationCompleted;
        public event GuardaDiagnosticosEpisodioCompletedEventHandler GuardaDiagnosticosEpisodioCompleted;
        private System.Threading.SendOrPostCallback GuardaDiagnosticosEpisodioOperationCompleted;
        public event ImportSurgeryTeamMembersCompletedEventHandler ImportSurgeryTeamMembersCompleted;
        private System.Threading.SendOrPostCallback ImportSurgeryTeamMembersOperationCompleted;
        public event InserirDocumentoEmitidoCirurgiaCompletedEventHandler InserirDocumentoEmitidoCirurgiaCompleted;
        private System.Threading.SendOrPostCallback InserirDocumentoEmitidoCirurgiaOperationCompleted;
        /// <summary>
        /// SendOrPostCallback takes a single object argument, so any state passed to these
        /// callbacks arrives untyped and must be cast back by the code that receives it.
        /// </summary>
        public event InsertSurgeryEpisodeAuthorizationStateCompletedEventHandler InsertSurgeryEpisodeAuthorizationStateCompleted;
        private System.Threading.SendOrPostCallback InsertSurgeryEpisodeAuthorizationStateOperationCompleted;
    }
}
