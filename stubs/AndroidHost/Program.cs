// The start program: starts the app on the phone, then runs the commands read from standard input,
// one a line, keeping the app's main loop running while it waits for the next.
//   dotnet run --project stubs/AndroidHost -- --data DIR [--export NAME=VALUE ...] [--extra NAME=VALUE ...]
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = null;
            var exports = new List<KeyValuePair<string, string>>();
            var extras = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else if ((args[i] == "--export" || args[i] == "--extra") && i + 1 < args.Length && args[i + 1].Contains('='))
                {
                    var pair = args[i + 1].Split('=', 2);
                    (args[i++] == "--export" ? exports : extras).Add(new KeyValuePair<string, string>(pair[0], pair[1]));
                }
                else
                {
                    Console.Error.WriteLine("usage: AndroidHost --data DIR [--export NAME=VALUE ...] [--extra NAME=VALUE ...]");
                    return 2;
                }
            }
            if (data == null)
            {
                Console.Error.WriteLine("usage: AndroidHost --data DIR [--export NAME=VALUE ...] [--extra NAME=VALUE ...] (DIR keeps the phone's storage between runs)");
                return 2;
            }

            using var phone = Phone.Start(data, exports, extras);
            Console.Error.WriteLine("The app is running. Commands: screen, tap ID [X Y], type ID TEXT, pick ID N, back, press BUTTON, wait MINUTES, export NAME ARGS, broadcast ACTION, battery PERCENT, quit");
            var lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                do { line = Console.ReadLine(); lines.Add(line); phone.Wake(); } while (line != null);
            }) { IsBackground = true }.Start();

            while (!phone.Quit)
            {
                string command = null;
                phone.PumpUntil(() => lines.TryTake(out command));
                Console.Out.Write(phone.Run(command));
                Console.Out.Flush();
            }
            return 0;
        }
    }
}
