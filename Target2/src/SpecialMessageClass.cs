/*
 * Writes the given string to standard output, followed by a line terminator.
 */
namespace Target2
{
    public static class SpecialMessageClass
    {
        public static void Write(string value)
        {
            System.Console.WriteLine(value);
        }
    }
}
