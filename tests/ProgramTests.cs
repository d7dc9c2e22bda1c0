/*
 * Runs the built executable under Mono as its own process and checks its output and exit code.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ogo
{
    public class ProgramTests
    {
        /// <summary>
        /// Starts the built ogo.exe under Mono as a user does, with standard input closed.
        /// </summary>
        [Fact]
        public void Program_FlashesLolForItsTimeThenExits()
        {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ogo.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (var process = Process.Start(info))
            {
                // Closing input gives the program end-of-file on any console read, so it cannot
                // wait for a key.
                process.StandardInput.Close();
                // Reading the output to the end before waiting keeps a full pipe buffer from
                // blocking both processes.
                string output = process.StandardOutput.ReadToEnd();

                // 60000 ms is a one-minute limit; on timeout WaitForExit returns false and the
                // test fails.
                Assert.True(process.WaitForExit(60000));
                Assert.Equal(0, process.ExitCode);
                Assert.Contains(" lol\n", output);
                Assert.Contains("\n\n", output);
            }
        }
    }
}
