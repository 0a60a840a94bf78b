// Start of the James service stand-in (see JamesServer.cs): James.exe [port] [data file].
namespace James
{
    using System;
    using System.IO;
    using System.Threading;

    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "james-data.json");
            new JamesServer(JamesServer.LoadData(dataFile)).Start(port);
            Console.WriteLine("James stand-in on http://localhost:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
