// Stand-in for JustinIO.CommPort (not served by any registry): it hands on to
// System.IO.Ports.SerialPort, with the raw number codes of the original for parity and stop bits.
using System;
using System.IO.Ports;

namespace JustinIO
{
    public class CommPort
    {
        private readonly SerialPort port = new SerialPort();

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public byte DataBits { get; set; }

        /// <summary>0 one stop bit, 1 one and a half, 2 two.</summary>
        public int StopBits { get; set; }

        /// <summary>0 none, 1 odd, 2 even, 3 mark, 4 space.</summary>
        public int Parity { get; set; }

        /// <summary>How long Read waits for data, in milliseconds.</summary>
        public int ReadTimeout { get; set; }

        public bool Opened { get; private set; }

        public bool IsOpen
        {
            get { return Opened; }
        }

        public void Open()
        {
            port.PortName = PortName;
            port.BaudRate = BaudRate;
            port.DataBits = DataBits;
            port.StopBits = StopBits == 2 ? System.IO.Ports.StopBits.Two : StopBits == 1 ? System.IO.Ports.StopBits.OnePointFive : System.IO.Ports.StopBits.One;
            port.Parity = (Parity)Parity;
            port.ReadTimeout = ReadTimeout;
            port.Open();
            Opened = true;
        }

        public void Close()
        {
            Opened = false;
            port.Close();
        }

        /// <summary>The bytes (at most numBytes) that came within ReadTimeout; none if none came.</summary>
        public byte[] Read(int numBytes)
        {
            byte[] buffer = new byte[numBytes];
            int count;
            try
            {
                count = port.Read(buffer, 0, numBytes);
            }
            catch (TimeoutException)
            {
                return new byte[0];
            }
            catch (Exception) when (!Opened)
            {
                // The port was closed while the read waited.
                return new byte[0];
            }
            Array.Resize(ref buffer, count);
            return buffer;
        }
    }
}
