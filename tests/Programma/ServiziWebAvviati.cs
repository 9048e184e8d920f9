/*
 * Starts ServiziWeb.exe from the test output folder, optionally passing a versions file, and
 * blocks until localhost:8090 accepts a TCP connection, trying 100 times at 100 ms intervals,
 * about ten seconds in all. Dispose kills the process and waits for it to exit. Dispose also runs
 * on timeout before the exception is thrown, because a throwing constructor leaves no object for a
 * using block to dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Tests.Programma
{
    /// <summary>
    /// Avvia lo stand-in dei servizi web su localhost:8090 e lo ferma alla fine
    /// </summary>
    sealed class ServiziWebAvviati : IDisposable
    {
        private readonly Process _server;

        public ServiziWebAvviati(string fileVersioni)
        {
            string programma = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiziWeb.exe");
            // The path is quoted so that a temporary path containing spaces stays a single
            // argument.
            ProcessStartInfo avvio = new ProcessStartInfo(programma, fileVersioni == null ? "" : "\"" + fileVersioni + "\"");
            avvio.UseShellExecute = false;
            avvio.RedirectStandardOutput = true;
            _server = Process.Start(avvio);

            for (int prova = 0; prova < 100; prova++)
            {
                try
                {
                    // A successful connect means the server is listening; the connection is closed
                    // at once.
                    using (new TcpClient("localhost", 8090))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            Dispose();
            throw new TimeoutException("Lo stand-in dei servizi web non risponde");
        }

        public void Dispose()
        {
            _server.Kill();
            _server.WaitForExit();
        }
    }
}
