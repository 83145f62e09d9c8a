/*
 * Prints counts and sample entries from four built-in lists: countries, default currencies and two
 * ordered lists of steps whose first and last method names are shown. Nothing is read from outside
 * the process, but First and the [0] indexes throw if a list is empty or lacks an IND entry.
 */
using System;
using System.Linq;
using Focus.Company.DataStructs;

namespace Example
{
    static class Part002
    {
        public static void Run()
        {
            var countries = new CountryList();
            var india = countries.First(c => c.Code == "IND");
            Console.WriteLine("Countries: " + countries.Count + ", IND = " + india.Name + " (" + india.CurrencyCode + ")");
            var currencies = new DefaultCurrencyList();
            Console.WriteLine("Currencies: " + currencies.Count + ", first " + currencies[0].Code + " " + currencies[0].Name);
            var convert = new DbConversionMethods();
            var revert = new DbRevertMethods();
            Console.WriteLine("Memory DB conversion: " + convert.Count + " steps, " + convert[0].MethodName + " .. " + convert.Last().MethodName);
            Console.WriteLine("Memory DB revert: " + revert.Count + " steps, " + revert[0].MethodName + " .. " + revert.Last().MethodName);
        }
    }
}
