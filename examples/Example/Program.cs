using System;

namespace Example
{
    static class Program
    {
        static void Main()
        {
            Run("003 Focus.DatabaseFactory", Part003.Run);
        }

        static void Run(string part, Action jobs)
        {
            Console.WriteLine("== " + part);
            try { jobs(); }
            catch (Exception ex) { Console.WriteLine("failed: " + ex.Message); }
        }
    }
}
