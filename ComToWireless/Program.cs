/*
 * Opens the transceiver, then sends each command-line argument as a separate message, in order,
 * and exits.
 */
using System;
using Nito.AsyncEx;
using Wireless;

namespace ComToWireless
{
    class Program
    {
        static void Main(string[] args)
        {
            Transceiver.Open();

            if (args.Length != 0)
            {
                // AsyncContext gives the awaits in MainAsync a single-threaded context to resume
                // on.
                AsyncContext.Run(() => {MainAsync(args);});
            }
        }

        private static async void MainAsync(string[] args)
        {

            foreach (string messageToSend in args)
            {
                // Each send finishes before the next begins.
                await Transceiver.TransmitMessage(messageToSend);
            }
            Transceiver.Close();

            Environment.Exit(0);
        }
    }
}
