// Stand-in for the USB-I2C bridge's COM wrapper library (PP_ComLib_Wrapper) and for the 13-rail
// PMBus power supervisor behind the bridge. Neither can be had here, so this plain stand-in holds
// only the members the panel calls, and keeps the device's registers in memory at 7-bit address 92.
// PP_STANDIN_PORTS lists the bridge ports (';' between names); PP_STANDIN_TRACE names a file that
// gets one line per transfer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PP_ComLib_Wrapper
{
    public enum enumInterfaces
    {
        I2C,
    }

    public enum enumI2Cspeed
    {
        CLK_100K,
    }

    public class PP_ComLib_WrapperClass
    {
        private const byte DeviceAddress = 92;
        private const int PageCount = 13;

        private const byte PAGE = 0x00, OPERATION = 0x01, CLEAR_FAULTS = 0x03;
        private const byte STORE_DEFAULT_ALL = 0x11, RESTORE_DEFAULT_ALL = 0x12;
        private const byte VOUT_COMMAND = 0x21, VOUT_MARGIN_HIGH = 0x25, VOUT_MARGIN_LOW = 0x26;
        private const byte VOUT_OV_FAULT = 0x40, VOUT_OV_WARN = 0x42, VOUT_UV_WARN = 0x43, VOUT_UV_FAULT = 0x44;
        private const byte STATUS_WORD = 0x79, STATUS_VOUT = 0x7A, STATUS_IOUT = 0x7B, STATUS_INPUT = 0x7C;
        private const byte READ_VOUT = 0x8B, MFR_ID = 0x99, MFR_SERIAL = 0x9E, SEQUENCER_STATUS = 0xED;

        private static readonly string[] m_mfrStrings = { "Stand-in", "PMBus-13 model", "1.0", "stubs", "2026-12", "0001" };

        private bool m_attached;
        private string m_openPort;
        private byte m_page;
        private Dictionary<int, byte[]> m_regs = new Dictionary<int, byte[]>();
        private Dictionary<int, byte[]> m_defaults = new Dictionary<int, byte[]>();

        #region Bridge

        public bool w_IsConnected()
        {
            return m_attached;
        }

        public int w_ConnectToLatest()
        {
            m_attached = true;
            return 0;
        }

        public string Version()
        {
            return "stand-in 1.0";
        }

        public int GetPorts(out string[] ports, out string error)
        {
            string list = Environment.GetEnvironmentVariable("PP_STANDIN_PORTS");
            ports = list == null ? new[] { "StandIn-Bridge" } : list.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            error = ports.Length > 0 ? "" : "No bridge attached";
            return ports.Length > 0 ? 0 : -1;
        }

        public int OpenPort(string name, out string error)
        {
            string[] ports;
            if (GetPorts(out ports, out error) < 0)
                return -1;
            if (!ports.Contains(name))
            {
                error = "Unknown port " + name;
                return -1;
            }
            m_openPort = name;
            return 0;
        }

        public int IsPortOpen(out int isOpen, out string name)
        {
            isOpen = m_openPort != null ? 1 : 0;
            name = m_openPort ?? "";
            return 0;
        }

        public int ClosePort(out string error)
        {
            error = m_openPort != null ? "" : "No port is open";
            int hr = m_openPort != null ? 0 : -1;
            m_openPort = null;
            return hr;
        }

        public int SetProtocol(enumInterfaces protocol, out string error)
        {
            return NeedsOpenPort(out error);
        }

        public int I2C_SetSpeed(enumI2Cspeed speed, out string error)
        {
            return NeedsOpenPort(out error);
        }

        private int NeedsOpenPort(out string error)
        {
            error = m_openPort != null ? "" : "Port is not open";
            return m_openPort != null ? 0 : -1;
        }

        /// <summary>
        /// Write path: write is [command, data...] to the 7-bit address; acks holds one byte per
        /// byte on the wire, the address first, 1 for acknowledged.
        /// </summary>
        public int I2C_DataTransfer(byte address, int unused1, int unused2, byte[] write, out byte[] acks, out string error)
        {
            acks = new byte[0];
            if (NeedsOpenPort(out error) < 0)
                return -1;
            acks = new byte[write.Length + 1];
            if (address == DeviceAddress)
            {
                for (int i = 0; i < acks.Length; i++)
                    acks[i] = 1;
                DeviceWrite(write[0], write.Skip(1).ToArray());
            }
            Trace(address, write[0], "write", write.Skip(1), acks);
            return 0;
        }

        /// <summary>
        /// Read path: script is [address&lt;&lt;1, command, (address&lt;&lt;1)|1, one placeholder per
        /// byte to read, 1]; reply[0], [1] and [3] are the acks, the bytes read start at [4].
        /// </summary>
        public int USB2IIC_DataTransfer(byte[] script, ref byte[] reply, ref string error)
        {
            if (NeedsOpenPort(out error) < 0)
                return -1;
            int address = script[0] >> 1, len = script.Length - 4;
            reply = new byte[script.Length + 1];
            if (address == DeviceAddress && script[2] == (script[0] | 1))
            {
                reply[0] = reply[1] = reply[3] = 1;
                Array.Copy(DeviceRead(script[1], len), 0, reply, 4, len);
            }
            Trace(address, script[1], "read", reply.Skip(4).Take(len), new[] { reply[0], reply[1], reply[3] });
            return 0;
        }

        private static void Trace(int address, byte command, string what, IEnumerable<byte> data, byte[] acks)
        {
            string file = Environment.GetEnvironmentVariable("PP_STANDIN_TRACE");
            if (string.IsNullOrEmpty(file))
                return;
            File.AppendAllText(file, string.Format("addr=0x{0:X2} cmd=0x{1:X2} {2}={3} acks={4}{5}", address, command, what,
                string.Join(" ", data.Select(b => b.ToString("X2"))), string.Join(" ", acks), Environment.NewLine));
        }

        #endregion

        #region Device

        private static int Key(int page, byte command)
        {
            return (page << 8) | command;
        }

        private byte[] Reg(int page, byte command)
        {
            byte[] value;
            return m_regs.TryGetValue(Key(page, command), out value) ? value : new byte[0];
        }

        private byte RegByte(int page, byte command)
        {
            byte[] value = Reg(page, command);
            return value.Length > 0 ? value[0] : (byte)0;
        }

        private int RegWord(int page, byte command)
        {
            byte[] value = Reg(page, command);
            return (value.Length > 0 ? value[0] : 0) | (value.Length > 1 ? value[1] << 8 : 0);
        }

        private void DeviceWrite(byte command, byte[] data)
        {
            if (command == PAGE && data.Length > 0)
            {
                m_page = data[0];
                return;
            }
            if (data.Length == 0)
            {
                if (command == CLEAR_FAULTS)
                {
                    foreach (int key in m_regs.Keys.Where(k => (k & 0xFF) >= 0x78 && (k & 0xFF) <= 0x7E).ToList())
                        m_regs.Remove(key);
                }
                else if (command == STORE_DEFAULT_ALL)
                    m_defaults = m_regs.ToDictionary(r => r.Key, r => (byte[])r.Value.Clone());
                else if (command == RESTORE_DEFAULT_ALL)
                    m_regs = m_defaults.ToDictionary(r => r.Key, r => (byte[])r.Value.Clone());
                return;
            }
            for (int page = 0; page < PageCount; page++)
            {
                if (m_page != page && m_page != 0xFF)
                    continue;
                if (command >= STATUS_VOUT && command <= STATUS_INPUT)
                    m_regs[Key(page, command)] = new[] { (byte)(RegByte(page, command) & ~data[0]) };
                else
                    m_regs[Key(page, command)] = (byte[])data.Clone();
            }
        }

        private byte[] DeviceRead(byte command, int len)
        {
            byte[] value;
            bool on = (RegByte(m_page, OPERATION) & 0x80) != 0;
            if (command == PAGE)
                value = new[] { m_page };
            else if (command == READ_VOUT)
                value = BitConverter.GetBytes((ushort)(on ? ReadVout() : 0));
            else if (command == SEQUENCER_STATUS)
                value = new[] { (byte)(on ? 7 : 0) };
            else if (command == STATUS_WORD)
            {
                // This stub builds STATUS_WORD from the STATUS_VOUT and STATUS_IOUT bytes of every
                // page, whatever PAGE holds, and only bits 15 and 14 are ever set. A PMBus device
                // reports STATUS_WORD for the selected page and also sets its other summary bits.
                int word = 0;
                for (int page = 0; page < PageCount; page++)
                {
                    if (RegByte(page, STATUS_VOUT) != 0) word |= 0x8000;
                    if (RegByte(page, STATUS_IOUT) != 0) word |= 0x4000;
                }
                value = BitConverter.GetBytes((ushort)word);
            }
            else if (command >= MFR_ID && command <= MFR_SERIAL)
            {
                string text = m_mfrStrings[command - MFR_ID];
                value = new[] { (byte)text.Length }.Concat(text.Select(c => (byte)c)).ToArray();
            }
            else
                value = Reg(m_page, command);
            byte[] result = new byte[len];
            Array.Copy(value, result, Math.Min(len, value.Length));
            return result;
        }

        /// <summary>
        /// The rail's output word for its OPERATION margin setting; each read sets the STATUS_VOUT
        /// bits of the limits it passes. All the words share the rail's VOUT_MODE exponent.
        /// </summary>
        private int ReadVout()
        {
            int margin = (RegByte(m_page, OPERATION) >> 4) & 3;
            int vout = RegWord(m_page, margin == 1 ? VOUT_MARGIN_LOW : margin == 2 ? VOUT_MARGIN_HIGH : VOUT_COMMAND);
            int status = RegByte(m_page, STATUS_VOUT);
            if (vout > RegWord(m_page, VOUT_OV_FAULT)) status |= 0x80;
            if (vout > RegWord(m_page, VOUT_OV_WARN)) status |= 0x40;
            if (vout < RegWord(m_page, VOUT_UV_WARN)) status |= 0x20;
            if (vout < RegWord(m_page, VOUT_UV_FAULT)) status |= 0x10;
            m_regs[Key(m_page, STATUS_VOUT)] = new[] { (byte)status };
            return vout;
        }

        #endregion
    }
}
