// Stands in for Mono's serial port event support: Mono's SerialPort throws on the
// ReceivedBytesThreshold setter and never raises DataReceived. Inside namespace GV300MT this class
// is found before System.IO.Ports.SerialPort, so MainForm uses it unchanged.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace GV300MT
{
    /// <summary>
    /// After Open, a background thread raises DataReceived with SerialData.Chars while bytes wait,
    /// until the port closes. Close and Dispose do not wait for that thread.
    /// </summary>
    public class SerialPort : System.IO.Ports.SerialPort
    {
        public SerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
            : base(portName, baudRate, parity, dataBits, stopBits)
        {
        }

        public new int ReceivedBytesThreshold { get; set; }

        public new event SerialDataReceivedEventHandler DataReceived;

        public new void Open()
        {
            base.Open();
            Thread reader = new Thread(RaiseDataReceived);
            reader.IsBackground = true;
            reader.Start();
        }

        private void RaiseDataReceived()
        {
            // The event arguments have only a non-public constructor.
            SerialDataReceivedEventArgs args = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            try
            {
                while (IsOpen)
                {
                    SerialDataReceivedEventHandler handler = DataReceived;
                    if (handler != null && BytesToRead > 0)
                        handler(this, args);
                    Thread.Sleep(10);
                }
            }
            catch (Exception)
            {
                // The port was closed while it was being read.
            }
        }
    }
}
