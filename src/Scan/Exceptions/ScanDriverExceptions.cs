using System;

namespace BelteZa.Scan.Exceptions
{
	/// <summary>
	/// A driver error whose message is shown to the user.
	/// </summary>
	public class ScanDriverException : Exception
	{
		public ScanDriverException(string message, Exception innerException = null)
			: base(message, innerException)
		{
		}
	}

	/// <summary>
	/// An unexpected driver error; the cause is the inner exception, which is logged.
	/// </summary>
	public class ScanDriverUnknownException : ScanDriverException
	{
		public ScanDriverUnknownException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
