/*
 * Opens the window's port through its own list and open/close handlers, then checks the line
 * settings, the enabled groups and the button caption. The window is created but never shown,
 * unlike in OpenForm. A second click on the same button must send both stops, close the port and
 * lock the groups again.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Tests
{
    public class PortTests
    {
        /// <summary>
        /// The four group boxes that an open port enables and a closed port disables.
        /// </summary>
        static readonly string[] Groups = { "gbM1Ovladani", "gbM2Ovladani", "gbDigIO", "gbOstatni" };

        [Fact]
        public void PortOpensAtTheChosenRateAndClosesAfterStoppingBothMotors()
        {
            using (var pty = new PtyPair())
            using (var form = new fHlavni())
            {
                form.Call("cbPortList_Click", form, EventArgs.Empty);
                var ports = form.Get<ComboBox>("cbPortList");
                // This relies on the list handler finding the pair's /dev/ttyUSB link.
                Assert.Contains(pty.ProgramEnd, ports.Items.Cast<string>());
                ports.SelectedItem = pty.ProgramEnd;

                form.Call("btOpenClose_Click", form, EventArgs.Empty);
                var port = form.Get<SerialPort>("mySerialPort");
                Assert.True(port.IsOpen);
                Assert.Equal(pty.ProgramEnd, port.PortName);
                Assert.Equal(19200, port.BaudRate);
                Assert.Equal(Parity.Even, port.Parity);
                Assert.All(Groups, group => Assert.True(form.Get<GroupBox>(group).Enabled, group));
                Assert.Equal("Zavřít", form.Get<Button>("btOpenClose").Text);

                form.Call("btOpenClose_Click", form, EventArgs.Empty);
                // The timer handler is never called, so the stops and the ALIVE after them must
                // come from the close click itself.
                Assert.Equal(new[] { "M1S", "M2S" }, pty.ReadTick());
                Assert.False(port.IsOpen);
                Assert.All(Groups, group => Assert.False(form.Get<GroupBox>(group).Enabled, group));
                Assert.Equal("Otevřít", form.Get<Button>("btOpenClose").Text);
            }
        }
    }
}
