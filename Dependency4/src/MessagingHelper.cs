/*
 * Formats messages using the calling thread's UI culture rather than its formatting culture.
 */
namespace Dependency4
{
    public static class MessagingHelper
    {
        public static string ShowMessage(string format, params object[] args)
        {
            return string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, format, args);
        }
    }
}
