/*
 * Passes the first argument and the rest to ShowMessage and prints its result.
 */
namespace Messages
{
    class Program
    {
        static void Main(string[] args)
        {
            Target1.MessageClass.Write(Dependency3.MessagingHelper.ShowMessage(args[0], args[1..]));
        }
    }
}
