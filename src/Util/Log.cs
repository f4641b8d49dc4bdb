/*
 * Reports an error, message then exception, to Trace's listeners and to standard error.
 */
using System;
using System.Diagnostics;

namespace BelteZa.Util
{
	public static class Log
	{
		public static void ErrorException(string message, Exception exception)
		{
			Trace.TraceError("{0}: {1}", message, exception);
			Console.Error.WriteLine("{0}: {1}", message, exception);
		}
	}
}
