/*
 * Formats text with the calling thread's UI culture, not its formatting culture.
 */
using System.Threading;

namespace Dependency3
{
	public static class MessagingHelper
	{
		public static string ShowMessage(string format, params object[] args)
		{
			return string.Format(Thread.CurrentThread.CurrentUICulture, format, args);
		}
	}
}
