// The device runner's command line: dotnet run --project stubs/AndroidDevice -- <App>; commands come from stdin.
using System;

namespace AndroidDevice
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: AndroidDevice <Logbook|DataAnalytics|ProcessDisplay|path/to/head.dll>");
                return 2;
            }
            // The app's own error reports (Trace, as logcat shows them on a phone) go to standard error.
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(Console.Error));
            System.Diagnostics.Trace.AutoFlush = true;
            Phone phone;
            try { phone = Phone.Launch(args[0], Console.Out); }
            catch (ArgumentException e) { Console.Error.WriteLine(e.Message); return 2; }
            using var _ = phone;
            Console.WriteLine(Phone.Help);
            string line;
            while (!phone.IsClosed && (line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0) continue;
                Console.WriteLine("> " + line.Trim());
                phone.Send(line);
            }
            return 0;
        }
    }
}
