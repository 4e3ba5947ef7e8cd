/*
 * Message kinds that CertificateManager maps to console colors.
 */
namespace DalneLio.CertificateRollover.Helpers
{
	public enum FeedbackType
	{
		Information = 0,
		Warning = 1,
		Error = 2,
		Success = 3,
		Input = 4
	}
}
