/*
 * Forwards each string given to Write, unchanged, to Target2.SpecialMessageClass.Write.
 */
namespace Target1
{
    public static class MessageClass
    {
        public static void Write(string value)
        {
            Target2.SpecialMessageClass.Write(value);
        }
    }
}
