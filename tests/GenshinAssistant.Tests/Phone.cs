using System.Diagnostics;

namespace GenshinAssistant.Tests
{
    // Runs the device (stubs/Device) as its own process, as a user would: a data folder, commands on standard input,
    // the screens on standard output. A second run on the same folder is a restart of the phone.
    public sealed class Phone : IDisposable
    {
        /// <summary>
        /// Each Phone gets a fresh folder under the temp path, so tests never share saved state.
        /// Every Run on this instance reuses it.
        /// </summary>
        public string DataFolder { get; } = Path.Combine(Path.GetTempPath(), "genshin-tests", Guid.NewGuid().ToString("N"));

        public string Run(params string[] commands)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Device.dll"))
            {
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
            };
            start.Environment["GENSHIN_DATA"] = DataFolder;
            using var process = Process.Start(start)!;
            // Standard error is drained in the background while standard output is read. Without
            // this, a full stderr pipe could block the device and hang the test.
            var error = process.StandardError.ReadToEndAsync();
            // The trailing quit ends the device after the last command. Closing input also ends
            // the stream if quit is not reached.
            process.StandardInput.Write(string.Join("\n", commands) + "\nquit\n");
            process.StandardInput.Close();
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            // Waits for the stderr reader to finish before the process is disposed. The text
            // itself is ignored.
            _ = error.Result;
            return output;
        }

        // The screen printed after the n-th (from 0) time the command was given.
        public static string Screen(string output, string command, int n = 0)
        {
            var start = -1;
            for (var i = 0; i <= n; i++)
            {
                // The device echoes each command as a line "> command". Searching from start + 1
                // finds the next echo after the previous match.
                start = output.IndexOf("\n> " + command + "\n", start + 1, StringComparison.Ordinal);
                Assert.True(start >= 0, $"no screen after '{command}' #{n}");
            }
            // start + 3 skips this echo's own "\n> ", so end is the next command's echo. Without
            // it, the search would match at start.
            var end = output.IndexOf("\n> ", start + 3, StringComparison.Ordinal);
            return end < 0 ? output[start..] : output[start..end];
        }

        // The screen printed after the last command.
        public static string Last(string output) => output[(output.LastIndexOf("\n> ", StringComparison.Ordinal) + 1)..];

        public void Dispose()
        {
            // The folder may not exist if the device never wrote anything.
            if (Directory.Exists(DataFolder)) Directory.Delete(DataFolder, true);
        }
    }
}
