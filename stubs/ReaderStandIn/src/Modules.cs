// Stand-in for the RFID reader device (see StandIn.cs): the reader's network and WIFI settings,
// its registry writes, and the modules behind its AT pass-through.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ReaderStandIn
{
    public sealed partial class Reader
    {
        /// <summary>Values the pass-through module keeps: AT names, or "57AB" and a set code for the LAN chip.</summary>
        readonly Dictionary<string, byte[]> mModule = new Dictionary<string, byte[]>();

        /// <summary>
        /// Factory settings of the AT module (the 4G DTU of frmAT4G), as that form's defaults
        /// (ATdef_params) write them; SN and IMEI come from the device id.
        /// </summary>
        static readonly Dictionary<string, string> ModuleFactory = new Dictionary<string, string>
        {
            { "E", "OFF" }, { "RSTIM", "1800" }, { "UARTFT", "50" }, { "UARTFL", "1024" }, { "REGEN", "OFF" },
            { "REGTP", "IMEI" }, { "REGDT", "31303031" }, { "REGSND", "link" }, { "HEARTEN", "OFF" },
            { "HEARTSORT", "USER" }, { "HEARTDT", "00" }, { "HEARTTM", "60" }, { "WKMOD", "NET" },
            { "APN", "\"AUTO\",\"\",\"\",0" }, { "SOCKA", "TCP,hostname,49155" }, { "SOCKAEN", "ON" },
        };

        void InitModules()
        {
            byte[] mac = mDeviceId.Skip(6).Take(6).ToArray();
            if ("AIR".Contains(Mode))
            {
                // WIFI public (E8: 7 bytes, port text 5, server 32, MAC text 12), STA (E9) and AP
                // (EA) settings (4 bytes, key 32, SSID 24, DHCP, IP, mask, gateway 15 each) of ucWifiSettings.
                Pair(0xE8, 0x32, 0xE8, 0x31, Join(new byte[] { 0, 1, 0, 150, 32, 0, 0 }, Text("49152", 5), Text("192.168.2.100", 32), Text(BitConverter.ToString(mac).Replace("-", ""), 12)));
                Pair(0xE9, 0x32, 0xE9, 0x31, Join(new byte[] { 1, 0, 0, 0 }, Text("", 32), Text("", 24), new byte[] { 1 }, Text("192.168.2.116", 15), Text("255.255.255.0", 15), Text("192.168.2.1", 15)));
                Pair(0xEA, 0x32, 0xEA, 0x31, Join(new byte[] { 2, 1, 0, 0 }, Text("", 32), Text("READER", 24), new byte[] { 0 }, Text("10.10.100.254", 15), Text("255.255.255.0", 15), Text("10.10.100.254", 15)));
            }
            if (Mode == "I")
            {
                // The region as the older I page (ucISeniorSettings, after OLDMM) reads it too:
                // region 1 (USA) with its channel range 0..52; the newer pages read the first byte.
                Param(0x52 << 8, new byte[] { 0x01, 0x00, 0x34, 0xFF, 0xFF, 0xFF });
            }
            if (Mode == "A")
            {
                // TCP/IP block of ucATcpipSettings (0xB9): address type, IP, mask, gateway, DNS1, DNS2, MAC, port.
                // Only the network type (T) has one; the other types answer its get with no data.
                if (DeviceType == "T") Param(0xB9 << 8, Join(new byte[] { 0, 192, 168, 2, 116, 255, 255, 255, 0, 192, 168, 2, 1, 114, 114, 114, 114, 0, 0, 0, 0 }, mac, new byte[] { 0xC0, 0x00 }));
            }
            else if (Mode != "P" && Mode != "R")
            {
                // Registry writes of the ADSUCONFIG tables: [type, index, value...] replaces the
                // entry that 0xD4 lists under that index; [type, 0xFF] closes the write.
                On(0xD5, 0x00, r =>
                {
                    var ids = RegistryIds();
                    if (r.At(1) == 0xFF) Ok(r);
                    else if (r.At(1) < ids.Count && r.Data.Length > 2) { Put(ids[r.At(1)], r.Data.Skip(2).ToArray()); Ok(r); }
                    else Fail(r, 1);
                });
                // The JSON output template of frmADJson (0xB6): set [0 header: 4, length], then
                // [n, length, bytes] chunks (4 little-endian bytes each number), then [FF]; get
                // answers the template in chunks of 120 bytes, [index 0..3, text].
                Param(0xB6 << 8, new byte[0]);
                var template = new List<byte>();
                int declared = 0;
                On(0xB6, 0x31, r =>
                {
                    if (r.Data.Length == 1 && r.At(0) == 0xFF) Put(0xB6 << 8, template.Take(declared).ToArray());
                    else if (r.Data.Length < 8) { Fail(r, 1); return; }
                    else if (Tag.U32(r.Data, 0) == 0) { template.Clear(); declared = r.At(8) | r.At(9) << 8; }
                    else template.AddRange(r.Data.Skip(8));
                    Ok(r);
                });
                On(0xB6, 0x32, r =>
                {
                    byte[] text = Get(0xB6 << 8);
                    for (int i = 0; i == 0 || i * 120 < text.Length; i++)
                        Ok(r, Join(new[] { (byte)i }, text.Skip(i * 120).Take(120).ToArray()));
                });
            }
            // AT pass-through: 0x31 [on, port, delay, ...] sets it; 0x32 hands the bytes to the
            // module on that port, whose answer comes back as 0xBF.
            Param(0xBF << 8, new byte[] { 0, 0, 0 });
            On(0xBF, 0x31, r => { Put(0xBF << 8, r.Data); Ok(r); });
            On(0xBF, 0x32, r =>
            {
                // Pass-through off: nothing reaches a module, so nothing comes back but the refusal.
                if (Get(0xBF << 8)[0] == 0) { Send(r, 0xBF, 0x01); return; }
                Send(r, 0xBF, 0x00, Module(r.Data, mac));
            });
        }

        /// <summary>The registry entries 0xD4 lists and 0xD5 writes: every stored parameter that holds bytes, by id.</summary>
        List<int> RegistryIds()
        {
            return mDefaults.Keys.Concat(mParams.Keys).Distinct().OrderBy(k => k).Where(k => (Get(k) ?? Channels()).Length > 0).ToList();
        }

        static byte[] Text(string text, int width)
        {
            byte[] field = new byte[width];
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            Array.Copy(bytes, field, Math.Min(width, bytes.Length));
            return field;
        }

        /// <summary>
        /// The module behind the pass-through. The LAN chip (frmATNET) takes 57 AB, a code and data:
        /// a set code (below 0x60) stores the data and answers AA, a read code answers what its set
        /// code (read - 0x50) stored, zeros before that (0x81 the MAC); 55 AA 5A and A5 enter its
        /// setup (AA). An AT module (frmAT4G, frmATTran, frmATWIFI) takes text: "+++" answers "a",
        /// "a" answers "+ok", AT+NAME=value stores, AT+NAME? answers +NAME:value and OK (the factory
        /// value before that, ERROR for a name it has none of), AT+NAME runs and answers OK.
        /// </summary>
        byte[] Module(byte[] data, byte[] mac)
        {
            if (data.Length >= 3 && data[0] == 0x57 && data[1] == 0xAB)
            {
                int code = data[2];
                if (code < 0x60)
                {
                    if (data.Length > 3) mModule["57AB" + code] = data.Skip(3).ToArray();
                    return new byte[] { 0xAA };
                }
                if (code == 0x81) return mac;
                byte[] value;
                if (mModule.TryGetValue("57AB" + (code - 0x50), out value)) return value;
                int[] sizes = { 1, 4, 4, 4, 2, 4, 2 };
                return new byte[code >= 0x60 && code <= 0x66 ? sizes[code - 0x60] : code == 0x84 ? 25 : 1];
            }
            if (data.Length > 0 && (data[0] == 0xA5 || (data[0] == 0x55 && data.Length == 3)))
                return new byte[] { 0xAA };
            string text = Encoding.ASCII.GetString(data).TrimEnd('\r', '\n');
            if (text == "+++") return Encoding.ASCII.GetBytes("a");
            if (text == "a") return Encoding.ASCII.GetBytes("+ok");
            string reply = "ERROR";
            if (text == "AT") reply = "OK";
            else if (text.StartsWith("AT+"))
            {
                string command = text.Substring(3);
                int eq = command.IndexOf('=');
                byte[] value;
                if (eq > 0)
                {
                    mModule[command.Substring(0, eq)] = Encoding.ASCII.GetBytes(command.Substring(eq + 1));
                    reply = "OK";
                }
                else if (command.EndsWith("?"))
                {
                    string name = command.TrimEnd('?');
                    if (name == "SN" || name == "IMEI") value = Encoding.ASCII.GetBytes(BitConverter.ToString(mDeviceId).Replace("-", "").Substring(0, 15));
                    else if (!mModule.TryGetValue(name, out value))
                        value = ModuleFactory.ContainsKey(name) ? Encoding.ASCII.GetBytes(ModuleFactory[name]) : null;
                    if (value != null) reply = "+" + name + ":" + Encoding.ASCII.GetString(value) + "\r\n\r\nOK";
                }
                else reply = "OK";
            }
            return Encoding.ASCII.GetBytes("\r\n" + reply + "\r\n");
        }
    }
}
