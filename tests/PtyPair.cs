using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;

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
        /// The window, shown, with its port opened on this pair through its own handlers.
        /// </summary>
        public fHlavni OpenForm()
        {
            var form = new fHlavni();
            form.Show();
            form.Call("cbPortList_Click", form, EventArgs.Empty);
            form.Get<ComboBox>("cbPortList").SelectedItem = ProgramEnd;
            form.Call("btOpenClose_Click", form, EventArgs.Empty);
            return form;
        }

        /// <summary>
        /// Sends text from the board and, once it has arrived, has the form take it in as its
        /// DataReceived handler (which Mono never raises), on the thread that created the form.
        /// </summary>
        public void Reply(fHlavni form, string text)
        {
            Board.Write(text);
            var port = form.Get<SerialPort>("mySerialPort");
            for (int i = 0; port.BytesToRead < text.Length; i++)
            {
                if (i == 200) throw new TimeoutException("the reply did not arrive");
                Thread.Sleep(10);
            }
            form.Call("mySerialPort_DataReceived", port, null);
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

        /// <summary>
        /// Runs one tick of the window's timer and returns what it sent before its ALIVE.
        /// </summary>
        public List<string> Tick(fHlavni form)
        {
            form.Call("timUpdate_Tick", form, EventArgs.Empty);
            return ReadTick();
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
