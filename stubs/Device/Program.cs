// The start of the device that plays the phone (a stand-in for an Android phone): boots the app on StandIn.Phone and
// reads commands from standard input, one a line, printing the screen after each. The app's own console output goes
// to standard error, as the phone's log.
namespace StandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var data = Environment.GetEnvironmentVariable("GENSHIN_DATA");
            if (string.IsNullOrEmpty(data))
            {
                data = Path.Combine(Path.GetTempPath(), "genshin-assistant");
            }
            var screen = Console.Out;
            Console.SetOut(Console.Error);
            var device = new Device(data, args.Contains("--fresh"));
            screen.Write(device.Start());
            string line;
            while (device.ExitCode == null && (line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith('#'))
                {
                    continue;
                }
                if (line == "quit")
                {
                    break;
                }
                screen.WriteLine("> " + line);
                screen.Write(device.Run(line));
            }
            screen.Flush();
            return device.ExitCode ?? 0;
        }
    }
}
