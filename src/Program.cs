/*
 * Takes the first command-line argument as a comma-separated list of product codes and runs
 * msiexec on each code in turn, waiting for each run to end before starting the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace uninstall
{
    class Program
    {
        static void Main(string[] args)
        {
            rununinstall(ProcessCommandLineArgument(args));


        }
        static void uninstall(string productCode)
        {


            using Process procChild = new Process();
            procChild.StartInfo.FileName = "msiexec.exe";
            // Spaces are trimmed and quotes stripped before the code is re-quoted, so " {A} "
            // becomes "{A}".
            procChild.StartInfo.Arguments = "/x \"" + productCode.Trim().Replace("\"", string.Empty) + "\" /q";
            procChild.Start();
            procChild.WaitForExit();
        }
        
        static void rununinstall(IEnumerable<string> productCodes)
        {
            foreach (var productCode in productCodes)
            {
                uninstall(productCode);
            }
        
        }
    static IEnumerable<string> ProcessCommandLineArgument(IEnumerable<string> CommandLineArgument)
    {
        // Only the first argument is read, so "A,B" gives two codes, and running with no arguments
        // throws.
        return CommandLineArgument.ElementAt(0).Split(',');
    }
    }
}
