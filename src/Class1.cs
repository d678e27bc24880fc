/*
 * Main creates one Log and hands it to KlasaA and KlasaB, so every message goes through that
 * shared instance to the console with a "Log: " prefix. KlasaB also builds its own KlasaA on the
 * same log.
 */
using System;

namespace ConsoleApp1
{
    class Log {

        public void Rejestruj(string komunikat)
        {
            Console.WriteLine("Log: " + komunikat);
        }

    }

    class KlasaA
    {

        Log log;
        public KlasaA(Log log)
        {
            this.log = log;
        }

        public void Metoda1()
        {
            log.Rejestruj("KlasaA.Metoda1");
        }

    }

    class KlasaB
    {
        Log log;
        KlasaA obiektA;
        public KlasaB(Log log)
        {
            this.log = log;
            // The inner KlasaA shares the caller's Log, and constructing it writes nothing.
            obiektA = new KlasaA(log);
        }

        public void Metoda1()
        {
            log.Rejestruj("KlasaB.Metoda1");
        }

        public void Metoda2()
        {
            log.Rejestruj("KlasaB.Metoda2");
        }

    }

    class Program
    {
        static void Main(string[] args)
        {

            Log log = new Log();

            KlasaA obiektA = new KlasaA(log);
            obiektA.Metoda1();

            // Constructing KlasaB prints nothing, so the program prints "Log: KlasaA.Metoda1",
            // "Log: KlasaB.Metoda1", "Log: KlasaB.Metoda2", in that order.
            KlasaB obiektB = new KlasaB(log);
            obiektB.Metoda1();
            obiektB.Metoda2();
        }
    }
}
