/*
 * Keeps one shared serial port: Open must run before TransmitMessage, which writes each message
 * plus the port's line ending as bytes, and Close releases the port.
 */
using System;
using System.IO.Ports;
using System.Threading.Tasks;

namespace Wireless
{
    /// <summary>
    /// The transceiver is a device on the serial port that WIRELESS_PORT names.
    /// </summary>
    public static class Transceiver
    {
        private static readonly SerialPort Port = new SerialPort();

        public static void Open()
        {
            // If WIRELESS_PORT is unset, the port keeps its current name instead of getting null.
            Port.PortName = Environment.GetEnvironmentVariable("WIRELESS_PORT") ?? Port.PortName;
            Port.Open();
        }

        public static Task TransmitMessage(string message)
        {
            // NewLine is appended before encoding, so the terminator uses the port's encoding too.
            byte[] bytes = Port.Encoding.GetBytes(message + Port.NewLine);
            return Port.BaseStream.WriteAsync(bytes, 0, bytes.Length);
        }

        public static void Close()
        {
            Port.Close();
        }
    }
}
