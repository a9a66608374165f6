/*
 * Passes the first command-line argument to MessagingHelper.ShowMessage and prints its result.
 */
using Dependency4;

namespace Target4
{
    class Program
    {
        static void Main(string[] args)
        {
            // Needs at least one argument; with none, args[0] throws IndexOutOfRangeException.
            System.Console.WriteLine(Dependency4.MessagingHelper.ShowMessage(args[0]));
        }
    }
}
