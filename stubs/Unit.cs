// Stand-in for the multiplex I/O transmission unit behind COM1: a memory of 16-bit words, loaded
// from UnitImage.txt, that answers the program's read and write frames.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace ToxSptl.Stubs
{
    public static class StandInUnit
    {
        private const char Esc = '\u001B', Etx = '\u0003';
        private const string Ack = "\u0006\r\n", Nak = "\u0015\r\n";

        private static bool loaded;

        public static ushort[] Memory = new ushort[65536];

        // When true the unit gives no reply at all (a cut line).
        public static bool Silent;

        // Clears the memory and loads the image: lines "AAAA: WWWW WWWW ...", hex, '#' comments.
        public static void Load(string path)
        {
            Array.Clear(Memory, 0, Memory.Length);
            foreach (string raw in File.ReadAllLines(path))
            {
                int hash = raw.IndexOf('#');
                string line = (hash < 0 ? raw : raw.Substring(0, hash)).Trim();
                if (line.Length == 0)
                    continue;
                string[] parts = line.Split(':');
                int address = Hex(parts[0].Trim());
                foreach (string word in parts[1].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                    Memory[address++ & 0xFFFF] = (ushort)Hex(word);
            }
            loaded = true;
        }

        internal static void LoadOnce()
        {
            if (!loaded)
                Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UnitImage.txt"));
        }

        // The reply to one frame, or null when the line is cut.
        internal static string Handle(string frame)
        {
            if (Silent)
                return null;
            if (frame.Length < 4 || !frame.EndsWith("\r\n"))
                return Nak;
            string body = frame.Substring(0, frame.Length - 4);
            if (frame.Substring(body.Length, 2) != Sum(body))
                return Nak;
            if (body.Length == 10 && body[0] == Esc && body[1] == 'R')
            {
                int address = Hex(body.Substring(2, 4));
                int count = Hex(body.Substring(6, 4));
                var reply = new StringBuilder();
                reply.Append(Esc).Append('A');
                for (int i = 0; i < count; i++)
                    reply.Append(Memory[(address + i) & 0xFFFF].ToString("X4"));
                reply.Append(Etx);
                return reply + Sum(reply.ToString()) + "\r\n";
            }
            if (body.Length >= 14 && (body.Length - 14) % 4 == 0 && body[0] == Esc && body[1] == 'W')
            {
                int address = Hex(body.Substring(2, 4));
                for (int i = 14; i < body.Length; i += 4)
                    Memory[address++ & 0xFFFF] = (ushort)Hex(body.Substring(i, 4));
                return Ack;
            }
            return Nak;
        }

        private static int Hex(string text)
        {
            return int.Parse(text, NumberStyles.HexNumber);
        }

        private static string Sum(string text)
        {
            int sum = 0;
            foreach (char c in text)
                sum += c;
            return (sum & 0xFF).ToString("X2");
        }
    }
}
