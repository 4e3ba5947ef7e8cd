/*
 * Adds a diagnostic-context helper that stores a request object under one property name,
 * destructured into its members.
 */
namespace Serilog
{
	public static class DiagnosticContextExtensions
	{
		public static void SetRequest(this IDiagnosticContext diagnosticContext, object requestParametersObject)
		{
			diagnosticContext.Set(Logging.Common.M1PropertyNameConstants.M1Request, requestParametersObject, destructureObjects: true);
		}
	}
}
