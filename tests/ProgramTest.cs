/*
 * Runs the ConsoleApp1 entry point with an empty argument array while console output goes to a
 * StringWriter, then checks that exactly three log lines appear in order.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ConsoleApp1.Tests
{
    public class ProgramTest
    {
        [Fact]
        public void MainLogujeWywolaniaWKolejnosci()
        {
            StringWriter wyjscie = new StringWriter();
            TextWriter poprzednie = Console.Out;
            Console.SetOut(wyjscie);
            try
            {
                Assembly.Load("ConsoleApp1").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restored in finally so an exception from Main still leaves Console.Out usable
                // for later tests.
                Console.SetOut(poprzednie);
            }

            // Environment.NewLine matches the line ending that Console.WriteLine emits on the
            // current platform.
            string oczekiwane = "Log: KlasaA.Metoda1" + Environment.NewLine
                + "Log: KlasaB.Metoda1" + Environment.NewLine
                + "Log: KlasaB.Metoda2" + Environment.NewLine;
            Assert.Equal(oczekiwane, wyjscie.ToString());
        }
    }
}
