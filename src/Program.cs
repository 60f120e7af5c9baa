/*
 * Creates or empties the file named by the first argument, sending any name containing
 * "devicecheck.txt" to a fixed path, then reports the result and sets exit code 1 on failure.
 */
using System;

using System.IO;



namespace iceCreateFile
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Fail. Cannot  continue no argument supplied. Exiting");
                if(System.Diagnostics.Debugger.IsAttached) Console.ReadLine();
                // Exits with code 99 before args[0] would throw.
                Environment.Exit(99);
            }
            string strDC = args[0];
            // The match ignores case and looks anywhere in the path, so "D:\x\DeviceCheck.TXT" is
            // redirected too.
            if (strDC.ToLower().Contains("devicecheck.txt"))
            {
                strDC = @"C:\rs-pkgs\devicecheck.txt";
            }
            try
            {
                using StreamWriter stream = File.CreateText(strDC);
                
                if (File.Exists(strDC))
                {
                    Console.WriteLine("Success " + strDC + " was created.");
                }
                else
                {
                    Console.WriteLine("Fail could not create the file");
                    Environment.ExitCode = 1;
                }
            }
            catch (Exception e)
            { Console.WriteLine(e.ToString()); Environment.ExitCode = 1; }

            // Pauses only under a debugger, so the output stays visible.
            if (System.Diagnostics.Debugger.IsAttached) Console.ReadLine();
        }
    }
}
