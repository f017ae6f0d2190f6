/*
 * Runs the AutoHotKey.exe beside this program on the script named by the first argument, elevated.
 * Main builds the paths and StartElevated launches the process through the shell.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace StartAHKElevated
{
    class Program
    {
        static void Main(string[] args)
        {
            string binPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // With no arguments this throws IndexOutOfRangeException.
            string script = args[0];

            // Quotes keep a script path with spaces as one argument.
            StartElevated(Path.Combine(binPath, "AutoHotKey.exe"), binPath, "\"" + script + "\"");
        }

        public static void StartElevated(string filename, string workingDirectory, string arguments)
        {
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            // The runas verb only takes effect through shell execution.
            processStartInfo.UseShellExecute = true;
            processStartInfo.Verb = "runas";
            processStartInfo.WorkingDirectory = workingDirectory;
            processStartInfo.FileName = filename;
            processStartInfo.Arguments = arguments;
            // Any start failure is swallowed, so the program exits quietly.
            try
            {
                Process.Start(processStartInfo);
            }
            catch (Exception)
            {
            }
        }

    }
}
