/*
 * Board frames are sent with Reply, which also runs the form's receive handler. A Tick follows
 * each reply, so that anything parsed is shown and anything sent in response can be read back. The
 * tests then check the labels, check boxes and buttons the window derives from those frames.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class ReportTests
    {
        [Fact]
        public void MotorFramesShowPositionModeSwitchesAndOutput()
        {
            using (var pty = new PtyPair())
            using (var form = pty.OpenForm())
            {
                // "M1HN_J-000001234" is traced as motor 1, output H ("DO1 reset"), limit N set,
                // limit P clear, mode J ("ruční"), and a sign with nine digits giving "-1234". In
                // "M2L_PP+000000077", output L gives "DO2 set", limit P is set, mode P gives
                // "polohování", and the position shows as "77" without sign or leading zeros.
                pty.Reply(form, "M1HN_J-000001234\r\nM2L_PP+000000077\r\n");
                pty.Tick(form);
                Assert.Equal("-1234", form.Get<Label>("lblPosM1").Text);
                Assert.Equal("ruční", form.Get<Label>("lblModM1").Text);
                Assert.True(form.Get<CheckBox>("chbM1N").Checked);
                Assert.False(form.Get<CheckBox>("chbM1P").Checked);
                Assert.Equal("DO1 reset", form.Get<Button>("btDO1").Text);
                Assert.True(form.Get<Button>("btM1Posi").Enabled);
                Assert.Equal("77", form.Get<Label>("lblPosM2").Text);
                Assert.Equal("polohování", form.Get<Label>("lblModM2").Text);
                Assert.True(form.Get<CheckBox>("chbM2P").Checked);
                Assert.Equal("DO2 set", form.Get<Button>("btDO2").Text);
                // Motor 2 is positioning, so its jog, move and target controls must be disabled.
                // Motor 1 is jogging, and its move button stays enabled.
                foreach (var control in new[] { "btM2ManCW", "btM2ManCCW", "btM2Posi", "tbM2PolohaSet" })
                {
                    Assert.False(form.Get<Control>(control).Enabled, control);
                }
                Assert.Contains("M1HN_J-000001234\r\nM2L_PP+000000077", form.Get<TextBox>("tbRX").Text);

                // A frame with a non-digit in its position must be dropped, so the label keeps the
                // earlier -1234.
                pty.Reply(form, "M1HN_J-0000x1235\r\n");
                pty.Tick(form);
                Assert.Equal("-1234", form.Get<Label>("lblPosM1").Text);
            }
        }

        [Fact]
        public void SpeedReportMovesTheTrackbarWithoutSendingItBack()
        {
            using (var pty = new PtyPair())
            using (var form = pty.OpenForm())
            {
                pty.Reply(form, "SPD6\r\n");
                // The report moves the trackbar to 6 and the label to 7, and the tick must not
                // echo an SPD line back.
                Assert.Empty(pty.Tick(form));
                Assert.Equal(6, form.Get<TrackBar>("tbarRychlost").Value);
                Assert.Equal("Rychlost 7", form.Get<Label>("lblRychlost").Text);
            }
        }

        [Fact]
        public void CommunicationErrorsStopBothMotorsUntilTheLabelIsClicked()
        {
            using (var pty = new PtyPair())
            using (var form = pty.OpenForm())
            {
                var label = form.Get<Label>("lblChybaKom");
                pty.Reply(form, "ERR_C_P\r\nERR_C_O\r\nREADY\r\n");
                // While the error label shows, every tick sends both stops, as the two ticks
                // check. After the label is clicked, a tick sends nothing and the label is hidden.
                Assert.Equal(new[] { "M1S", "M2S" }, pty.Tick(form));
                Assert.True(label.Visible);
                Assert.Equal("Chyba komunikace: /MCU(P1 F0 O1 S1)", label.Text);
                Assert.Equal(new[] { "M1S", "M2S" }, pty.Tick(form));

                form.Call("lblChybaKom_Click", label, EventArgs.Empty);
                Assert.Empty(pty.Tick(form));
                Assert.False(label.Visible);

                // A serial error on the PC side, raised with null arguments, must show the "/PC"
                // text instead.
                form.Call("mySerialPort_ErrorReceived", form.Get<System.IO.Ports.SerialPort>("mySerialPort"), null);
                pty.Tick(form);
                Assert.True(label.Visible);
                Assert.Equal("Chyba komunikace: /PC", label.Text);
            }
        }

        [Fact]
        public void FrameRateIsMeasuredBetweenMotor1Frames()
        {
            using (var pty = new PtyPair())
            using (var form = pty.OpenForm())
            {
                pty.Reply(form, "M1L___+000000000\r\n");
                // Frames 200 ms apart would give 1 / 0.2 = 5 Hz, and the waiting inside Reply only
                // lengthens the gap. So 5 Hz is the upper bound, and 0.5 Hz allows a gap of up to
                // 2 s.
                System.Threading.Thread.Sleep(200);
                pty.Reply(form, "M1L___+000000000\r\n");
                pty.Tick(form);
                string rate = form.Get<Label>("lblFrekvence").Text;
                Assert.EndsWith(" Hz", rate);
                Assert.InRange(double.Parse(rate.Replace(" Hz", "")), 0.5, 5);
            }
        }
    }
}
