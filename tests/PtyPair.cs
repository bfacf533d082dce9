using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// A socat pty pair in place of a COM port and its cable: the program's end is a unique
    /// /dev/ttyUSB… link, so the port list shows it, and the board's end is opened here.
    /// </summary>
    sealed class PtyPair : IDisposable
    {
        static int count;
        readonly Process socat;
        readonly string boardEnd;
        public readonly string ProgramEnd;
        public readonly SerialPort Board;

        public PtyPair()
        {
            string name = Process.GetCurrentProcess().Id + "_" + Interlocked.Increment(ref count);
            ProgramEnd = "/dev/ttyUSB" + name;
            boardEnd = "/tmp/board" + name;
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + ProgramEnd + " pty,raw,echo=0,link=" + boardEnd);
            for (int i = 0; !File.Exists(ProgramEnd) || !File.Exists(boardEnd); i++)
            {
                if (i == 500) throw new TimeoutException("socat made no pty pair");
                Thread.Sleep(10);
            }
            Board = new SerialPort(boardEnd) { NewLine = "\n", ReadTimeout = 2000 };
            Board.Open();
        }

        /// <summary>
        /// The lines that one tick of the program wrote before its closing ALIVE.
        /// </summary>
        public List<string> ReadTick()
        {
            var lines = new List<string>();
            for (string line = Board.ReadLine(); line != "ALIVE"; line = Board.ReadLine()) lines.Add(line);
            return lines;
        }

        public void Dispose()
        {
            Board.Close();
            socat.Kill();
            socat.WaitForExit();
            File.Delete(ProgramEnd);
            File.Delete(boardEnd);
        }
    }
}
