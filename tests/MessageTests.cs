/*
 * Captures console output by swapping Console.Out for a StringWriter around a call. Checks that
 * Target4's entry point and Target1.MessageClass.Write print their argument on its own line.
 * Checks that three ShowMessage helpers format values with the UI culture rather than the current
 * culture.
 */
using System;
using System.Globalization;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Tests
{
    [TestClass]
    public class MessageTests
    {
        /// <summary>
        /// The original writer is restored in finally, so an action that throws cannot leave later
        /// tests writing into the discarded StringWriter; the exception still propagates.
        /// </summary>
        static string Output(Action action)
        {
            TextWriter original = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(original);
            }
            return writer.ToString();
        }

        [TestMethod]
        public void Target4PrintsFirstArgument()
        {
            // Invoke takes Main's parameters as an object array, so the string[] is wrapped in one
            // more array; passed alone it would be spread into separate arguments.
            Assert.AreEqual("Hello" + Environment.NewLine, Output(() => System.Reflection.Assembly.Load("Target4").EntryPoint.Invoke(null, new object[] { new[] { "Hello" } })));
        }

        [TestMethod]
        public void MessageClassWritesValueOnLine()
        {
            Assert.AreEqual("Hi" + Environment.NewLine, Output(() => Target1.MessageClass.Write("Hi")));
        }

        [TestMethod]
        public void ShowMessageFormatsWithUICulture()
        {
            // Cultures are per-thread state, so both are saved here and restored in finally to
            // keep later tests on this thread unaffected.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo uiCulture = CultureInfo.CurrentUICulture;
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
            Func<string, object[], string>[] shows = { Dependency2.MessagingHelper.ShowMessage, Dependency3.MessagingHelper.ShowMessage, Dependency4.MessagingHelper.ShowMessage };
            try
            {
                foreach (Func<string, object[], string> show in shows)
                {
                    // Current culture en-US and UI culture de-DE differ on the decimal separator,
                    // so 1.5 becomes "1,5" only when the UI culture is used.
                    Assert.AreEqual("1,5", show("{0}", new object[] { 1.5 }));
                    // Index 1 asks for a second value while only one is supplied; the exact
                    // exception type must be FormatException.
                    Assert.ThrowsExactly<FormatException>(() => show("{1}", new object[] { 1.5 }));
                }
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
                CultureInfo.CurrentUICulture = uiCulture;
            }
        }
    }
}
