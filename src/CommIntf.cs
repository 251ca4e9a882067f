using System;
using System.IO.Ports;

namespace AC_PRO_MP
{
    /// <summary>
    /// The serial link to the trip unit: 9600 baud, 8 data bits, no parity, one stop bit, no
    /// handshake. Commands are written as given; replies are lines ending in "\r\n".
    /// </summary>
    public class CommIntf
    {
        private SerialPort serialPort = new SerialPort();

        public static string[] getCommPorts()
        {
            return SerialPort.GetPortNames();
        }

        public void intfInit(string portName)
        {
            if (serialPort.IsOpen) serialPort.Close();

            serialPort.PortName = portName;
            serialPort.BaudRate = 9600;
            serialPort.DataBits = 8;
            serialPort.Parity = Parity.None;
            serialPort.StopBits = StopBits.One;
            serialPort.Handshake = Handshake.None;
            serialPort.NewLine = "\n";
        }

        public void intfOpen()
        {
            serialPort.Open();
        }

        public void intfClose()
        {
            serialPort.Close();
        }

        public bool isOpen()
        {
            return serialPort.IsOpen;
        }

        public void writeLine(string text)
        {
            serialPort.Write(text);
        }

        /// <summary>
        /// The next line without its ending, or "" when none came within timeoutMs.
        /// </summary>
        public string getInputLine(int timeoutMs)
        {
            serialPort.ReadTimeout = timeoutMs;
            try
            {
                return serialPort.ReadLine().TrimEnd('\r');
            }
            catch (TimeoutException)
            {
                return "";
            }
        }

        public string getName()
        {
            return serialPort.PortName;
        }
    }
}
