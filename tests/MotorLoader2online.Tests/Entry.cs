using System;
using System.Runtime.InteropServices;
using Xunit.Runner.InProc.SystemConsole;

namespace MotorLoader2online.Tests
{
    static class Entry
    {
        [DllImport("libc")]
        static extern void _exit(int status);

        /// <summary>
        /// Runs the tests, or, with ML2_DRIVER set, drives the program in this child process (Driver).
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            string script = Environment.GetEnvironmentVariable("ML2_DRIVER");
            int code = script != null ? Driver.Run(script) : ConsoleRunner.Run(args).GetAwaiter().GetResult();
            Console.Out.Flush();
            // Mono at times aborts in a thread-pool timer while shutting down after a finished run.
            _exit(code);
            return code;
        }
    }
}
