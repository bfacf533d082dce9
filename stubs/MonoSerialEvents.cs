// Stand-in for the serial driver's receive event: Mono declares SerialPort.DataReceived but never
// raises it. `mono stubs/MonoSerialEvents.exe <program.exe>` runs the program's own Main in this
// process, loading its dependencies from its folder, while a background thread raises DataReceived,
// one call at a time as the Windows driver does, on each open form's open port that has bytes to read.
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Stubs
{
    static class MonoSerialEvents
    {
        const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        [STAThread]
        static int Main(string[] args)
        {
            string program = Path.GetFullPath(args[0]);
            string folder = Path.GetDirectoryName(program);
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            new Thread(RaiseDataReceived) { IsBackground = true }.Start();
            return AppDomain.CurrentDomain.ExecuteAssembly(program);
        }

        static void RaiseDataReceived()
        {
            MethodInfo onDataReceived = typeof(SerialPort).GetMethod(
                "OnDataReceived", Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            ConstructorInfo newEventArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(
                Instance, null, new[] { typeof(SerialData) }, null);
            while (true)
            {
                Thread.Sleep(10);
                Form[] forms;
                try
                {
                    forms = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;  // a form opened or closed while the list was read
                }
                foreach (Form form in forms)
                {
                    foreach (FieldInfo field in form.GetType().GetFields(Instance).Where(f => f.FieldType == typeof(SerialPort)))
                    {
                        SerialPort port = (SerialPort)field.GetValue(form);
                        try
                        {
                            if (port != null && port.IsOpen && port.BytesToRead > 0)
                            {
                                onDataReceived.Invoke(port, new[] { newEventArgs.Invoke(new object[] { SerialData.Chars }) });
                            }
                        }
                        catch (Exception) when (!port.IsOpen)
                        {
                            // The port is being closed.
                        }
                    }
                }
            }
        }
    }
}
