/*
 * Client-side proxy calls for a SOAP stocks service: each operation packs its arguments, in
 * declaration order, into an object array and sends them under the operation name through the
 * inherited Invoke (blocking) or InvokeAsync (non-blocking). Blocking methods cast the returned
 * array, reading slot 0 as the result and, for the paged Blocos operations, slot 1 as the nextPage
 * out value. Non-blocking methods come in pairs: the overload without userState forwards null, and
 * the full overload creates one SendOrPostCallback per operation on first use and passes it to
 * InvokeAsync. When a call finishes, that callback casts its argument to InvokeCompletedEventArgs.
 * If the operation's Completed event has subscribers, it raises the event with typed args carrying
 * results, error, cancellation flag and user state.
 */
using Serilog;
using System;

namespace GarvaTec.LegacyServices.StocksService
{
	public partial class StocksServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol
	{
		/// <summary>
		/// Starts ActualizaFornecimentoProdutos without blocking the caller. The dataset is the
		/// only request argument. The outcome arrives later through
		/// ActualizaFornecimentoProdutosCompleted, together with userState, so a caller can tell
		/// overlapping calls apart.
		/// </summary>
		public void ActualizaFornecimentoProdutosAsync(DSFornecimentoProdutos ds, object userState)
		{
			// The delegate is built only on the first non-blocking call of this operation and is
			// reused afterwards, so every later call ends in the same handler.
			if ((this.ActualizaFornecimentoProdutosOperationCompleted == null))
			{
				// InvokeAsync expects a SendOrPostCallback, so the private handler is wrapped
				// here; the base protocol calls it once the response or an error is available.
				this.ActualizaFornecimentoProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaFornecimentoProdutosOperationCompleted);
			}
			// The operation name must match the attributed operation, and the one-element array
			// means the request carries exactly one argument, ds.
			this.InvokeAsync("ActualizaFornecimentoProdutos", new object[] {
                        ds}, this.ActualizaFornecimentoProdutosOperationCompleted, userState);
		}

