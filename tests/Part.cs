/*
 * Starts a part's built program under dotnet, feeds it every answer at once, and returns its exit
 * code, its output with \r\n turned into \n, and its error text.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Tests
{
    /// <summary>Runs a part's built program as its users do: answers on standard input.</summary>
    internal static class Part
    {
        public static (int ExitCode, string Output, string Error) Run(string part, string answers)
        {
            ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, part + ".dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using Process process = Process.Start(start);
            process.StandardInput.Write(answers);
            // Once input is closed, a read past the last answer gets no line, so the program stops
            // instead of waiting.
            process.StandardInput.Close();
            // Error is read asynchronously while output is read to the end, so that a full error
            // pipe cannot block the child.
            var error = process.StandardError.ReadToEndAsync();
            string output = process.StandardOutput.ReadToEnd();
            if (!process.WaitForExit(60000))
            {
                process.Kill();
                throw new TimeoutException(part + " did not end");
            }
            return (process.ExitCode, output.Replace("\r\n", "\n"), error.Result);
        }
    }
}
