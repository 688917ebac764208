// Stand-in for System.IO.Ports.SerialPort (Mono's never raises DataReceived); port COM1 carries
// the stand-in unit (ToxSptl.Stubs.StandInUnit), any other port is missing.
using System.Text;
using System.Threading;
using ToxSptl.Stubs;

namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public class SerialPort
    {
        internal const string UnitPort = "COM1";

        private readonly StringBuilder received = new StringBuilder();

        public SerialPort(string portName)
        {
            PortName = portName;
        }

        public string PortName { get; private set; }

        public bool IsOpen { get; private set; }

        public event SerialDataReceivedEventHandler DataReceived;

        public void Open()
        {
            if (IsOpen)
                throw new InvalidOperationException("The port is already open.");
            if (PortName != UnitPort)
                throw new IOException("The port '" + PortName + "' does not exist.");
            StandInUnit.LoadOnce();
            lock (received) received.Clear();
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }

        public void Write(string text)
        {
            if (!IsOpen)
                throw new InvalidOperationException("The port is closed.");
            string reply = StandInUnit.Handle(text);
            if (reply == null)
                return;
            lock (received) received.Append(reply);
            ThreadPool.QueueUserWorkItem(delegate
            {
                SerialDataReceivedEventHandler handler = DataReceived;
                if (IsOpen && handler != null)
                    handler(this, new SerialDataReceivedEventArgs());
            });
        }

        /// <summary>
        /// Returns the buffered text at once, even with no newline or when closed; the real
        /// ReadLine waits for a newline until its timeout and throws on a closed port.
        /// </summary>
        public string ReadLine()
        {
            lock (received)
            {
                string all = received.ToString();
                int end = all.IndexOf('\n');
                string line = end < 0 ? all : all.Substring(0, end);
                received.Remove(0, end < 0 ? all.Length : end + 1);
                return line;
            }
        }
    }
}