		/// <summary>
		/// Completion handler shared by every non-blocking ActualizaFornecimentoProdutos call; arg
		/// is the untyped state that InvokeAsync hands to the callback.
		/// </summary>
		private void OnActualizaFornecimentoProdutosOperationCompleted(object arg)
		{
			// With no subscribers the outcome, including any error, is dropped and nobody observes
			// it.
			if ((this.ActualizaFornecimentoProdutosCompleted != null))
			{
				// A direct cast, so any argument that is not an InvokeCompletedEventArgs makes it
				// throw InvalidCastException.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Repackages the four generic fields into the operation's own args type, so
				// subscribers get a typed view instead of the raw results array; the sender is
				// this proxy.
				this.ActualizaFornecimentoProdutosCompleted(this, new ActualizaFornecimentoProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Document/literal wrapped binding: the request is a single element named after the
		/// operation in the stocks namespace, with one child element per parameter, and the
		/// response wraps the return value the same way.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizaFornecimentoLotes", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSFornecimentoLotes ActualizaFornecimentoLotes(DSFornecimentoLotes ds)
		{
			// Blocks until the reply is parsed. Nothing here catches what Invoke throws, so
			// transport or service failures reach the caller directly.
			object[] results = this.Invoke("ActualizaFornecimentoLotes", new object[] {
                        ds});
			// Slot 0 holds the deserialized return value. A null slot casts to null, and an object
			// of any other type throws InvalidCastException.
			return ((DSFornecimentoLotes)(results[0]));
		}

		/// <summary>
		/// Same as passing a null userState, so completions of overlapping calls made through this
		/// overload cannot be told apart by state.
		/// </summary>
		public void ActualizaFornecimentoLotesAsync(DSFornecimentoLotes ds)
		{
			// Forwarding keeps the callback setup in a single overload.
			this.ActualizaFornecimentoLotesAsync(ds, null);
		}

		/// <summary>
		/// Several calls may be in flight at once; all of them share the one callback, and
		/// userState is what a subscriber uses to match a completion to its call.
		/// </summary>
		public void ActualizaFornecimentoLotesAsync(DSFornecimentoLotes ds, object userState)
		{
			// The null test makes creation happen only once; after that the existing delegate is
			// handed to InvokeAsync.
			if ((this.ActualizaFornecimentoLotesOperationCompleted == null))
			{
				this.ActualizaFornecimentoLotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaFornecimentoLotesOperationCompleted);
			}
			// Same name and argument layout as the blocking ActualizaFornecimentoLotes, so both
			// send identical requests and differ only in how the reply is delivered.
			this.InvokeAsync("ActualizaFornecimentoLotes", new object[] {
                        ds}, this.ActualizaFornecimentoLotesOperationCompleted, userState);
		}

		/// <summary>
		/// Runs when a non-blocking ActualizaFornecimentoLotes call ends, whether it succeeded,
		/// failed or was cancelled.
		/// </summary>
		private void OnActualizaFornecimentoLotesOperationCompleted(object arg)
		{
			// Checking for subscribers first avoids a NullReferenceException when nobody has
			// attached a handler.
			if ((this.ActualizaFornecimentoLotesCompleted != null))
			{
				// The error and cancellation state travel inside invokeArgs; the handler neither
				// inspects nor throws them.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The returned dataset is not cast here; it stays in the Results array that the
				// typed args receive.
				this.ActualizaFornecimentoLotesCompleted(this, new ActualizaFornecimentoLotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Three inputs are serialized in this order: a short, a Guid and a short.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarTodosStocksProdutos", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int ActualizarTodosStocksProdutos(short criarUnidoses, System.Guid pkFamilia, short tipoImportacao)
		{
			// criarUnidoses and tipoImportacao are sent as given; the client does no range check,
			// so any short value, negative ones included, reaches the service.
			object[] results = this.Invoke("ActualizarTodosStocksProdutos", new object[] {
                        criarUnidoses,
                        pkFamilia,
                        tipoImportacao});
			// Unboxing requires the exact type: a null slot throws NullReferenceException, and a
			// boxed long such as 5L throws InvalidCastException even though the value would fit in
			// an int.
			return ((int)(results[0]));
		}

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void ActualizarTodosStocksProdutosAsync(short criarUnidoses, System.Guid pkFamilia, short tipoImportacao)
		{
			this.ActualizarTodosStocksProdutosAsync(criarUnidoses, pkFamilia, tipoImportacao, null);
		}

		/// <summary>
		/// Full non-blocking form; the integer result is not returned here but comes back inside
		/// the completion args.
		/// </summary>
		public void ActualizarTodosStocksProdutosAsync(short criarUnidoses, System.Guid pkFamilia, short tipoImportacao, object userState)
		{
			// Lazily creates the operation's callback so repeated calls reuse one delegate.
			if ((this.ActualizarTodosStocksProdutosOperationCompleted == null))
			{
				this.ActualizarTodosStocksProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTodosStocksProdutosOperationCompleted);
			}
			// The array order mirrors the blocking method's parameter list; swapping criarUnidoses
			// and tipoImportacao would still compile, because both are shorts, but would send each
			// value under the other's element.
			this.InvokeAsync("ActualizarTodosStocksProdutos", new object[] {
                        criarUnidoses,
                        pkFamilia,
                        tipoImportacao}, this.ActualizarTodosStocksProdutosOperationCompleted, userState);
		}

		/// <summary>
		/// Turns the generic completion into ActualizarTodosStocksProdutosCompleted.
		/// </summary>
		private void OnActualizarTodosStocksProdutosOperationCompleted(object arg)
		{
			// No subscriber means the returned count is lost.
			if ((this.ActualizarTodosStocksProdutosCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The integer stays boxed inside Results; only the typed args decide how it is
				// read.
				this.ActualizarTodosStocksProdutosCompleted(this, new ActualizarTodosStocksProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// The three booleans are independent flags; the client does not require any of them to be
		/// true, so a call with all three false is sent unchanged.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DevolveArmazensUtilizador", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSAcessosArmazens DevolveArmazensUtilizador(System.Guid pkUtilizador, bool fillArmazens, bool fillUnidades, bool fillOrganizacoes)
		{
			// Four positional arguments; their order must follow the method's parameter list,
			// because each value is written under its parameter's element.
			object[] results = this.Invoke("DevolveArmazensUtilizador", new object[] {
                        pkUtilizador,
                        fillArmazens,
                        fillUnidades,
                        fillOrganizacoes});
			// A null slot yields a null DSAcessosArmazens rather than an exception, so callers
			// must check for it.
			return ((DSAcessosArmazens)(results[0]));
		}

		/// <summary>
		/// Forwards with null userState.
		/// </summary>
		public void DevolveArmazensUtilizadorAsync(System.Guid pkUtilizador, bool fillArmazens, bool fillUnidades, bool fillOrganizacoes)
		{
			this.DevolveArmazensUtilizadorAsync(pkUtilizador, fillArmazens, fillUnidades, fillOrganizacoes, null);
		}

		/// <summary>
		/// Non-blocking form of DevolveArmazensUtilizador with caller-supplied state.
		/// </summary>
		public void DevolveArmazensUtilizadorAsync(System.Guid pkUtilizador, bool fillArmazens, bool fillUnidades, bool fillOrganizacoes, object userState)
		{
			// The callback is created once and kept for later calls.
			if ((this.DevolveArmazensUtilizadorOperationCompleted == null))
			{
				this.DevolveArmazensUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveArmazensUtilizadorOperationCompleted);
			}
			// Same four values as the blocking request, in the same order.
			this.InvokeAsync("DevolveArmazensUtilizador", new object[] {
                        pkUtilizador,
                        fillArmazens,
                        fillUnidades,
                        fillOrganizacoes}, this.DevolveArmazensUtilizadorOperationCompleted, userState);
		}

		/// <summary>
		/// Completion handler for DevolveArmazensUtilizador.
		/// </summary>
		private void OnDevolveArmazensUtilizadorOperationCompleted(object arg)
		{
			// Raises the event only when handlers are attached.
			if ((this.DevolveArmazensUtilizadorCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Builds the typed args from results, error, cancellation flag and user state.
				this.DevolveArmazensUtilizadorCompleted(this, new DevolveArmazensUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Queries inventory for a user; enviarDetalhe is passed straight through as a boolean
		/// element.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSInventario", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSInventario ObterDSInventario(System.Guid pkUtilizador, bool enviarDetalhe)
		{
			// Two positional arguments: the user key, then the detail flag.
			object[] results = this.Invoke("ObterDSInventario", new object[] {
                        pkUtilizador,
                        enviarDetalhe});
			// Cast of slot 0; a null slot gives a null dataset.
			return ((DSInventario)(results[0]));
		}

		/// <summary>
		/// Forwards with null userState.
		/// </summary>
		public void ObterDSInventarioAsync(System.Guid pkUtilizador, bool enviarDetalhe)
		{
			this.ObterDSInventarioAsync(pkUtilizador, enviarDetalhe, null);
		}

		/// <summary>
		/// Full non-blocking form of ObterDSInventario.
		/// </summary>
		public void ObterDSInventarioAsync(System.Guid pkUtilizador, bool enviarDetalhe, object userState)
		{
			// Creates the shared callback on first use.
			if ((this.ObterDSInventarioOperationCompleted == null))
			{
				this.ObterDSInventarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInventarioOperationCompleted);
			}
			// Same argument layout as the blocking ObterDSInventario.
			this.InvokeAsync("ObterDSInventario", new object[] {
                        pkUtilizador,
                        enviarDetalhe}, this.ObterDSInventarioOperationCompleted, userState);
		}

		/// <summary>
		/// Completion handler for ObterDSInventario.
		/// </summary>
		private void OnObterDSInventarioOperationCompleted(object arg)
		{
			// Without subscribers the inventory result is discarded.
			if ((this.ObterDSInventarioCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Passes the raw Results array into the typed args.
				this.ObterDSInventarioCompleted(this, new ObterDSInventarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Paged query: pageNumber goes out, and nextPage comes back as a second value in the
		/// response wrapper next to the dataset.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSAlertasBlocos", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSAlertas ObterDSAlertasBlocos(System.Guid PkArmazem, int pageNumber, out int nextPage)
		{
			// Only the two inputs are sent; nextPage is an out parameter, so it is absent from the
			// request and present only in the reply.
			object[] results = this.Invoke("ObterDSAlertasBlocos", new object[] {
                        PkArmazem,
                        pageNumber});
			// The reply array holds the dataset in slot 0 and the page value in slot 1; for a
			// reply of [alerts, 3], nextPage becomes 3. The value is copied as is, so any
			// end-of-data marker is whatever the service puts there.
			nextPage = ((int)(results[1]));
			// nextPage is assigned before the return; if unboxing slot 1 fails, the dataset is
			// never returned.
			return ((DSAlertas)(results[0]));
		}

		/// <summary>
		/// Forwards with null userState.
		/// </summary>
		public void ObterDSAlertasBlocosAsync(System.Guid PkArmazem, int pageNumber)
		{
			this.ObterDSAlertasBlocosAsync(PkArmazem, pageNumber, null);
		}

		/// <summary>
		/// The non-blocking form has no out parameter; nextPage reaches subscribers only inside the
		/// Results array given to ObterDSAlertasBlocosCompletedEventArgs.
		/// </summary>
		public void ObterDSAlertasBlocosAsync(System.Guid PkArmazem, int pageNumber, object userState)
		{
			// Creates the callback once.
			if ((this.ObterDSAlertasBlocosOperationCompleted == null))
			{
				this.ObterDSAlertasBlocosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAlertasBlocosOperationCompleted);
			}
			// Same two inputs as the blocking paged call.
			this.InvokeAsync("ObterDSAlertasBlocos", new object[] {
                        PkArmazem,
                        pageNumber}, this.ObterDSAlertasBlocosOperationCompleted, userState);
		}

		/// <summary>
		/// Completion handler for the paged alerts query.
		/// </summary>
		private void OnObterDSAlertasBlocosOperationCompleted(object arg)
		{
			// Checks for subscribers first.
			if ((this.ObterDSAlertasBlocosCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Both the dataset and the page value travel inside invokeArgs.Results.
				this.ObterDSAlertasBlocosCompleted(this, new ObterDSAlertasBlocosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Paged inventory query filtered by warehouse, organization, product and the table name
		/// string; nomeTabela carries no IsNullable marker, unlike pendente further down.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSInventarioBlocos", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSInventario ObterDSInventarioBlocos(System.Guid pkArmazem, System.Guid PkOrganizacao, System.Guid PkProduto, string nomeTabela, int pageNumber, out int nextPage)
		{
			// Five positional inputs; the three Guids could be reordered without a compile error,
			// which would send each key under the wrong element.
			object[] results = this.Invoke("ObterDSInventarioBlocos", new object[] {
                        pkArmazem,
                        PkOrganizacao,
                        PkProduto,
                        nomeTabela,
                        pageNumber});
			// As with the alerts query, slot 1 is the next page and slot 0 the dataset.
			nextPage = ((int)(results[1]));
			// Returns the page's dataset after nextPage is set.
			return ((DSInventario)(results[0]));
		}

		/// <summary>
		/// Forwards with null userState.
		/// </summary>
		public void ObterDSInventarioBlocosAsync(System.Guid pkArmazem, System.Guid PkOrganizacao, System.Guid PkProduto, string nomeTabela, int pageNumber)
		{
			this.ObterDSInventarioBlocosAsync(pkArmazem, PkOrganizacao, PkProduto, nomeTabela, pageNumber, null);
		}

		/// <summary>
		/// Non-blocking paged inventory; the next page comes back in the completion args, not
		/// through an out parameter.
		/// </summary>
		public void ObterDSInventarioBlocosAsync(System.Guid pkArmazem, System.Guid PkOrganizacao, System.Guid PkProduto, string nomeTabela, int pageNumber, object userState)
		{
			// Creates the callback on the first call.
			if ((this.ObterDSInventarioBlocosOperationCompleted == null))
			{
				this.ObterDSInventarioBlocosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInventarioBlocosOperationCompleted);
			}
			// The argument order matches the blocking call exactly.
			this.InvokeAsync("ObterDSInventarioBlocos", new object[] {
                        pkArmazem,
                        PkOrganizacao,
                        PkProduto,
                        nomeTabela,
                        pageNumber}, this.ObterDSInventarioBlocosOperationCompleted, userState);
		}

		/// <summary>
		/// Completion handler for the paged inventory query.
		/// </summary>
		private void OnObterDSInventarioBlocosOperationCompleted(object arg)
		{
			// Without subscribers both the data and the page value are lost.
			if ((this.ObterDSInventarioBlocosCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The typed args receive the full Results array, page value included.
				this.ObterDSInventarioBlocosCompleted(this, new ObterDSInventarioBlocosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Paged query of product movements between inicio and fim. The client does not check that
		/// inicio comes before fim, so a reversed range is sent as given; produto is serialized as
		/// a nested element.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSMovimentosProdutosBlocos", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSMovimentosProdutos ObterDSMovimentosProdutosBlocos(System.Guid pkUtilizador, System.Guid pkArmazem, System.DateTime inicio, System.DateTime fim, Produto produto, int pageNumber, out int nextPage)
		{
			// Six positional inputs ending with pageNumber.
			object[] results = this.Invoke("ObterDSMovimentosProdutosBlocos", new object[] {
                        pkUtilizador,
                        pkArmazem,
                        inicio,
                        fim,
                        produto,
                        pageNumber});
			// The next page is taken from slot 1 of the reply.
			nextPage = ((int)(results[1]));
			// The movements dataset is taken from slot 0.
			return ((DSMovimentosProdutos)(results[0]));
		}

		/// <summary>
		/// Forwards with null userState.
		/// </summary>
		public void ObterDSMovimentosProdutosBlocosAsync(System.Guid pkUtilizador, System.Guid pkArmazem, System.DateTime inicio, System.DateTime fim, Produto produto, int pageNumber)
		{
			this.ObterDSMovimentosProdutosBlocosAsync(pkUtilizador, pkArmazem, inicio, fim, produto, pageNumber, null);
		}

		/// <summary>
		/// Full non-blocking form; state and page value come back through the completion args.
		/// </summary>
		public void ObterDSMovimentosProdutosBlocosAsync(System.Guid pkUtilizador, System.Guid pkArmazem, System.DateTime inicio, System.DateTime fim, Produto produto, int pageNumber, object userState)
		{
			// Creates the callback lazily.
			if ((this.ObterDSMovimentosProdutosBlocosOperationCompleted == null))
			{
				this.ObterDSMovimentosProdutosBlocosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMovimentosProdutosBlocosOperationCompleted);
			}
			// Same six values in the same order as the blocking request.
			this.InvokeAsync("ObterDSMovimentosProdutosBlocos", new object[] {
                        pkUtilizador,
                        pkArmazem,
                        inicio,
                        fim,
                        produto,
                        pageNumber}, this.ObterDSMovimentosProdutosBlocosOperationCompleted, userState);
		}

		/// <summary>
		/// Completion handler for the paged movements query.
		/// </summary>
		private void OnObterDSMovimentosProdutosBlocosOperationCompleted(object arg)
		{
			// Raises the event only if handlers exist.
			if ((this.ObterDSMovimentosProdutosBlocosCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Wraps results, error, cancellation flag and state into the typed args.
				this.ObterDSMovimentosProdutosBlocosCompleted(this, new ObterDSMovimentosProdutosBlocosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Inventory for one warehouse; enviarListaProdutos is passed through as a flag and
		/// PkOrganizacao as a further key.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSInventarioArmazem", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSInventario ObterDSInventarioArmazem(System.Guid pkArmazem, bool enviarListaProdutos, System.Guid PkOrganizacao)
		{
			// Three positional inputs, with the flag between the two Guids.
			object[] results = this.Invoke("ObterDSInventarioArmazem", new object[] {
                        pkArmazem,
                        enviarListaProdutos,
                        PkOrganizacao});
			// A null slot yields a null dataset.
			return ((DSInventario)(results[0]));
		}

		/// <summary>
		/// Forwards with null userState.
		/// </summary>
		public void ObterDSInventarioArmazemAsync(System.Guid pkArmazem, bool enviarListaProdutos, System.Guid PkOrganizacao)
		{
			this.ObterDSInventarioArmazemAsync(pkArmazem, enviarListaProdutos, PkOrganizacao, null);
		}

		/// <summary>
		/// Non-blocking form of the warehouse inventory query.
		/// </summary>
		public void ObterDSInventarioArmazemAsync(System.Guid pkArmazem, bool enviarListaProdutos, System.Guid PkOrganizacao, object userState)
		{
			// Creates the callback once.
			if ((this.ObterDSInventarioArmazemOperationCompleted == null))
			{
				this.ObterDSInventarioArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInventarioArmazemOperationCompleted);
			}
			// Mirrors the blocking argument order.
			this.InvokeAsync("ObterDSInventarioArmazem", new object[] {
                        pkArmazem,
                        enviarListaProdutos,
                        PkOrganizacao}, this.ObterDSInventarioArmazemOperationCompleted, userState);
		}

		/// <summary>
		/// Completion handler for the warehouse inventory query.
		/// </summary>
		private void OnObterDSInventarioArmazemOperationCompleted(object arg)
		{
			// Skips raising the event when nobody listens.
			if ((this.ObterDSInventarioArmazemCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Hands the raw results to the typed args.
				this.ObterDSInventarioArmazemCompleted(this, new ObterDSInventarioArmazemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Inventory for one product in one warehouse; both keys are Guids, so their order in the
		/// array is what keeps them apart.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSInventarioArmazemPorProduto", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSInventario ObterDSInventarioArmazemPorProduto(System.Guid pkArmazem, System.Guid pkProduto)
		{
			// The warehouse key goes first and the product key second, matching the parameter
			// list.
			object[] results = this.Invoke("ObterDSInventarioArmazemPorProduto", new object[] {
                        pkArmazem,
                        pkProduto});
			// Cast of slot 0 to DSInventario.
			return ((DSInventario)(results[0]));
		}

		/// <summary>
		/// Forwards with null userState.
		/// </summary>
		public void ObterDSInventarioArmazemPorProdutoAsync(System.Guid pkArmazem, System.Guid pkProduto)
		{
			this.ObterDSInventarioArmazemPorProdutoAsync(pkArmazem, pkProduto, null);
		}

		/// <summary>
		/// Full non-blocking form with caller state.
		/// </summary>
		public void ObterDSInventarioArmazemPorProdutoAsync(System.Guid pkArmazem, System.Guid pkProduto, object userState)
		{
			// Creates the callback lazily.
			if ((this.ObterDSInventarioArmazemPorProdutoOperationCompleted == null))
			{
				this.ObterDSInventarioArmazemPorProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInventarioArmazemPorProdutoOperationCompleted);
			}
			// Same two keys in the same order as the blocking call.
			this.InvokeAsync("ObterDSInventarioArmazemPorProduto", new object[] {
                        pkArmazem,
                        pkProduto}, this.ObterDSInventarioArmazemPorProdutoOperationCompleted, userState);
		}

		/// <summary>
		/// Completion handler for the per-product inventory query.
		/// </summary>
		private void OnObterDSInventarioArmazemPorProdutoOperationCompleted(object arg)
		{
			// The result is dropped when there are no subscribers.
			if ((this.ObterDSInventarioArmazemPorProdutoCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Builds the typed completion args.
				this.ObterDSInventarioArmazemPorProdutoCompleted(this, new ObterDSInventarioArmazemPorProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Orders query by user and order type; Tipoencomenda is sent without any client-side check
		/// of its value.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSNotasEncomendas", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSNotasEncomendas ObterDSNotasEncomendas(System.Guid pk_utilizador, int Tipoencomenda)
		{
			// Two positional inputs.
			object[] results = this.Invoke("ObterDSNotasEncomendas", new object[] {
                        pk_utilizador,
                        Tipoencomenda});
			// Cast of slot 0 to DSNotasEncomendas.
			return ((DSNotasEncomendas)(results[0]));
		}

		/// <summary>
		/// Forwards with null userState.
		/// </summary>
		public void ObterDSNotasEncomendasAsync(System.Guid pk_utilizador, int Tipoencomenda)
		{
			this.ObterDSNotasEncomendasAsync(pk_utilizador, Tipoencomenda, null);
		}

		/// <summary>
		/// Full non-blocking form of the orders query.
		/// </summary>
		public void ObterDSNotasEncomendasAsync(System.Guid pk_utilizador, int Tipoencomenda, object userState)
		{
			// Creates the callback once.
			if ((this.ObterDSNotasEncomendasOperationCompleted == null))
			{
				this.ObterDSNotasEncomendasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNotasEncomendasOperationCompleted);
			}
			// Argument order matches the blocking request.
			this.InvokeAsync("ObterDSNotasEncomendas", new object[] {
                        pk_utilizador,
                        Tipoencomenda}, this.ObterDSNotasEncomendasOperationCompleted, userState);
		}

		/// <summary>
		/// Completion handler for the orders query.
		/// </summary>
		private void OnObterDSNotasEncomendasOperationCompleted(object arg)
		{
			// Checks for subscribers before raising.
			if ((this.ObterDSNotasEncomendasCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Passes the raw results to the typed args.
				this.ObterDSNotasEncomendasCompleted(this, new ObterDSNotasEncomendasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Nine filters for issued orders; three of them, pk_armazem, pkNotaEncomenda and
		/// pkOrganizacao, are Guids, so any mix-up of their order still compiles.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSNotasEncomendasEmitidas", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSNotasEncomendas ObterDSNotasEncomendasEmitidas(
            
            System.Guid pk_utilizador, 
            int Tipoencomenda, 
            System.Guid pk_armazem, 
            System.DateTime dataInicio, 
            System.DateTime dataFim, 
            bool processada, 
            System.Guid pkNotaEncomenda, 
            string sNumEncomenda, 
            System.Guid pkOrganizacao)
		{
			// The array must list all nine values in parameter order; swapping pk_armazem and
			// pkNotaEncomenda would send each key under the other's element name.
			object[] results = this.Invoke("ObterDSNotasEncomendasEmitidas", new object[] {
                        pk_utilizador,
                        Tipoencomenda,
                        pk_armazem,
                        dataInicio,
                        dataFim,
                        processada,
                        pkNotaEncomenda,
                        sNumEncomenda,
                        pkOrganizacao});
			// Returns slot 0 as the orders dataset.
			return ((DSNotasEncomendas)(results[0]));
		}

		/// <summary>
		/// Nine-argument convenience overload with no user state.
		/// </summary>
		public void ObterDSNotasEncomendasEmitidasAsync(
            
            System.Guid pk_utilizador, 
            int Tipoencomenda, 
            System.Guid pk_armazem, 
            System.DateTime dataInicio, 
            System.DateTime dataFim, 
            bool processada, 
            System.Guid pkNotaEncomenda, 
            string sNumEncomenda, 
            System.Guid pkOrganizacao)
		{
			// Forwards every filter unchanged, plus a null userState.
			this.ObterDSNotasEncomendasEmitidasAsync(
                pk_utilizador, 
                Tipoencomenda, 
                pk_armazem, 
                dataInicio, 
                dataFim, 
                processada, 
                pkNotaEncomenda, 
                sNumEncomenda, 
                pkOrganizacao, 
                null);
		}

		/// <summary>
		/// Full non-blocking form of the issued-orders query.
		/// </summary>
		public void ObterDSNotasEncomendasEmitidasAsync(
            
            System.Guid pk_utilizador, 
            int Tipoencomenda, 
            System.Guid pk_armazem, 
            System.DateTime dataInicio, 
            System.DateTime dataFim, 
            bool processada, 
            System.Guid pkNotaEncomenda, 
            string sNumEncomenda, 
            System.Guid pkOrganizacao, 
            object userState)
		{
			// Creates the callback on the first call.
			if ((this.ObterDSNotasEncomendasEmitidasOperationCompleted == null))
			{
				this.ObterDSNotasEncomendasEmitidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNotasEncomendasEmitidasOperationCompleted);
			}
			// The same nine values as the blocking request, in the same order.
			this.InvokeAsync("ObterDSNotasEncomendasEmitidas", new object[] {
                        pk_utilizador,
                        Tipoencomenda,
                        pk_armazem,
                        dataInicio,
                        dataFim,
                        processada,
                        pkNotaEncomenda,
                        sNumEncomenda,
                        pkOrganizacao}, this.ObterDSNotasEncomendasEmitidasOperationCompleted, userState);
		}

		/// <summary>
		/// Completion handler for the issued-orders query.
		/// </summary>
		private void OnObterDSNotasEncomendasEmitidasOperationCompleted(object arg)
		{
			// Without subscribers the result is lost.
			if ((this.ObterDSNotasEncomendasEmitidasCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Wraps the outcome into ObterDSNotasEncomendasEmitidasCompletedEventArgs.
				this.ObterDSNotasEncomendasEmitidasCompleted(this, new ObterDSNotasEncomendasEmitidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// pendente is a nullable boolean marked IsNullable, so a null value is written as an
		/// element flagged nil instead of being left out, while true and false are written as
		/// ordinary boolean elements.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSNotasEncomendasRecebidas", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSNotasEncomendas ObterDSNotasEncomendasRecebidas(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<bool> pendente, string sNumEncomenda)
		{
			// Eight positional inputs; pendente sits between processada and sNumEncomenda.
			object[] results = this.Invoke("ObterDSNotasEncomendasRecebidas", new object[] {
                        pk_utilizador,
                        Tipoencomenda,
                        pk_armazem,
                        dataInicio,
                        dataFim,
                        processada,
                        pendente,
                        sNumEncomenda});
			// Cast of slot 0 to the orders dataset.
			return ((DSNotasEncomendas)(results[0]));
		}

		/// <summary>
		/// Forwards with null userState; pendente is passed through unchanged, null included.
		/// </summary>
		public void ObterDSNotasEncomendasRecebidasAsync(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, System.Nullable<bool> pendente, string sNumEncomenda)
		{
			this.ObterDSNotasEncomendasRecebidasAsync(pk_utilizador, Tipoencomenda, pk_armazem, dataInicio, dataFim, processada, pendente, sNumEncomenda, null);
		}

		/// <summary>
		/// Full non-blocking form of the received-orders query.
		/// </summary>
		public void ObterDSNotasEncomendasRecebidasAsync(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, System.Nullable<bool> pendente, string sNumEncomenda, object userState)
		{
			// Creates the callback lazily.
			if ((this.ObterDSNotasEncomendasRecebidasOperationCompleted == null))
			{
				this.ObterDSNotasEncomendasRecebidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNotasEncomendasRecebidasOperationCompleted);
			}
			// Mirrors the blocking order of all eight values.
			this.InvokeAsync("ObterDSNotasEncomendasRecebidas", new object[] {
                        pk_utilizador,
                        Tipoencomenda,
                        pk_armazem,
                        dataInicio,
                        dataFim,
                        processada,
                        pendente,
                        sNumEncomenda}, this.ObterDSNotasEncomendasRecebidasOperationCompleted, userState);
		}

		/// <summary>
		/// Completion handler for the received-orders query.
		/// </summary>
		private void OnObterDSNotasEncomendasRecebidasOperationCompleted(object arg)
		{
			// Raises the event only when handlers are attached.
			if ((this.ObterDSNotasEncomendasRecebidasCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Builds the typed args from the generic completion.
				this.ObterDSNotasEncomendasRecebidasCompleted(this, new ObterDSNotasEncomendasRecebidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Pending-orders query: the same leading filters as the issued-orders query, but without
		/// pkNotaEncomenda, and with pkOrganizacao moved to the end.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSNotasEncomendasPendentes", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSNotasEncomendas ObterDSNotasEncomendasPendentes(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, string sNumEncomenda, System.Guid pkOrganizacao)
		{
			// Eight positional inputs ending with the organization key.
			object[] results = this.Invoke("ObterDSNotasEncomendasPendentes", new object[] {
                        pk_utilizador,
                        Tipoencomenda,
                        pk_armazem,
                        dataInicio,
                        dataFim,
                        processada,
                        sNumEncomenda,
                        pkOrganizacao});
			// Returns slot 0 as DSNotasEncomendas.
			return ((DSNotasEncomendas)(results[0]));
		}

		/// <summary>
		/// Forwards with null userState.
		/// </summary>
		public void ObterDSNotasEncomendasPendentesAsync(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, string sNumEncomenda, System.Guid pkOrganizacao)
		{
			this.ObterDSNotasEncomendasPendentesAsync(pk_utilizador, Tipoencomenda, pk_armazem, dataInicio, dataFim, processada, sNumEncomenda, pkOrganizacao, null);
		}

		/// <summary>
		/// Full non-blocking form of the pending-orders query.
		/// </summary>
		public void ObterDSNotasEncomendasPendentesAsync(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, string sNumEncomenda, System.Guid pkOrganizacao, object userState)
		{
			// Creates the callback once.
			if ((this.ObterDSNotasEncomendasPendentesOperationCompleted == null))
			{
				this.ObterDSNotasEncomendasPendentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNotasEncomendasPendentesOperationCompleted);
			}
			// Same eight values and order as the blocking call.
			this.InvokeAsync("ObterDSNotasEncomendasPendentes", new object[] {
                        pk_utilizador,
                        Tipoencomenda,
                        pk_armazem,
                        dataInicio,
                        dataFim,
                        processada,
                        sNumEncomenda,
                        pkOrganizacao}, this.ObterDSNotasEncomendasPendentesOperationCompleted, userState);
		}

		/// <summary>
		/// Completion handler for the pending-orders query.
		/// </summary>
		private void OnObterDSNotasEncomendasPendentesOperationCompleted(object arg)
		{
			// Skips the event when nobody listens.
			if ((this.ObterDSNotasEncomendasPendentesCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Wraps the outcome into the typed args.
				this.ObterDSNotasEncomendasPendentesCompleted(this, new ObterDSNotasEncomendasPendentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Takes the same two inputs as ObterDSNotasEncomendas, but under a different operation
		/// name, so the request differs only in its wrapper element and SOAP action.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterEncomendasNaoProcessadas", RequestNamespace = "http://www.garvatec.net/stocks/", ResponseNamespace = "http://www.garvatec.net/stocks/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSNotasEncomendas ObterEncomendasNaoProcessadas(System.Guid pk_utilizador, int Tipoencomenda)
		{
			// Two positional inputs: the user key, then the order type.
			object[] results = this.Invoke("ObterEncomendasNaoProcessadas", new object[] {
                        pk_utilizador,
                        Tipoencomenda});
			// Cast of slot 0 to the orders dataset.
			return ((DSNotasEncomendas)(results[0]));
		}

		/// <summary>
		/// Convenience overload that supplies no user state.
		/// </summary>
		public void ObterEncomendasNaoProcessadasAsync(System.Guid pk_utilizador, int Tipoencomenda)
		{
			// Forwards to the overload that takes userState, passing null.
			this.ObterEncomendasNaoProcessadasAsync(pk_utilizador, Tipoencomenda, null);
		}
    }
}
