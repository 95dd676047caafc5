/*
 * Prints country names from Locale.IsoLocales: each code and name when run without arguments,
 * otherwise one line per argument, reporting codes it cannot find.
 */
namespace SelneRex.Shell.Contracts.Example
{
    using System;
    using System.Linq;
    using SelneRex.Shell.Contracts.Configuration;

    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                foreach (var locale in Locale.IsoLocales)
                {
                    Console.WriteLine($"{locale.Code} {locale.Name}");
                }

                return;
            }

            foreach (var code in args)
            {
                // The match is exact and case-sensitive, so "pl" is not found if only "PL" is
                // stored; FirstOrDefault returns null on no match.
                var locale = Locale.IsoLocales.FirstOrDefault(candidate => candidate.Code == code);
                Console.WriteLine(locale == null ? $"{code}: no such country code" : $"{code} {locale.Name}");
            }
        }
    }
}
