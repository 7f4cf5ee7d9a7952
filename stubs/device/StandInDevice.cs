// Stand-in for the Evrira USB headset/base station behind the program's USB serial port. It
// answers the program's framed requests on a pty (made by socat in stubs/device/start) and keeps
// the device's parameters and boot image records in a state file, so changes survive a restart.
//
//   request: FF FF FF | cmd | id     | len | data[len] | sum
//   reply:   FF FF FF | cmd | status | len | data[len] | sum
//
// sum makes the bytes from cmd through sum add up to 0 modulo 256.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace StandInDevice
{
    static class Program
    {
        const byte Done = 0, Unknown = 1, BadData = 2, NotAllowed = 3;

        static readonly Dictionary<int, string> ParamNames = BuildParamNames();
        static readonly string[] ImageNames = { "FW_IMAGE", "VP_IMAGE", "BL_IMAGE" };
        static readonly List<byte>[] PartialImages = { new List<byte>(), new List<byte>(), new List<byte>() };

        static Dictionary<string, byte[]> state = new Dictionary<string, byte[]>();
        static string model = "apx379v2";
        static string statePath;
        static bool bootloader;
        static readonly byte[] input = new byte[256];
        static int inputPos, inputLength;

        static int Main(string[] args)
        {
            string port = null;
            if (args.Length % 2 != 0) return Usage();
            for (int i = 0; i < args.Length; i += 2)
            {
                if (args[i] == "--port") port = args[i + 1];
                else if (args[i] == "--state") statePath = args[i + 1];
                else if (args[i] == "--model") model = args[i + 1];
                else return Usage();
            }
            if (port == null || statePath == null || InitialValues(model) == null) return Usage();

            if (File.Exists(statePath))
            {
                LoadState();
                if (InitialValues(model) == null)
                {
                    Console.Error.WriteLine("StandInDevice: unknown MODEL in " + statePath);
                    return 2;
                }
            }
            else
            {
                state = InitialValues(model);
                SaveState();
            }

            using (var stream = new FileStream(port, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("ready");
                Console.Out.Flush();
                try
                {
                    while (true)
                    {
                        byte[] reply = Serve(stream);
                        stream.Write(reply, 0, reply.Length);
                        stream.Flush();
                    }
                }
                catch (EndOfStreamException) { }
                catch (IOException) { }
            }
            return 0;
        }

        static int Usage()
        {
            Console.Error.WriteLine("usage: mono StandInDevice.exe --port <pty> --state <file> [--model apx379v2|uhw503|fl51pcv2]");
            return 2;
        }

        // Reads one request and returns the reply frame.
        static byte[] Serve(Stream port)
        {
            int run = 0;
            while (run < 3)
                run = NextByte(port) == 0xFF ? run + 1 : 0;

            byte cmd = NextByte(port), id = NextByte(port), len = NextByte(port);
            byte[] data = new byte[len];
            for (int i = 0; i < len; i++)
                data[i] = NextByte(port);
            byte sum = NextByte(port);

            if (((cmd + id + len + sum + data.Sum(b => b)) & 0xFF) != 0)
                return Frame(cmd, BadData, new byte[0]);
            var (status, replyData) = Handle(cmd, id, data);
            return Frame(cmd, status, replyData);
        }

        // Reads in chunks larger than the FileStream's own buffer, so that buffer never holds read
        // bytes: mono's FileStream on a pty sends them out again with the next small write.
        static byte NextByte(Stream port)
        {
            if (inputPos == inputLength)
            {
                inputLength = port.Read(input, 0, input.Length);
                inputPos = 0;
                if (inputLength <= 0) throw new EndOfStreamException();
            }
            return input[inputPos++];
        }

        static byte[] Frame(byte cmd, byte status, byte[] data)
        {
            var frame = new List<byte> { 0xFF, 0xFF, 0xFF, cmd, status };
            data = data.Take(255).ToArray();
            frame.Add((byte)data.Length);
            frame.AddRange(data);
            frame.Add((byte)-frame.Skip(3).Sum(b => b));
            return frame.ToArray();
        }

        static (byte, byte[]) Handle(byte cmd, byte id, byte[] data)
        {
            if (cmd < 1 || cmd > 12) return Fail(Unknown);
            if (bootloader && (cmd < 4 || cmd > 8)) return Fail(NotAllowed);

            string name;
            switch (cmd)
            {
                case 1: // READ
                    if (ParamNames.TryGetValue(id, out name) && state.TryGetValue(name, out byte[] value))
                        return Ok(value);
                    return Fail(Unknown);

                case 2: // WRITE
                    if (!ParamNames.TryGetValue(id, out name)) return Fail(Unknown);
                    state[name] = data;
                    SaveState();
                    return Ok();

                case 3: // RESET_EEPROM (Restore Defaults); the boot image records stay
                    var fresh = InitialValues(model);
                    foreach (string image in ImageNames)
                        if (state.TryGetValue(image, out byte[] record)) fresh[image] = record;
                    state = fresh;
                    SaveState();
                    return Ok();

                case 4: // RESTART: a power cycle re-reads the EEPROM
                    LoadState();
                    bootloader = false;
                    return Ok();

                case 5: // BOOTLOADER
                    bootloader = true;
                    foreach (var partial in PartialImages) partial.Clear();
                    return Ok();

                case 6: // BOOT_RECORD
                    return BootRecord(id, data);

                case 7: // BOOT_QUERY
                    return Ok((bootloader ? "Bootloader" : "Application") + " mode, bootloader rev " + Text("BL_REV")
                        + ", firmware " + Text("FW_IMAGE", "none"));

                case 8: // BOOT_RECORD_READ
                    return Ok("FW " + Text("FW_IMAGE", "none") + "; VP " + Text("VP_IMAGE", "none")
                        + "; BL " + Text("BL_IMAGE", "none"));

                case 9: // CONFIG_PP
                    state["CVM_ROLE"] = Ascii("PP");
                    SaveState();
                    return Ok("PP configured");

                case 10: // RESET_CVM
                    return Ok("CVM reset, DECT FW " + Text("DECT_FW_REV"));

                case 11: // DEFAULT_NVS
                    for (int n = 1; n <= 4; n++) state["SUBSCRIPTION_" + n] = new byte[0];
                    state["CVM_ROLE"] = new byte[0];
                    SaveState();
                    return Ok("NVS defaulted");

                default: // 12 QUERY_DSP
                    return Ok("DECT FW " + Text("DECT_FW_REV") + ", config " + Text("DECT_CFG_REV")
                        + ", role " + Text("CVM_ROLE", "none"));
            }
        }

        // One Intel HEX record for target 0 firmware, 1 voice prompts or 2 bootloader.
        static (byte, byte[]) BootRecord(byte target, byte[] data)
        {
            if (!bootloader) return Fail(NotAllowed);
            if (target > 2) return Fail(Unknown);

            var partial = PartialImages[target];
            byte[] record = ParseRecord(Encoding.ASCII.GetString(data));
            if (record == null)
            {
                partial.Clear();
                return Fail(BadData);
            }

            byte type = record[3];
            if (type == 0)
            {
                partial.AddRange(record.Skip(4).Take(record[0]));
            }
            else if (type == 1)
            {
                int sum = partial.Sum(b => b) & 0xFFFF;
                state[ImageNames[target]] = Ascii(partial.Count + " 0x" + sum.ToString("X4"));
                partial.Clear();
                bootloader = false;
                SaveState();
            }
            return Ok();
        }

        // Returns the record's bytes (count, address, type, data, checksum), or null if it is bad.
        static byte[] ParseRecord(string text)
        {
            text = text.Trim();
            if (text.Length < 11 || text[0] != ':' || text.Length % 2 != 1 || !text.Skip(1).All(Uri.IsHexDigit))
                return null;
            byte[] bytes = FromHex(text.Substring(1));
            if (bytes[0] != bytes.Length - 5 || (bytes.Sum(b => b) & 0xFF) != 0 || bytes[3] > 5)
                return null;
            return bytes;
        }

        static (byte, byte[]) Ok(byte[] data) => (Done, data);
        static (byte, byte[]) Ok(string text = "") => (Done, Ascii(text));
        static (byte, byte[]) Fail(byte status) => (status, new byte[0]);

        static byte[] Ascii(string text) => Encoding.ASCII.GetBytes(text);

        static string Text(string name, string whenEmpty = "") =>
            state.TryGetValue(name, out byte[] value) && value.Length > 0 ? Encoding.ASCII.GetString(value) : whenEmpty;

        // State file: MODEL=<model>, then one NAME=HEXBYTES line per entry.
        static void LoadState()
        {
            state = new Dictionary<string, byte[]>();
            foreach (string line in File.ReadAllLines(statePath))
            {
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                string name = line.Substring(0, eq), value = line.Substring(eq + 1).Trim();
                if (name == "MODEL") model = value;
                else state[name] = FromHex(value);
            }
        }

        static void SaveState()
        {
            var lines = new List<string> { "MODEL=" + model };
            lines.AddRange(state.Select(entry => entry.Key + "=" + BitConverter.ToString(entry.Value).Replace("-", "")));
            File.WriteAllLines(statePath, lines);
        }

        static byte[] FromHex(string hex)
        {
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return bytes;
        }

        static Dictionary<int, string> BuildParamNames()
        {
            string[] names =
            {
                "APP_PN", "HANDSET_ID", "USER_SN", "IPEI", "RAW_PN", "BL_REV", "APP_REV", "VP_REV", "BT_REV",
                "DECT_FW_REV", "DECT_CFG_REV", "PROD_CFG_REV", "BUILD_DATE", "FINISHED_GOOD_DATE", "BRAND",
                "MENU_STRUCTURE", "DIAG_BITS", "FACTORY_MENU_DEFS", "MENU_DEFS", "LT_LEVEL", "LT_STARTUP",
                "MIC_LEVEL", "RADIO", "DOSIMETER", "DECT_BAND", "DECT_OUT_AUX", "VOLUME", "VOLUME_STARTUP",
                "STARTUP_CONFIG", "REGISTRATION", "MULTI_BASE", "MANUAL_BASE", "STARTUP_CHANNEL", "LIST_SOURCE",
                "BS_MODE", "BS_CHANNEL", "CALS",
            };
            var map = new Dictionary<int, string>();
            for (int i = 0; i < names.Length; i++) map[i + 1] = names[i];
            foreach (int n in new[] { 1, 2, 3, 4, 5, 6, 7, 8, 13 }) map[0x40 + n] = "EXT_LIST_" + n;
            for (int n = 1; n <= 4; n++) map[0x60 + n] = "SUBSCRIPTION_" + n;
            for (int r = 0; r <= 5; r++) map[0x70 + r] = "EEPROM_" + r;
            return map;
        }

        // The values a model leaves the factory with, or null for an unknown model.
        static Dictionary<string, byte[]> InitialValues(string modelName)
        {
            var values = new Dictionary<string, byte[]>();
            void T(string name, string text) => values[name] = Ascii(text);
            void B(string name, params byte[] bytes) => values[name] = bytes;
            void Levels()
            {
                B("LT_LEVEL", 0x00); B("LT_STARTUP", 0x00); B("MIC_LEVEL", 0x00); B("RADIO", 0x01);
                B("DOSIMETER", 0x01); B("DECT_BAND", 0x01); B("DECT_OUT_AUX", 0x00); B("VOLUME", 0x03);
                B("VOLUME_STARTUP", 0x03); B("STARTUP_CONFIG", 0x00); B("REGISTRATION", 0x01);
                B("MULTI_BASE", 0x00); B("MANUAL_BASE", 0x01);
            }

            switch (modelName)
            {
                case "apx379v2": // IP-DECT V2 headset
                    T("APP_PN", "490-4100-00"); T("HANDSET_ID", "1120AK1J02A4470"); T("USER_SN", "K1J02-A447-SN0014");
                    T("IPEI", "02:3A:11:8C:05"); T("RAW_PN", "101-0340-10"); T("APP_REV", "12"); T("VP_REV", "4");
                    T("BRAND", "2"); B("MENU_STRUCTURE", 0x01);
                    B("FACTORY_MENU_DEFS", 0xFF, 0x1F, 0x01, 0x07); B("MENU_DEFS", 0x8F, 0x0D, 0x00, 0x01);
                    Levels();
                    B("STARTUP_CHANNEL", 0x00); B("LIST_SOURCE", 0x01);
                    T("EXT_LIST_1", "6301"); T("EXT_LIST_2", "6302"); T("EXT_LIST_3", "6303");
                    for (int n = 4; n <= 8; n++) T("EXT_LIST_" + n, "");
                    T("EXT_LIST_13", "6301");
                    break;
                case "uhw503": // legacy headset
                    T("APP_PN", "490-4030-00"); T("HANDSET_ID", "51H0CUHW503A0021"); T("USER_SN", "UHW503-A002-SN0021");
                    T("IPEI", "02:3A:20:41:7E"); T("RAW_PN", "105-0490-12"); T("APP_REV", "17"); T("VP_REV", "3");
                    T("BRAND", "1"); B("MENU_STRUCTURE", 0x00);
                    B("FACTORY_MENU_DEFS", 0x77, 0x0D, 0x00, 0x00); B("MENU_DEFS", 0x15, 0x0C, 0x00, 0x00);
                    Levels();
                    break;
                case "fl51pcv2": // V2 base station
                    T("APP_PN", "490-4096-00"); T("HANDSET_ID", "B2K1AFL51PC00107"); T("USER_SN", "FL51PC-0010-SN0107");
                    T("IPEI", "02:3A:30:10:07"); T("RAW_PN", "110-0830-42"); T("APP_REV", "9"); T("VP_REV", "2");
                    T("BRAND", "1"); B("MENU_STRUCTURE", 0x01);
                    B("FACTORY_MENU_DEFS", 0x00, 0x00, 0x00, 0x00); B("BS_MODE", 0x01); B("BS_CHANNEL", 0x02);
                    break;
                default:
                    return null;
            }

            T("BL_REV", "3"); T("BT_REV", "1"); T("DECT_FW_REV", "21"); T("DECT_CFG_REV", "5"); T("PROD_CFG_REV", "2");
            T("BUILD_DATE", "2026-03-14"); T("FINISHED_GOOD_DATE", "2026-04-02"); B("DIAG_BITS", 0x00);
            B("CALS", 0x1A, 0x22, 0x80, 0x7F, 0x05, 0x10, 0x33, 0x40);
            T("SUBSCRIPTION_1", "02:3A:11:00:01");
            for (int n = 2; n <= 4; n++) T("SUBSCRIPTION_" + n, "");
            T("CVM_ROLE", "PP");
            for (int r = 0; r <= 5; r++)
                B("EEPROM_" + r, Enumerable.Range(0, 128).Select(i => (byte)((r * 32 + i) & 0xFF)).ToArray());
            return values;
        }
    }
}
