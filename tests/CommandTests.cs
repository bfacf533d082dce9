/*
 * Each test drives the main window's private handlers by name through a socat pty pair and checks
 * the exact lines that reach the board end. OpenForm shows the window and opens its port with its
 * own handlers. The handlers under test are then called directly, and Tick runs the timer handler
 * once. Tick returns every line the board end received before the next ALIVE, whether a button
 * handler or the timer wrote it. So a command queued or sent by a handler shows up in the list
 * from the following Tick.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class CommandTests
    {
        /// <summary>
        /// A single left-button click at (0,0) with no wheel delta, passed to both the press and
        /// the release handlers.
        /// </summary>
        static readonly MouseEventArgs LeftButton = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        [Fact]
        public void JogButtonsSendJogThenStop()
        {
            using (var pty = new PtyPair())
            using (var form = pty.OpenForm())
            {
                var m1CW = form.Get<Button>("btM1ManCW");
                // Clockwise on motor 1 is expected as the minus jog "M1-J", and counterclockwise
                // on motor 2 as "M2+J". Releasing the button sends the motor's stop, "M<n>S".
                form.Call("btManCW_MouseDown", m1CW, LeftButton);
                Assert.Equal(new[] { "M1-J" }, pty.Tick(form));
                form.Call("btManCW_MouseUp", m1CW, LeftButton);
                Assert.Equal(new[] { "M1S" }, pty.Tick(form));

                var m2CCW = form.Get<Button>("btM2ManCCW");
                form.Call("btManCCW_MouseDown", m2CCW, LeftButton);
                Assert.Equal(new[] { "M2+J" }, pty.Tick(form));
                form.Call("btManCCW_MouseUp", m2CCW, LeftButton);
                Assert.Equal(new[] { "M2S" }, pty.Tick(form));
            }
        }

        [Fact]
        public void StopAndResetButtonsSendTheirMotorsCommands()
        {
            using (var pty = new PtyPair())
            using (var form = pty.OpenForm())
            {
                // Stop and reset share one handler each, so the sender button picks the motor.
                // Both lines come back in call order after a single tick.
                form.Call("btMStop_Click", form.Get<Button>("btM2Stop"), EventArgs.Empty);
                form.Call("btMReset_Click", form.Get<Button>("btM1Reset"), EventArgs.Empty);
                Assert.Equal(new[] { "M2S", "M1R" }, pty.Tick(form));
            }
        }

        [Fact]
        public void RelativeMoveSendsSignAndNineDigitsAndIgnoresText()
        {
            using (var pty = new PtyPair())
            using (var form = pty.OpenForm())
            {
                var m1Box = form.Get<TextBox>("tbM1PolohaSet");
                // Enter (character 13) on an empty box must send nothing.
                form.Call("tbMPolohaSet_KeyPress", m1Box, new KeyPressEventArgs((char)13));
                Assert.Empty(pty.Tick(form));

                m1Box.Text = "-42";
                // "-42" is expected as the sign followed by 42 padded to nine digits:
                // "M1-000000042". "1234" has no sign, so "+" is added, giving "M2+000001234".
                // Enter in the box and the move button both send the move.
                form.Call("tbMPolohaSet_KeyPress", m1Box, new KeyPressEventArgs((char)13));
                form.Get<TextBox>("tbM2PolohaSet").Text = "1234";
                form.Call("btPosi_Click", form.Get<Button>("btM2Posi"), EventArgs.Empty);
                Assert.Equal(new[] { "M1-000000042", "M2+000001234" }, pty.Tick(form));
            }
        }

        [Fact]
        public void OutputButtonsToggleFromTheReportedState()
        {
            using (var pty = new PtyPair())
            using (var form = pty.OpenForm())
            {
                // No frame has been reported yet, so the first toggle of output 1 is expected to
                // set it with "M1DS".
                form.Call("btDOToggle_Click", form.Get<Button>("btDO1"), EventArgs.Empty);
                Assert.Equal(new[] { "M1DS" }, pty.Tick(form));

                // The frame's third character 'H' reports output 2 as high, so the toggle must
                // send the reset "M2DR". The toggle follows the reported state, not earlier
                // presses.
                pty.Reply(form, "M2H___+000000000\r\n");
                form.Call("btDOToggle_Click", form.Get<Button>("btDO2"), EventArgs.Empty);
                Assert.Equal(new[] { "M2DR" }, pty.Tick(form));
            }
        }

        [Fact]
        public void SpeedTrackbarSendsItsValue()
        {
            using (var pty = new PtyPair())
            using (var form = pty.OpenForm())
            {
                var trackbar = form.Get<TrackBar>("tbarRychlost");
                trackbar.Value = 2;
                // The trackbar value goes out unchanged as "SPD2", while the label shows the value
                // plus one.
                form.Call("tbarRychlost_Scroll", trackbar, EventArgs.Empty);
                Assert.Equal(new[] { "SPD2" }, pty.Tick(form));
                Assert.Equal("Rychlost 3", form.Get<Label>("lblRychlost").Text);
            }
        }

        [Fact]
        public void EveryTickSendsAlive()
        {
            using (var pty = new PtyPair())
            using (var form = pty.OpenForm())
            {
                // Each tick's lines must end in an ALIVE line with nothing before it. Without that
                // ALIVE, ReadLine on the board end throws after its 2000 ms read timeout and the
                // test fails.
                Assert.Empty(pty.Tick(form));
                Assert.Empty(pty.Tick(form));
            }
        }

        [Fact]
        public void ExitStopsBothMotorsClosesThePortAndTheWindow()
        {
            using (var pty = new PtyPair())
            using (var form = pty.OpenForm())
            {
                var port = form.Get<SerialPort>("mySerialPort");
                form.Call("btKonec_Click", form.Get<Button>("btKonec"), EventArgs.Empty);
                // The timer handler is not called here, so the two stops and an ALIVE after them
                // must reach the board end as a result of the exit handler alone.
                Assert.Equal(new[] { "M1S", "M2S" }, pty.ReadTick());
                Assert.False(port.IsOpen);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
