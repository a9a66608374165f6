/*
 * Formats message text using the current thread's UI culture.
 */
namespace Dependency2
{
    using System.Threading;

    public static class MessagingHelper
    {
        public static string ShowMessage(string format, params object[] args)
        {
            // Numbers and dates follow the UI culture here, not CurrentCulture.
            return string.Format(Thread.CurrentThread.CurrentUICulture, format, args);
        }
    }
}
