// Stand-in for the trip unit, a device that cannot be had here: a console program that speaks the
// unit's serial protocol (shared/unit-protocol.md) on its standard input and output, holding the
// unit's state itself. Started through socat on a pty linked at /dev/ttyUSB0:
//   TripUnit.exe [SERIAL [REVISION [STATEFILE]]]
// It writes each command it gets, and the clock it was set to, on its standard error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TripUnit
{
    class Unit
    {
        const int SettingsCount = 33;

        string serial = "5001234";
        string revision = "V1.07.021";
        uint[] settings = new uint[SettingsCount];
        uint commissioned;
        // 11 trip counts, SluggishBreaker, SluggishBreakerAlarm (NumBuffers is trips.Count)
        uint[] tallies = new uint[13];
        // newest first; each: TripType, Year..Second (BCD), 5 currents, 3 clearing times
        List<string> trips = new List<string>();
        DateTime clock = DateTime.Now;

        string mode = "";        // "" idle, else the mode's name
        string prompt = "";      // mode asked for and waiting for YesIamSure
        List<byte> firmware;     // data bytes while a firmware load runs

        static readonly Dictionary<string, string> Modes = new Dictionary<string, string>
        {
            { "ChangeUserSettings", "User Settings" },
            { "SpecialCommands", "Special Commands" },
            { "EnterCalibrationMode", "Calibration" },
        };

        static void Main(string[] args)
        {
            Unit unit = new Unit();
            if (args.Length > 0) unit.serial = args[0];
            if (args.Length > 1) unit.revision = args[1];
            if (args.Length > 2) unit.Load(File.ReadAllLines(args[2]));

            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b != '\r' && b != '\n')
                {
                    line.Append((char)b);
                    continue;
                }
                if (line.Length == 0) continue;
                string command = line.ToString();
                line.Clear();
                Console.Error.WriteLine("command: " + command);
                byte[] reply = Encoding.ASCII.GetBytes(unit.Answer(command) + "\r\n");
                output.Write(reply, 0, reply.Length);
                output.Flush();
            }
        }

        /// <summary>The state file holds what SendSettings and SendTripHistory would answer.</summary>
        void Load(string[] lines)
        {
            uint[] values = Numbers(lines[0]);
            Array.Copy(values, settings, SettingsCount);
            commissioned = values[SettingsCount];
            if (lines.Length > 1)
            {
                values = Numbers(lines[1]);
                Array.Copy(values, tallies, tallies.Length);
                trips.AddRange(lines.Skip(2).Take((int)values[13]).Select(l => l.Trim()));
            }
        }

        static uint[] Numbers(string line)
        {
            return line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(uint.Parse).ToArray();
        }

        string Answer(string command)
        {
            if (firmware != null) return LoadFirmwareLine(command);

            if (prompt != "")
            {
                string asked = prompt;
                prompt = "";
                if (command == "YesIamSure")
                {
                    mode = asked;
                    return "Entering " + mode + " Mode";
                }
                return command == "Exit" ? "Exit" : "Unknown Command";
            }

            if (mode == "")
            {
                if (!Modes.ContainsKey(command)) return "Unknown Command";
                prompt = Modes[command];
                return "Are You Sure?";
            }

            if (command == "Exit")
            {
                string left = mode;
                mode = "";
                return "OK, Leaving " + left + " Mode!";
            }

            string[] words = command.Split(' ');
            switch (mode + ":" + words[0])
            {
                case "User Settings:SendFirmwareRev":
                    return revision;
                case "User Settings:SendSettings":
                    return string.Join(" ", settings) + " " + commissioned;
                case "User Settings:ReceiveSettings":
                    return ReceiveSettings(words.Skip(1).ToArray());
                case "User Settings:SendTripHistory":
                    return string.Join(" ", tallies) + " " + trips.Count + string.Concat(trips.Select(t => "\r\n" + t));
                case "Special Commands:SN":
                    return serial;
                case "Special Commands:FormatFram":
                    settings = new uint[SettingsCount];
                    commissioned = 0;
                    Array.Clear(tallies, 0, 11);
                    trips.Clear();
                    mode = "";
                    return "Fram Formatted";
                case "Special Commands:LoadFirmware":
                    firmware = new List<byte>();
                    return "Send Firmware";
                case "Calibration:SetTime":
                    return SetTime(words.Skip(1).ToArray());
            }
            return "Unknown Command";
        }

        string ReceiveSettings(string[] words)
        {
            uint[] values = new uint[SettingsCount];
            if (words.Length != SettingsCount || !words.Select((w, i) => uint.TryParse(w, out values[i])).All(ok => ok))
            {
                return "Invalid Settings";
            }
            settings = values;
            commissioned = 1;
            return "Settings Saved";
        }

        static int FromBcd(string word)
        {
            int value = int.Parse(word);
            return (value >> 4) * 10 + (value & 0xf);
        }

        string SetTime(string[] words)
        {
            try
            {
                int[] t = words.Select(FromBcd).ToArray();
                clock = new DateTime(2000 + t[0], t[1], t[2], t[3], t[4], t[5]);
            }
            catch (Exception)
            {
                return "Unknown Command";
            }
            Console.Error.WriteLine("clock: " + clock.ToString("yyyy-MM-dd HH:mm:ss"));
            return "Verify time!";
        }

        /// <summary>
        /// One Intel HEX record: ":" then byte count, address (2 bytes), record type, data and a
        /// checksum, all bytes summing to 0 modulo 256.
        /// </summary>
        string LoadFirmwareLine(string record)
        {
            byte[] bytes;
            try
            {
                if (!record.StartsWith(":") || record.Length % 2 == 0) throw new FormatException();
                bytes = Enumerable.Range(0, record.Length / 2).Select(i => Convert.ToByte(record.Substring(1 + 2 * i, 2), 16)).ToArray();
            }
            catch (Exception)
            {
                bytes = new byte[] { 1 };
            }
            if (bytes.Length < 5 || bytes.Length != bytes[0] + 5 || bytes.Sum(x => x) % 256 != 0)
            {
                firmware = null;
                return "Checksum Error";
            }
            if (bytes[3] != 1)
            {
                if (bytes[3] == 0) firmware.AddRange(bytes.Skip(4).Take(bytes[0]));
                return "OK";
            }
            Match found = Regex.Match(Encoding.ASCII.GetString(firmware.ToArray()), @"V\d\.\d\d\.\d\d\d");
            if (found.Success) revision = found.Value;
            Console.Error.WriteLine("firmware: " + revision);
            firmware = null;
            mode = "";
            return "Firmware Loaded";
        }
    }
}
