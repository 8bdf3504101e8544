/*
 * A minimal SMTP server on the loopback address. The constructor binds port 0 so the system picks
 * a free port, then starts a background thread that serves one connection at a time. Converse
 * answers each command, collects recipients and the message body, and adds each finished Mail to
 * Received. Dispose stops the listener, which ends the accept loop through the exceptions Serve
 * catches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SelvoNor.Tests
{
    /// <summary>
    /// A mail server for the tests on 127.0.0.1: it takes each message and keeps its recipients
    /// and text.
    /// </summary>
    public sealed class SmtpListener : IDisposable
    {
        public class Mail
        {
            public List<string> To = new List<string>();
            public string Data;
        }

        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<Mail> Received = new List<Mail>();

        public SmtpListener()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // A background thread does not keep the test process alive if Dispose is never
            // reached.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get; private set; }

        private void Serve()
        {
            try
            {
                // The loop only ends when Stop makes AcceptTcpClient throw.
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        Converse(client.GetStream());
                    }
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Converse(NetworkStream stream)
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
            writer.WriteLine("220 localhost");
            Mail mail = new Mail();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line;
                if (verb == "RCPT")
                {
                    mail.To.Add(line.Substring(line.IndexOf('<') + 1).TrimEnd('>'));
                }
                // This is a separate if, not an else-if, so a RCPT line also falls to the final
                // else and gets "250 ok".
                if (verb == "DATA")
                {
                    writer.WriteLine("354 go on");
                    var data = new StringBuilder();
                    // The body ends at a line holding only ".", which is not kept in Data.
                    while ((line = reader.ReadLine()) != null && line != ".")
                    {
                        data.AppendLine(line);
                    }
                    mail.Data = data.ToString();
                    // Received is also read by the test thread, so the add is done under its lock.
                    lock (Received) { Received.Add(mail); }
                    // A fresh Mail lets a second message on the same connection start with no
                    // recipients.
                    mail = new Mail();
                    writer.WriteLine("250 taken");
                }
                else if (verb == "QUIT")
                {
                    writer.WriteLine("221 bye");
                    return;
                }
                else
                {
                    writer.WriteLine("250 ok");
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
