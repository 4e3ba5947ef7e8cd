/*
 * Starts the ObterEncomendasNaoProcessadas web call without blocking and, when it ends, turns the
 * raw completion into the typed completed event, handing the caller's userState back unchanged.
 */
namespace GarvaTec.LegacyServices.StocksService {
    public partial class StocksServiceWse {

        // The userState overload that the two-argument ObterEncomendasNaoProcessadasAsync delegates to,
        // with its completion callback, in wsdl.exe's form.
        public void ObterEncomendasNaoProcessadasAsync(System.Guid pk_utilizador, int Tipoencomenda, object userState) {
            // The callback delegate is built on first use and then reused by every later call on
            // this instance.
            if ((this.ObterEncomendasNaoProcessadasOperationCompleted == null)) {
                this.ObterEncomendasNaoProcessadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEncomendasNaoProcessadasOperationCompleted);
            }
            this.InvokeAsync("ObterEncomendasNaoProcessadas", new object[] {
                        pk_utilizador,
                        Tipoencomenda}, this.ObterEncomendasNaoProcessadasOperationCompleted, userState);
        }

        private void OnObterEncomendasNaoProcessadasOperationCompleted(object arg) {
            if ((this.ObterEncomendasNaoProcessadasCompleted != null)) {
                // The completion state is cast to InvokeCompletedEventArgs, and its Results array
                // goes whole into the typed args; with no handler attached, the outcome is
                // dropped.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEncomendasNaoProcessadasCompleted(this, new ObterEncomendasNaoProcessadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
