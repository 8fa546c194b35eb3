// Stand-in for the ANMG08 test jig (a device these machines lack), not part of the program.
// socat links its stdin/stdout to a pseudo-terminal that the program opens as its serial port.
// It answers the requests "@<head><data>#" with "$<head><data>#" the way the program reads them,
// keeps the relay bits, a register memory, the I2C speed and address and the monitoring interval,
// and while monitoring is on sends touch, percent and MFM packets every interval with the values
// from the text file given as its argument (read again every interval, so it can be edited).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

static class JigStandIn
{
    // CH1 ~ CH8, DM: channel key of the percent packets
    static readonly string[] CH_KEYS = { "0400", "0800", "1000", "2000", "4000", "8000", "0001", "0100", "0200" };

    static readonly object m_lock = new object();
    static Stream m_out;
    static string m_valuesFile;
    static byte[] m_regs = new byte[256];
    static int m_relay;
    static int m_i2cSpeed = 400;
    static int m_i2cAddr = 0x24;
    static int m_interval = 100;
    static readonly HashSet<string> m_monitoring = new HashSet<string>();  // RT, RP, RO, RQ, RM
    static bool[] m_touch = new bool[9];
    static string[] m_raw = Enumerable.Repeat("000000", 9).ToArray();
    static string[] m_mfm = Enumerable.Repeat("00000000", 9).ToArray();

    static void Main(string[] args)
    {
        m_valuesFile = args[0];
        m_out = Console.OpenStandardOutput();
        ReadValues(true);
        new Thread(Stream) { IsBackground = true }.Start();

        Stream input = Console.OpenStandardInput();
        StringBuilder request = new StringBuilder();
        int b;
        while ((b = input.ReadByte()) != -1)
        {
            if (b == '@') request.Clear();
            request.Append((char)b);
            if (b == '#' && request[0] == '@')
            {
                lock (m_lock) Answer(request.ToString(1, request.Length - 2));
            }
        }
    }

    static void Answer(string req)
    {
        string head = req.Substring(0, 2), data = req.Substring(2);
        switch (head)
        {
            case "HR": Send(head, (m_relay | 0x80).ToString("X2")); break;
            case "HW": m_relay = Convert.ToInt32(data, 16); break;
            case "HF": Send(head, "V1.00" + "20261201" + "ANMG08 JIG STAND-IN"); break;
            case "HL": Send(head, "JIG STAND-IN LIB 1.0"); break;
            case "HP": m_i2cSpeed = Convert.ToInt32(data, 16); goto case "HD";
            case "HD": Send(head, m_i2cSpeed.ToString("X4")); break;
            case "HS": m_i2cAddr = Convert.ToInt32(data, 16); goto case "HI";
            case "HI": Send(head, m_i2cAddr.ToString("X2")); break;
            case "MW": m_interval = Convert.ToInt32(data, 16); goto case "MR";
            case "MR": Send(head, m_interval.ToString("X4")); break;
            case "RA":
            case "RR":
                StringBuilder vals = new StringBuilder(data.Substring(0, 2));
                for (int i = 2; i + 2 <= data.Length; i += 2)
                    vals.Append(data.Substring(i, 2)).Append(m_regs[Convert.ToInt32(data.Substring(i, 2), 16)].ToString("X2"));
                Send(head, vals.ToString());
                break;
            case "RW":
                for (int i = 2; i + 4 <= data.Length; i += 4)
                    m_regs[Convert.ToInt32(data.Substring(i, 2), 16)] = Convert.ToByte(data.Substring(i + 2, 2), 16);
                Send(head, "S000000");
                break;
            case "RY": m_regs[Convert.ToInt32(data.Substring(0, 2), 16)] = Convert.ToByte(data.Substring(2, 2), 16); goto case "RX";
            case "RX": Send(head, data.Substring(0, 2) + m_regs[Convert.ToInt32(data.Substring(0, 2), 16)].ToString("X2")); break;
            case "RI": ReadValues(true); Send(head, ""); break;
            case "RT":
            case "RP":
            case "RO":
            case "RQ":
            case "RM":
                if (data.StartsWith("E")) m_monitoring.Add(head); else m_monitoring.Remove(head);
                break;
        }
    }

    static void Send(string head, string data)
    {
        byte[] bytes = Encoding.ASCII.GetBytes("$" + head + data + "#");
        m_out.Write(bytes, 0, bytes.Length);
        m_out.Flush();
    }

    /// <summary>
    /// every interval: the packets of the monitoring that is on
    /// </summary>
    static void Stream()
    {
        while (true)
        {
            Thread.Sleep(Math.Max(m_interval, 10));
            lock (m_lock)
            {
                if (m_monitoring.Count == 0) continue;
                ReadValues(false);

                if (m_monitoring.Contains("RT"))
                    Send("RT", Enumerable.Range(0, 8).Sum(ch => m_touch[ch] ? 1 << ch : 0).ToString("X2"));

                foreach (string head in new[] { "RP", "RO", "RQ" }.Where(m_monitoring.Contains))
                    for (int ch = 0; ch < 9; ch++)
                        if (ch == 8 || (m_regs[0x01] & (1 << ch)) != 0) Send(head, CH_KEYS[ch] + m_raw[ch]);

                if (m_monitoring.Contains("RM"))
                    for (int mfm = 1; mfm <= 13; mfm++) Send("RM", mfm.ToString("X2") + string.Concat(m_mfm));
            }
        }
    }

    /// <summary>
    /// the values file: REG lines (only with regs) and one line a channel
    /// </summary>
    static void ReadValues(bool regs)
    {
        try
        {
            foreach (string line in File.ReadAllLines(m_valuesFile))
            {
                string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0 || f[0].StartsWith("#")) continue;

                if (f[0] == "REG" && f.Length >= 3)
                {
                    if (regs) m_regs[Convert.ToInt32(f[1], 16)] = Convert.ToByte(f[2], 16);
                    continue;
                }

                int ch = f[0] == "DM" ? 8 : int.Parse(f[0].Substring(2)) - 1;
                m_touch[ch] = f[1] == "1";
                m_raw[ch] = f[2];
                m_mfm[ch] = f[3];
            }
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine("values file: " + ex.Message);
        }
    }
}
