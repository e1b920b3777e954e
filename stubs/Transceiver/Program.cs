// Stands in for the radio: a transceiver answering CAT on its serial port. It runs on one end of a
// serial line (here one end of a socat pty pair) and keeps the radio's state. A CAT command is two
// letters, its parameters and ';'. A set command changes the state ("FA014250000;", "MD03;",
// "AI1;"); a query is the command alone, or with the index of the setting it asks for ("FA;",
// "EX080;"), and is answered with the stored value ("FA014250000;", "EX0800500;"). A query for
// something never set is answered "?;" as the radio answers what it does not know. With
// auto-information on (AI1) every change is also reported. Each command received is logged.
//
//   mono Transceiver.exe PORT [--log FILE]
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Transceiver
{
    internal static class Program
    {
        /// <summary>Digits that select which setting a command addresses (EX menu number, ...).</summary>
        private static readonly Dictionary<string, int> IndexLength = new Dictionary<string, int> {
            { "EX", 3 }, { "MD", 1 }, { "AG", 1 }, { "RG", 1 }, { "SM", 1 }, { "RM", 1 }, { "SH", 1 },
            { "NA", 1 }, { "CT", 1 }, { "OS", 1 }, { "BP", 2 }, { "CO", 2 }, { "MG", 0 }, { "PC", 0 }
        };

        /// <summary>The radio's state after power-on: command plus index -> value.</summary>
        private static readonly Dictionary<string, string> State = new Dictionary<string, string> {
            { "FA", "014250000" }, { "FB", "007100000" }, { "MD0", "2" }, { "AI", "0" }, { "BY", "00" },
            { "TX", "0" }, { "MX", "0" }, { "PS", "1" }, { "FS", "0" }, { "SC", "0" }, { "MC", "001" }, { "FT", "0" },
            { "AG0", "100" }, { "CT0", "0" }, { "OS0", "0" },
            { "EX080", "0500" }, { "EX081", "0500" }, { "EX082", "0500" }, { "EX083", "0500" }
        };

        private static TextWriter log = Console.Out;

        private static int Main(string[] args)
        {
            if (args.Length < 1) {
                Console.Error.WriteLine("usage: Transceiver PORT [--log FILE]");
                return 2;
            }
            for (int i = 1; i + 1 < args.Length; i++) {
                if (args[i] == "--log") log = new StreamWriter(args[i + 1], true) { AutoFlush = true };
            }
            using (FileStream input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (FileStream output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1)) {
                StringBuilder command = new StringBuilder();
                byte[] buffer = new byte[256];
                int count;
                while ((count = input.Read(buffer, 0, buffer.Length)) > 0) {
                    for (int i = 0; i < count; i++) {
                        char c = (char)buffer[i];
                        if (c != ';') {
                            if (c >= ' ') command.Append(c);
                            continue;
                        }
                        string answer = Handle(command.ToString());
                        command.Clear();
                        if (answer.Length > 0) {
                            byte[] bytes = Encoding.ASCII.GetBytes(answer);
                            output.Write(bytes, 0, bytes.Length);
                            output.Flush();
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>Carries out one command (without its ';') and returns what the radio sends back.</summary>
        internal static string Handle(string command)
        {
            log.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + command + ";");
            if (command.Length < 2) return "?;";
            string name = command.Substring(0, 2).ToUpperInvariant();
            string parameters = command.Substring(2);
            int indexDigits = IndexLength.TryGetValue(name, out int length) ? length : 0;

            if (parameters.Length <= indexDigits) {
                // A query: the command alone, or with the index of the setting asked for.
                string key = name + parameters;
                if (!State.ContainsKey(key)) {
                    foreach (string stored in State.Keys) {
                        if (stored.StartsWith(key) && stored.Length == name.Length + indexDigits) {
                            key = stored;
                            break;
                        }
                    }
                }
                return State.TryGetValue(key, out string value) ? key + value + ";" : "?;";
            }

            string setting = name + parameters.Substring(0, indexDigits);
            string newValue = parameters.Substring(indexDigits);
            bool changed = !State.TryGetValue(setting, out string old) || old != newValue;
            State[setting] = newValue;
            // With auto-information on, the radio reports each change by itself.
            return changed && State["AI"] == "1" && name != "AI" ? setting + newValue + ";" : "";
        }
    }
}
