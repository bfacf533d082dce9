/*
 * Drives two motor channels and two digital outputs of a device over a serial port from a Windows
 * Forms window, and shows the state the device reports back. Button, text box and track bar
 * handlers only enqueue ASCII command lines in TXQ; the UI timer writes that queue out with
 * WriteLine and adds ALIVE on each tick while the port is open. Incoming text is parsed on the
 * serial port's event thread by a character state machine into the rx* fields, and the same timer
 * copies those fields into labels, check boxes and button states. Closing goes through ClosePort,
 * which sets COMClose, queues stop commands and pumps messages until reading and sending have
 * finished, so the timer must keep running while it waits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

namespace WindowsFormsApplication1
{
    public partial class fHlavni : Form
    {
        static object thisLock = new object();
        /// <summary>
        /// Outgoing command lines, filled by UI handlers and emptied only by timUpdate_Tick in FIFO
        /// order; every access shown here runs on the UI thread.
        /// </summary>
        Queue<string> TXQ = new Queue<string>();

        /// <summary>
        /// Command tables indexed by motor number 0 or 1, which each handler reads from the
        /// sender's Tag set in the designer ("0" for M1 controls, "1" for M2). CW jogs with the
        /// minus command and CCW with the plus one.
        /// </summary>
        string[] MxManCW_Command = { "M1-J", "M2-J" };
        string[] MxManCCW_Command = { "M1+J", "M2+J" };
        string[] MxSTOP_Command = { "M1S", "M2S" };
        string[] MxRESET_Command = { "M1R", "M2R" };
        string[] MxDSet_Command = { "M1DS", "M2DS" };
        string[] MxDReset_Command = { "M1DR", "M2DR" };
        string Alive_Command = "ALIVE";
        /// <summary>
        /// Used both ways: incoming "SPD" plus a digit updates rxSpeed, and outgoing "SPD" plus the
        /// track bar value sets the speed.
        /// </summary>
        string rxtxSpeed = "SPD";
        string rxErrComm = "ERR_C_";
        string rxMCUStart = "READY";
        /// <summary>
        /// rxError_PC is set by the port's ErrorReceived event, rxError_MCU by an ERR_C_ message;
        /// both stay set until the error label is clicked or the port is reopened.
        /// </summary>
        bool rxError_PC = false;
        bool rxError_MCU = false;

        bool[] MxMan = new bool[2];
        bool[] MxDir = new bool[2];
        /// <summary>
        /// COMClose makes DataReceived ignore input once closing has begun; rxRead is true while
        /// DataReceived is parsing, and ClosePort waits for it to fall.
        /// </summary>
        bool COMClose = false;
        bool rxRead = false;

        /// <summary>
        /// Parser state written by the serial event thread and read by the UI timer; rxIndex keeps
        /// its value between reads so a partial frame continues where it stopped.
        /// </summary>
        int rxIndex = 0;
        bool[] rxMswP = new bool[2];
        bool[] rxMswN = new bool[2];
        int[] rxMode = new int[2];
        int[] rxPos = new int[2];
        /// <summary>
        /// Becomes true once all nine position digits of a frame have arrived for that motor and
        /// false again when a new frame for it starts, so the timer shows no half-parsed position.
        /// </summary>
        bool[] rxDonePos = new bool[2];
        bool[] rxDOut = new bool[2];
        /// <summary>
        /// Rate of complete M1 frames, computed from the time since the previous one, held in cas.
        /// </summary>
        double rxFrekvence;
        DateTime cas;
        string rxString;
        int rxMotor;
        bool rxSign;
        int rxSpeed;
        /// <summary>
        /// Counts of ERR_C_P, ERR_C_F and ERR_C_O messages and of READY messages, shown in the
        /// error label; nothing here resets them.
        /// </summary>
        int CountErr_Comm_P;
        int CountErr_Comm_F;
        int CountErr_Comm_O;
        int Count_MCUStart;

        public fHlavni()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Toggles the port: opens it with the selected speed and name, or closes it through
        /// ClosePort. The UI state is then chosen from IsOpen rather than from the branch taken, so
        /// a failed open falls through to DisableControls.
        /// </summary>
        private void btOpenClose_Click(object sender, EventArgs e)
        {
            if (!mySerialPort.IsOpen)
            {
                // An empty selection or a busy port makes one of these three steps throw; the
                // message box reports it and the port stays closed.
                try
                {
                    mySerialPort.BaudRate = Convert.ToInt32(cbRychlost.SelectedItem);
                    mySerialPort.PortName = (string)cbPortList.SelectedItem;
                    mySerialPort.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Chyba při otevírání portu! " + ex.Message);
                }
            }
            else ClosePort();

            if (mySerialPort.IsOpen)
            {
                btOpenClose.Text = "Zavřít";
                gbM1Ovladani.Enabled = true;
                gbM2Ovladani.Enabled = true;
                gbOstatni.Enabled = true;
                gbDigIO.Enabled = true;
                tbRX.BackColor = Color.White;
                tbRX.Clear();
                lblFrekvence.Enabled = true;
                label2.Enabled = true;
                cbPortList.Enabled = false;
                cbRychlost.Enabled = false;
                rxError_PC = false;

                btM1ManCW.Enabled = true;
                btM1ManCCW.Enabled = true;
                btM1Posi.Enabled = true;
                tbM1PolohaSet.Enabled = true;
                btM2ManCW.Enabled = true;
                btM2ManCCW.Enabled = true;
                btM2Posi.Enabled = true;
                tbM2PolohaSet.Enabled = true;
                // Clearing the error flags keeps the error label and the automatic stop commands
                // of timUpdate_Tick from carrying over into the new session.
                rxError_MCU = false;
                rxError_PC = false;

                for (int i = 0; i < 2; i++) MxMan[i] = false;

                // Lets DataReceived process input again after an earlier ClosePort set the flag.
                COMClose = false;
            }
            else DisableControls();
        }

        /// <summary>
        /// Returns the window to the closed-port state; called after a failed open or a close, and
        /// from every timer tick while the port is closed.
        /// </summary>
        private void DisableControls()
        {
            btOpenClose.Text = "Otevřít";
            gbM1Ovladani.Enabled = false;
            gbM2Ovladani.Enabled = false;
            gbOstatni.Enabled = false;
            gbDigIO.Enabled = false;
            tbRX.BackColor = SystemColors.Control;
            lblFrekvence.Enabled = false;
            label2.Enabled = false;
            cbPortList.Enabled = true;
            cbRychlost.Enabled = true;
            btDO1.BackColor = Control.DefaultBackColor;
            btDO2.BackColor = Control.DefaultBackColor;
        }

        /// <summary>
        /// Runs on a thread raised by SerialPort, not on the UI thread, so it only writes fields
        /// and hands the raw text to the UI through Invoke.
        /// </summary>
        private void mySerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (COMClose) return;
            char data;
            try
            {
                // Set before reading so ClosePort keeps waiting and the timer skips the frequency
                // label until this pass ends; the finally block clears it even when parsing or
                // Invoke throws.
                rxRead = true;
                rxString = mySerialPort.ReadExisting();


                // The receive parser is one state machine in rxIndex that survives across
                // DataReceived calls, so a frame may be split over several reads. Ranges: 1..15 is
                // a motor frame "M<1|2><L|H><N|_><P|_><_|J|P><+|-><9 digits>", 101..105 is
                // "ERR_C_" plus a code letter, 201..205 is "READY", 301..303 is "SPD" plus one
                // digit. Any unexpected character drops back to 0.
                for (int j = 0; j < rxString.Length; j++)
                {
                    // Blocks below test the motor states from the highest down, and each keyword
                    // block checks its final state before its middle states, so a block that
                    // advances rxIndex never sees the same character again in this pass. A block
                    // that falls back to 0 still lets start checks placed after it reuse the
                    // character, so a start letter that breaks one frame can begin another.
                    data = rxString.ElementAt(j);

                    // Digits arrive at indexes 7 to 15, which gives nine digits. Any non-digit in
                    // the field discards the frame, and rxDonePos for that motor stays false.
                    if (rxIndex >= 7 && rxIndex <= 100)
                    {
                        if (data >= '0' && data <= '9')
                        {
                            // Worked example: digits 000001234 accumulate to 1234, and a '-' read
                            // at state 6 turns the stored position into -1234.
                            if (rxIndex == 7) rxPos[rxMotor] = 0;
                            rxPos[rxMotor] *= 10;
                            rxPos[rxMotor] += data - '0';
                            if (rxIndex == 15)
                            {
                                if (!rxSign) rxPos[rxMotor] = -rxPos[rxMotor];
                                rxDonePos[rxMotor] = true;
                                rxIndex = 0;
                                if (rxMotor == 0)
                                {
                                    // Measured on M1 frames only: if they arrive 50 ms apart, 1000
                                    // / 50 gives 20 Hz.
                                    rxFrekvence = Math.Round(1000 / (DateTime.Now - cas).TotalMilliseconds, 2);
                                    cas = DateTime.Now;
                                }
                            }
                            else rxIndex++;
                        }
                        else rxIndex = 0;
                    }

                    // State 6 expects the sign; '+' keeps the position positive and '-' negates it
                    // once the ninth digit has arrived.
                    if (rxIndex == 6)
                    {
                        rxIndex = 7;
                        switch (data)
                        {
                            case '-':
                                rxSign = false;
                                break;
                            case '+':
                                rxSign = true;
                                break;
                            default:
                                rxIndex = 0;
                                break;
                        }
                    }

                    // State 5 maps '_', 'J' and 'P' to modes 0, 1 and 2, which index MxMode and
                    // make mode 2 lock the manual controls in timUpdate_Tick.
                    if (rxIndex == 5)
                    {
                        rxIndex = 6;
                        switch (data)
                        {
                            case '_':
                                rxMode[rxMotor] = 0;
                                break;
                            case 'J':
                                rxMode[rxMotor] = 1;
                                break;
                            case 'P':
                                rxMode[rxMotor] = 2;
                                break;
                            default:
                                rxIndex = 0;
                                break;
                        }
                    }

                    // Limit-switch flags for the motor chosen at state 1; they are stored as soon
                    // as their character arrives, even if the frame fails later.
                    if (rxIndex == 4)
                    {
                        rxIndex = 5;
                        switch (data)
                        {
                            case 'P':
                                rxMswP[rxMotor] = true;
                                break;
                            case '_':
                                rxMswP[rxMotor] = false;
                                break;
                            default:
                                rxIndex = 0;
                                break;
                        }
                    }

                    if (rxIndex == 3)
                    {
                        rxIndex = 4;
                        switch (data)
                        {
                            case 'N':
                                rxMswN[rxMotor] = true;
                                break;
                            case '_':
                                rxMswN[rxMotor] = false;
                                break;
                            default:
                                rxIndex = 0;
                                break;
                        }
                    }

                    // State 2 reports the digital output paired with this motor index, which sets
                    // the DO button colours and the choice in btDOToggle_Click.
                    if (rxIndex == 2)
                    {
                        rxIndex = 3;
                        switch (data)
                        {
                            case 'L':
                                rxDOut[rxMotor] = false;
                                break;
                            case 'H':
                                rxDOut[rxMotor] = true;
                                break;
                            default:
                                rxIndex = 0;
                                break;
                        }
                    }

                    // State 1 picks the motor; every later field of the frame is stored at this
                    // index.
                    if (rxIndex == 1)
                    {
                        rxIndex = 2;
                        switch (data)
                        {
                            case '1':
                                rxMotor = 0;
                                break;
                            case '2':
                                rxMotor = 1;
                                break;
                            default:
                                rxIndex = 0;
                                break;
                        }
                        rxDonePos[rxMotor] = false;
                    }

                    if ((rxIndex == 0) && (data == 'M'))
                    {
                        rxIndex = 1;
                    }

                    // Final ERR_C_ state: the code letter P, F or O counts the error and sets
                    // rxError_MCU; any other letter is ignored. Either way the parser returns to
                    // idle.
                    if (rxIndex == 100 + rxErrComm.Length)
                    {
                        switch (data)
                        {
                            case 'P':
                                CountErr_Comm_P++;
                                rxError_MCU = true;
                                break;
                            case 'F':
                                CountErr_Comm_F++;
                                rxError_MCU = true;
                                break;
                            case 'O':
                                CountErr_Comm_O++;
                                rxError_MCU = true;
                                break;
                        }
                        rxIndex = 0;
                    }

                    // Middle states 101 to 105 match the remaining letters of ERR_C_, one per
                    // character; state 101 expects the letter at index 1.
                    if ((rxIndex > 100) && (rxIndex < (100 + rxErrComm.Length)))
                    {
                        if (data == rxErrComm.ElementAt(rxIndex - 100)) rxIndex++;
                        else rxIndex = 0;
                    }

                    if ((rxIndex == 0) && (data == rxErrComm.ElementAt(0)))
                    {
                        rxIndex = 101;
                    }

                    // States 201 to 204 match the rest of READY; the last letter lifts the state
                    // to 205, which counts a start message and returns to idle in the same pass.
                    if ((rxIndex > 200) && (rxIndex <= (200 + rxMCUStart.Length)))
                    {
                        if (data == rxMCUStart.ElementAt(rxIndex - 200)) rxIndex++;
                        else rxIndex = 0;
                        if (rxIndex == (200 + rxMCUStart.Length))
                        {
                            Count_MCUStart++;
                            rxIndex = 0;
                        }
                    }

                    if ((rxIndex == 0) && (data == rxMCUStart.ElementAt(0)))
                    {
                        rxIndex = 201;
                    }


                    // After SPD, one digit 0 to 9 becomes the speed; a non-digit is dropped
                    // without changing rxSpeed.
                    if (rxIndex == 300 + rxtxSpeed.Length)
                    {
                        if ((data >= '0') && (data <= '9')) rxSpeed = data - '0';
                        rxIndex = 0;
                    }

                    if ((rxIndex > 300) && (rxIndex < (300 + rxtxSpeed.Length)))
                    {
                        if (data == rxtxSpeed.ElementAt(rxIndex - 300)) rxIndex++;
                        else rxIndex = 0;
                    }

                    if ((rxIndex == 0) && (data == rxtxSpeed.ElementAt(0)))
                    {
                        rxIndex = 301;
                    }

                }

                // Invoke waits until displayText has run on the UI thread, so rxString still holds
                // this read's text when it is appended.
                this.Invoke(new EventHandler(displayText));
            }
            finally
            {
                rxRead = false;
            }
        }

        private void displayText(object sender, EventArgs e)
        {
            tbRX.AppendText(rxString);
        }

        /// <summary>
        /// Refreshes the list on each click so ports connected after startup appear; the combo box
        /// sorts the names.
        /// </summary>
        private void cbPortList_Click(object sender, EventArgs e)
        {
            cbPortList.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++) 
            {
                cbPortList.Items.Add(ports[i]);
            }
        }

        /// <summary>
        /// Jogging lasts while the mouse button is held: MouseDown queues the jog command and the
        /// matching MouseUp queues a stop. Commands leave only on the next timer tick.
        /// </summary>
        private void btManCW_MouseDown(object sender, MouseEventArgs e)
        {
            Button bt = sender as Button;
            int m = Convert.ToInt16(bt.Tag);
            TXQ.Enqueue(MxManCW_Command[m]);
            MxMan[m] = true;
            MxDir[m] = false;
        }

        private void btManCW_MouseUp(object sender, MouseEventArgs e)
        {
            Button bt = sender as Button;
            int m = Convert.ToInt16(bt.Tag);
            MxMan[m] = false;
            TXQ.Enqueue(MxSTOP_Command[m]);
        }

        private void btManCCW_MouseDown(object sender, MouseEventArgs e)
        {
            Button bt = sender as Button;
            int m = Convert.ToInt16(bt.Tag);
            TXQ.Enqueue(MxManCCW_Command[m]);
            MxMan[m] = true;
            MxDir[m] = true;
        }

        private void btManCCW_MouseUp(object sender, MouseEventArgs e)
        {
            Button bt = sender as Button;
            int m = Convert.ToInt16(bt.Tag);
            MxMan[m] = false;
            TXQ.Enqueue(MxSTOP_Command[m]);
        }

        private void btMStop_Click(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            int m = Convert.ToInt16(bt.Tag);
            MxMan[m] = false;
            TXQ.Enqueue(MxSTOP_Command[m]);
        }

        private void btMReset_Click(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            int m = Convert.ToInt16(bt.Tag);
            MxMan[m] = false;
            TXQ.Enqueue(MxRESET_Command[m]);
        }

        /// <summary>
        /// Formats a relative move as M, motor number, sign and nine zero-padded digits. Text that
        /// int.TryParse rejects, such as the placeholder text, queues nothing. Example: motor 0 and
        /// "-1234" give "M1-000001234"; only the low nine digits of larger magnitudes are kept.
        /// </summary>
        private void MxSendPosition(int m, string spos)
        {
            bool neg;
            int pos;
            string sum;

            if (int.TryParse(spos, out pos))
            {
                sum = "";
                neg = (pos < 0);
                pos = Math.Abs(pos);
                for (int i = 0; i < 9; i++)
                {
                    // Prepends the lowest digit on each of the nine passes, so 1234 becomes
                    // 000001234.
                    sum = pos % 10 + sum;
                    pos = pos / 10;
                }
                if (neg) sum = "-" + sum;
                else sum = "+" + sum;


                sum = (m+1) + sum;
                sum = "M" + sum;
                TXQ.Enqueue(sum);
            }
        }

        /// <summary>
        /// Both move buttons share this handler; the Tag selects which motor's text box is read.
        /// </summary>
        private void btPosi_Click(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            int m = Convert.ToInt16(bt.Tag);
            switch (m)
            {
                case 0:
                    MxSendPosition(m, tbM1PolohaSet.Text);
                    break;
                case 1:
                    MxSendPosition(m, tbM2PolohaSet.Text);
                    break;
            }
        }

        /// <summary>
        /// Selects the whole text on click so typing replaces the old value or the placeholder.
        /// </summary>
        private void tbMPolohaSet_MouseDown(object sender, MouseEventArgs e)
        {
            TextBox tb = sender as TextBox;
            int m = Convert.ToInt16(tb.Tag);
            switch(m)
            {
                case 0:
                    tbM1PolohaSet.SelectAll();
                    break;
                case 1:
                    tbM2PolohaSet.SelectAll();
                    break;
            }
        }

        private void tbMPolohaSet_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;
            int m = Convert.ToInt16(tb.Tag);

            // Key code 13 is Enter, which sends the same move as the button.
            if (e.KeyChar == 13)
            {
                switch (m)
                {
                    case 0:
                        MxSendPosition(m, tbM1PolohaSet.Text);
                        break;
                    case 1:
                        MxSendPosition(m, tbM2PolohaSet.Text);
                        break;
                }
            }
        }

        /// <summary>
        /// Mode names indexed by rxMode: 0 waiting, 1 manual, 2 positioning.
        /// </summary>
        string[] MxMode = { "čeká", "ruční", "polohování" };

        /// <summary>
        /// Runs on the UI thread at the Timer's default 100 ms interval, since the designer sets
        /// none. Each tick copies the parsed rx* fields into the controls, reacts to error flags,
        /// then sends everything queued in TXQ; while the port is closed it only keeps the controls
        /// disabled.
        /// </summary>
        private void timUpdate_Tick(object sender, EventArgs e)
        {
            if (mySerialPort.IsOpen)
            {
                chbM1N.Checked = rxMswN[0];
                chbM1P.Checked = rxMswP[0];
                chbM2N.Checked = rxMswN[1];
                chbM2P.Checked = rxMswP[1];

                // Position and mode are shown only after a complete frame for that motor; in mode
                // 2 its manual and relative-move controls stay disabled until a frame reports
                // another mode.
                if (rxDonePos[0])
                {
                    lblPosM1.Text = rxPos[0].ToString();
                    lblModM1.Text = MxMode[rxMode[0]];
                    if (rxMode[0] == 2)
                    {
                        btM1ManCW.Enabled = false;
                        btM1ManCCW.Enabled = false;
                        btM1Posi.Enabled = false;
                        tbM1PolohaSet.Enabled = false;
                    }
                    else
                    {
                        btM1ManCW.Enabled = true;
                        btM1ManCCW.Enabled = true;
                        btM1Posi.Enabled = true;
                        tbM1PolohaSet.Enabled = true;
                    }
                }

                if (rxDonePos[1])
                {
                    lblPosM2.Text = rxPos[1].ToString();
                    lblModM2.Text = MxMode[rxMode[1]];
                    if (rxMode[1] == 2)
                    {
                        btM2ManCW.Enabled = false;
                        btM2ManCCW.Enabled = false;
                        btM2Posi.Enabled = false;
                        tbM2PolohaSet.Enabled = false;
                    }
                    else
                    {
                        btM2ManCW.Enabled = true;
                        btM2ManCCW.Enabled = true;
                        btM2Posi.Enabled = true;
                        tbM2PolohaSet.Enabled = true;
                    }
                }

                if (mySerialPort.IsOpen)
                {
                    // Green with a reset caption means the device reports the output high, so a
                    // click will send the reset command.
                    if (rxDOut[0])
                    {
                        btDO1.BackColor = System.Drawing.Color.Green;
                        btDO1.Text = "DO1 reset";
                    }
                    else
                    {
                        btDO1.BackColor = System.Drawing.Color.Red;
                        btDO1.Text = "DO1 set";
                    }
                    if (rxDOut[1])
                    {
                        btDO2.BackColor = System.Drawing.Color.Green;
                        btDO2.Text = "DO2 reset";
                    }
                    else
                    {
                        btDO2.BackColor = System.Drawing.Color.Red;
                        btDO2.Text = "DO2 set";
                    }
                    // Shows the received text size in kB, e.g. 3072 characters give 3 kB.
                    lblKomunikace.Text = "RX ASCII data (celkem " + Math.Round((double)tbRX.TextLength / 1024, 2) + " kB)";
                    // Setting Value raises ValueChanged, which refreshes the speed label, but not
                    // Scroll, so the reported speed is not sent back to the device.
                    tbarRychlost.Value = rxSpeed;
                }

                // Skipped while DataReceived is parsing, so the label is not updated mid-read.
                if (!rxRead) lblFrekvence.Text = rxFrekvence + " Hz";

                // While either flag is set, both motors get a stop command on every tick until the
                // error label is clicked.
                if (rxError_PC || rxError_MCU)
                {
                    lblChybaKom.Visible = true;
                    lblChybaKom.Text = "Chyba komunikace:";
                    if (rxError_PC) lblChybaKom.Text += " /PC";
                    if (rxError_MCU) lblChybaKom.Text += " /MCU(P" + CountErr_Comm_P + " F" + CountErr_Comm_F + " O" + CountErr_Comm_O + " S" + Count_MCUStart + ")";
                    ZastavitPohony();
                }
                else lblChybaKom.Visible = false;

                // Dequeue runs before WriteLine, so a line whose write throws is dropped after the
                // message box; the loop ends once the queue is empty or the port has closed.
                TXQ.Enqueue(Alive_Command);
                while (TXQ.Count != 0 && mySerialPort.IsOpen)
                {
                    try
                    {
                        mySerialPort.WriteLine(TXQ.Dequeue());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Chyba při odesílání dat! " + ex.Message);
                    }
                }
            }
            else DisableControls();
        }  


        /// <summary>
        /// Sends the opposite of the output state last reported by the device, so a second click
        /// before a new frame updates rxDOut sends the same command again.
        /// </summary>
        private void btDOToggle_Click(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            int m = Convert.ToInt16(bt.Tag);
            if (rxDOut[m])
            {
                TXQ.Enqueue(MxDReset_Command[m]);
            }
            else
            {
                TXQ.Enqueue(MxDSet_Command[m]);
            }
        }

        /// <summary>
        /// Queues the reset command for the output chosen by the button's Tag, whatever its
        /// reported state.
        /// </summary>
        private void btDOReset_Click(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            int m = Convert.ToInt16(bt.Tag);
            TXQ.Enqueue(MxDReset_Command[m]);
        }

        /// <summary>
        /// The designer hides the control box, so closing goes through this button; the port is
        /// closed first so the stop commands reach the device.
        /// </summary>
        private void btKonec_Click(object sender, EventArgs e)
        {
            if (mySerialPort.IsOpen) ClosePort();
            Close();
        }

        /// <summary>
        /// Sets COMClose so further input is ignored, queues stop for both motors, then pumps
        /// window messages until parsing ends, the output buffer is empty and TXQ is empty. The
        /// timer keeps ticking inside DoEvents while the port is open, and that tick is what drains
        /// TXQ; without it this loop would not finish.
        /// </summary>
        private void ClosePort()
        {
            COMClose = true;
            ZastavitPohony();
            while (rxRead || (mySerialPort.BytesToWrite != 0) || (TXQ.Count != 0))
            {
                Application.DoEvents();
            }
            try
            {
                mySerialPort.Close();
            }
            catch(Exception ex){
                MessageBox.Show("Chyba při zavírání portu! " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the fixed address with the shell's default handler.
        /// </summary>
        private void pbSelvelix_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/home");
        }

        /// <summary>
        /// Raised on a SerialPort thread; it only sets the flag, and the timer shows the error and
        /// stops the motors.
        /// </summary>
        private void mySerialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            rxError_PC = true;
        }

        /// <summary>
        /// Clicking the error label acknowledges both errors; a new error sets the flags again.
        /// </summary>
        private void lblChybaKom_Click(object sender, EventArgs e)
        {
            rxError_PC = false;
            rxError_MCU = false;
        }

        /// <summary>
        /// Queues stop for both motors; used by ClosePort and by the timer while an error is
        /// flagged.
        /// </summary>
        void ZastavitPohony()
        {
            TXQ.Enqueue(MxSTOP_Command[0]);
            TXQ.Enqueue(MxSTOP_Command[1]);
        }

        /// <summary>
        /// Scroll fires only for user moves, so only those are sent as SPD plus the value. rxSpeed
        /// is updated at once so the next tick does not move the bar back before the device
        /// reports.
        /// </summary>
        private void tbarRychlost_Scroll(object sender, EventArgs e)
        {
            TXQ.Enqueue(rxtxSpeed + tbarRychlost.Value.ToString());
            rxSpeed = tbarRychlost.Value;
        }

        /// <summary>
        /// The label counts from 1: value 5 shows "Rychlost 6".
        /// </summary>
        private void tbarRychlost_ValueChanged(object sender, EventArgs e)
        {
            lblRychlost.Text = "Rychlost " + (tbarRychlost.Value+1).ToString();
        }
    }
}
