namespace WindowsFormsApplication1
{
    partial class fHlavni
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fHlavni));
            this.mySerialPort = new System.IO.Ports.SerialPort(this.components);
            this.tbRX = new System.Windows.Forms.TextBox();
            this.btOpenClose = new System.Windows.Forms.Button();
            this.cbPortList = new System.Windows.Forms.ComboBox();
            this.btM1ManCW = new System.Windows.Forms.Button();
            this.btM1ManCCW = new System.Windows.Forms.Button();
            this.gbM1Ovladani = new System.Windows.Forms.GroupBox();
            this.lblModM1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPosM1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chbM1P = new System.Windows.Forms.CheckBox();
            this.chbM1N = new System.Windows.Forms.CheckBox();
            this.btM1Posi = new System.Windows.Forms.Button();
            this.tbM1PolohaSet = new System.Windows.Forms.TextBox();
            this.btM1Reset = new System.Windows.Forms.Button();
            this.btM1Stop = new System.Windows.Forms.Button();
            this.lblKomunikace = new System.Windows.Forms.Label();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.gbM2Ovladani = new System.Windows.Forms.GroupBox();
            this.lblModM2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblPosM2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chbM2P = new System.Windows.Forms.CheckBox();
            this.chbM2N = new System.Windows.Forms.CheckBox();
            this.btM2Posi = new System.Windows.Forms.Button();
            this.tbM2PolohaSet = new System.Windows.Forms.TextBox();
            this.btM2Reset = new System.Windows.Forms.Button();
            this.btM2Stop = new System.Windows.Forms.Button();
            this.btM2ManCCW = new System.Windows.Forms.Button();
            this.btM2ManCW = new System.Windows.Forms.Button();
            this.gbKomunikace = new System.Windows.Forms.GroupBox();
            this.cbRychlost = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFrekvence = new System.Windows.Forms.Label();
            this.lblChybaKom = new System.Windows.Forms.Label();
            this.gbDigIO = new System.Windows.Forms.GroupBox();
            this.btDO2 = new System.Windows.Forms.Button();
            this.btDO1 = new System.Windows.Forms.Button();
            this.btKonec = new System.Windows.Forms.Button();
            this.pbSelvelix = new System.Windows.Forms.PictureBox();
            this.tbarRychlost = new System.Windows.Forms.TrackBar();
            this.gbOstatni = new System.Windows.Forms.GroupBox();
            this.lblRychlost = new System.Windows.Forms.Label();
            this.gbM1Ovladani.SuspendLayout();
            this.gbM2Ovladani.SuspendLayout();
            this.gbKomunikace.SuspendLayout();
            this.gbDigIO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelvelix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarRychlost)).BeginInit();
            this.gbOstatni.SuspendLayout();
            this.SuspendLayout();
            // 
            // mySerialPort
            // 
            this.mySerialPort.BaudRate = 19200;
            this.mySerialPort.Parity = System.IO.Ports.Parity.Even;
            this.mySerialPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.mySerialPort_ErrorReceived);
            this.mySerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.mySerialPort_DataReceived);
            // 
            // tbRX
            // 
            this.tbRX.BackColor = System.Drawing.Color.White;
            this.tbRX.Cursor = System.Windows.Forms.Cursors.No;
            this.tbRX.Font = new System.Drawing.Font("Monospac821 BT", 8.25F);
            this.tbRX.Location = new System.Drawing.Point(296, 33);
            this.tbRX.Multiline = true;
            this.tbRX.Name = "tbRX";
            this.tbRX.ReadOnly = true;
            this.tbRX.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbRX.Size = new System.Drawing.Size(278, 93);
            this.tbRX.TabIndex = 0;
            // 
            // btOpenClose
            // 
            this.btOpenClose.Location = new System.Drawing.Point(96, 23);
            this.btOpenClose.Name = "btOpenClose";
            this.btOpenClose.Size = new System.Drawing.Size(84, 30);
            this.btOpenClose.TabIndex = 1;
            this.btOpenClose.Text = "Otevřít";
            this.btOpenClose.UseVisualStyleBackColor = true;
            this.btOpenClose.Click += new System.EventHandler(this.btOpenClose_Click);
            // 
            // cbPortList
            // 
            this.cbPortList.FormattingEnabled = true;
            this.cbPortList.ItemHeight = 13;
            this.cbPortList.Location = new System.Drawing.Point(6, 29);
            this.cbPortList.Name = "cbPortList";
            this.cbPortList.Size = new System.Drawing.Size(84, 21);
            this.cbPortList.Sorted = true;
            this.cbPortList.TabIndex = 2;
            this.cbPortList.Text = "Vyberte port";
            this.cbPortList.Click += new System.EventHandler(this.cbPortList_Click);
            // 
            // btM1ManCW
            // 
            this.btM1ManCW.Location = new System.Drawing.Point(6, 19);
            this.btM1ManCW.Name = "btM1ManCW";
            this.btM1ManCW.Size = new System.Drawing.Size(84, 30);
            this.btM1ManCW.TabIndex = 5;
            this.btM1ManCW.Tag = "0";
            this.btM1ManCW.Text = "CW";
            this.btM1ManCW.UseVisualStyleBackColor = true;
            this.btM1ManCW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btManCW_MouseDown);
            this.btM1ManCW.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btManCW_MouseUp);
            // 
            // btM1ManCCW
            // 
            this.btM1ManCCW.Location = new System.Drawing.Point(6, 55);
            this.btM1ManCCW.Name = "btM1ManCCW";
            this.btM1ManCCW.Size = new System.Drawing.Size(84, 30);
            this.btM1ManCCW.TabIndex = 6;
            this.btM1ManCCW.Tag = "0";
            this.btM1ManCCW.Text = "CCW";
            this.btM1ManCCW.UseVisualStyleBackColor = true;
            this.btM1ManCCW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btManCCW_MouseDown);
            this.btM1ManCCW.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btManCCW_MouseUp);
            // 
            // gbM1Ovladani
            // 
            this.gbM1Ovladani.Controls.Add(this.lblModM1);
            this.gbM1Ovladani.Controls.Add(this.label3);
            this.gbM1Ovladani.Controls.Add(this.lblPosM1);
            this.gbM1Ovladani.Controls.Add(this.label1);
            this.gbM1Ovladani.Controls.Add(this.chbM1P);
            this.gbM1Ovladani.Controls.Add(this.chbM1N);
            this.gbM1Ovladani.Controls.Add(this.btM1Posi);
            this.gbM1Ovladani.Controls.Add(this.tbM1PolohaSet);
            this.gbM1Ovladani.Controls.Add(this.btM1Reset);
            this.gbM1Ovladani.Controls.Add(this.btM1Stop);
            this.gbM1Ovladani.Controls.Add(this.btM1ManCCW);
            this.gbM1Ovladani.Controls.Add(this.btM1ManCW);
            this.gbM1Ovladani.Enabled = false;
            this.gbM1Ovladani.Location = new System.Drawing.Point(12, 132);
            this.gbM1Ovladani.Name = "gbM1Ovladani";
            this.gbM1Ovladani.Size = new System.Drawing.Size(278, 180);
            this.gbM1Ovladani.TabIndex = 7;
            this.gbM1Ovladani.TabStop = false;
            this.gbM1Ovladani.Tag = "0";
            this.gbM1Ovladani.Text = "Ovládání M1";
            // 
            // lblModM1
            // 
            this.lblModM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblModM1.Location = new System.Drawing.Point(97, 134);
            this.lblModM1.Name = "lblModM1";
            this.lblModM1.Size = new System.Drawing.Size(80, 13);
            this.lblModM1.TabIndex = 15;
            this.lblModM1.Tag = "0";
            this.lblModM1.Text = "xxxxxxxxx";
            this.lblModM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 14;
            this.label3.Tag = "0";
            this.label3.Text = "Aktuální režim";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPosM1
            // 
            this.lblPosM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPosM1.Location = new System.Drawing.Point(97, 158);
            this.lblPosM1.Name = "lblPosM1";
            this.lblPosM1.Size = new System.Drawing.Size(80, 13);
            this.lblPosM1.TabIndex = 13;
            this.lblPosM1.Tag = "0";
            this.lblPosM1.Text = "xxxxxxxxx";
            this.lblPosM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 158);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 12;
            this.label1.Tag = "0";
            this.label1.Text = "Akt. abs. pozice";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbM1P
            // 
            this.chbM1P.AutoSize = true;
            this.chbM1P.Location = new System.Drawing.Point(183, 101);
            this.chbM1P.Name = "chbM1P";
            this.chbM1P.Size = new System.Drawing.Size(84, 17);
            this.chbM1P.TabIndex = 11;
            this.chbM1P.Tag = "0";
            this.chbM1P.Text = "Pozitivní KS";
            this.chbM1P.UseVisualStyleBackColor = true;
            // 
            // chbM1N
            // 
            this.chbM1N.AutoSize = true;
            this.chbM1N.Location = new System.Drawing.Point(6, 101);
            this.chbM1N.Name = "chbM1N";
            this.chbM1N.Size = new System.Drawing.Size(90, 17);
            this.chbM1N.TabIndex = 10;
            this.chbM1N.Tag = "0";
            this.chbM1N.Text = "Negativní KS";
            this.chbM1N.UseVisualStyleBackColor = true;
            // 
            // btM1Posi
            // 
            this.btM1Posi.Location = new System.Drawing.Point(186, 55);
            this.btM1Posi.Name = "btM1Posi";
            this.btM1Posi.Size = new System.Drawing.Size(84, 30);
            this.btM1Posi.TabIndex = 9;
            this.btM1Posi.Tag = "0";
            this.btM1Posi.Text = "Jeď relativně";
            this.btM1Posi.UseVisualStyleBackColor = true;
            this.btM1Posi.Click += new System.EventHandler(this.btPosi_Click);
            // 
            // tbM1PolohaSet
            // 
            this.tbM1PolohaSet.Location = new System.Drawing.Point(186, 25);
            this.tbM1PolohaSet.Name = "tbM1PolohaSet";
            this.tbM1PolohaSet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbM1PolohaSet.Size = new System.Drawing.Size(84, 20);
            this.tbM1PolohaSet.TabIndex = 8;
            this.tbM1PolohaSet.Tag = "0";
            this.tbM1PolohaSet.Text = "relativní pozice";
            this.tbM1PolohaSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbM1PolohaSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMPolohaSet_KeyPress);
            this.tbM1PolohaSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbMPolohaSet_MouseDown);
            // 
            // btM1Reset
            // 
            this.btM1Reset.Location = new System.Drawing.Point(96, 19);
            this.btM1Reset.Name = "btM1Reset";
            this.btM1Reset.Size = new System.Drawing.Size(84, 30);
            this.btM1Reset.TabIndex = 8;
            this.btM1Reset.Tag = "0";
            this.btM1Reset.Text = "RESET";
            this.btM1Reset.UseVisualStyleBackColor = true;
            this.btM1Reset.Click += new System.EventHandler(this.btMReset_Click);
            // 
            // btM1Stop
            // 
            this.btM1Stop.Location = new System.Drawing.Point(96, 55);
            this.btM1Stop.Name = "btM1Stop";
            this.btM1Stop.Size = new System.Drawing.Size(84, 30);
            this.btM1Stop.TabIndex = 7;
            this.btM1Stop.Tag = "0";
            this.btM1Stop.Text = "STOP";
            this.btM1Stop.UseVisualStyleBackColor = true;
            this.btM1Stop.Click += new System.EventHandler(this.btMStop_Click);
            // 
            // lblKomunikace
            // 
            this.lblKomunikace.AutoSize = true;
            this.lblKomunikace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblKomunikace.Location = new System.Drawing.Point(293, 17);
            this.lblKomunikace.Name = "lblKomunikace";
            this.lblKomunikace.Size = new System.Drawing.Size(89, 13);
            this.lblKomunikace.TabIndex = 8;
            this.lblKomunikace.Text = "RX ASCII data";
            // 
            // timUpdate
            // 
            this.timUpdate.Enabled = true;
            this.timUpdate.Tick += new System.EventHandler(this.timUpdate_Tick);
            // 
            // gbM2Ovladani
            // 
            this.gbM2Ovladani.Controls.Add(this.lblModM2);
            this.gbM2Ovladani.Controls.Add(this.label4);
            this.gbM2Ovladani.Controls.Add(this.lblPosM2);
            this.gbM2Ovladani.Controls.Add(this.label6);
            this.gbM2Ovladani.Controls.Add(this.chbM2P);
            this.gbM2Ovladani.Controls.Add(this.chbM2N);
            this.gbM2Ovladani.Controls.Add(this.btM2Posi);
            this.gbM2Ovladani.Controls.Add(this.tbM2PolohaSet);
            this.gbM2Ovladani.Controls.Add(this.btM2Reset);
            this.gbM2Ovladani.Controls.Add(this.btM2Stop);
            this.gbM2Ovladani.Controls.Add(this.btM2ManCCW);
            this.gbM2Ovladani.Controls.Add(this.btM2ManCW);
            this.gbM2Ovladani.Enabled = false;
            this.gbM2Ovladani.Location = new System.Drawing.Point(296, 132);
            this.gbM2Ovladani.Name = "gbM2Ovladani";
            this.gbM2Ovladani.Size = new System.Drawing.Size(278, 180);
            this.gbM2Ovladani.TabIndex = 16;
            this.gbM2Ovladani.TabStop = false;
            this.gbM2Ovladani.Tag = "1";
            this.gbM2Ovladani.Text = "Ovládání M2";
            // 
            // lblModM2
            // 
            this.lblModM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblModM2.Location = new System.Drawing.Point(97, 134);
            this.lblModM2.Name = "lblModM2";
            this.lblModM2.Size = new System.Drawing.Size(80, 13);
            this.lblModM2.TabIndex = 15;
            this.lblModM2.Tag = "1";
            this.lblModM2.Text = "xxxxxxxxx";
            this.lblModM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 14;
            this.label4.Tag = "1";
            this.label4.Text = "Aktuální režim";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPosM2
            // 
            this.lblPosM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPosM2.Location = new System.Drawing.Point(97, 158);
            this.lblPosM2.Name = "lblPosM2";
            this.lblPosM2.Size = new System.Drawing.Size(80, 13);
            this.lblPosM2.TabIndex = 13;
            this.lblPosM2.Tag = "1";
            this.lblPosM2.Text = "xxxxxxxxx";
            this.lblPosM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 12;
            this.label6.Tag = "1";
            this.label6.Text = "Akt. abs. pozice";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbM2P
            // 
            this.chbM2P.AutoSize = true;
            this.chbM2P.Location = new System.Drawing.Point(183, 101);
            this.chbM2P.Name = "chbM2P";
            this.chbM2P.Size = new System.Drawing.Size(84, 17);
            this.chbM2P.TabIndex = 11;
            this.chbM2P.Tag = "1";
            this.chbM2P.Text = "Pozitivní KS";
            this.chbM2P.UseVisualStyleBackColor = true;
            // 
            // chbM2N
            // 
            this.chbM2N.AutoSize = true;
            this.chbM2N.Location = new System.Drawing.Point(6, 101);
            this.chbM2N.Name = "chbM2N";
            this.chbM2N.Size = new System.Drawing.Size(90, 17);
            this.chbM2N.TabIndex = 10;
            this.chbM2N.Tag = "1";
            this.chbM2N.Text = "Negativní KS";
            this.chbM2N.UseVisualStyleBackColor = true;
            // 
            // btM2Posi
            // 
            this.btM2Posi.Location = new System.Drawing.Point(186, 55);
            this.btM2Posi.Name = "btM2Posi";
            this.btM2Posi.Size = new System.Drawing.Size(84, 30);
            this.btM2Posi.TabIndex = 9;
            this.btM2Posi.Tag = "1";
            this.btM2Posi.Text = "Jeď relativně";
            this.btM2Posi.UseVisualStyleBackColor = true;
            this.btM2Posi.Click += new System.EventHandler(this.btPosi_Click);
            // 
            // tbM2PolohaSet
            // 
            this.tbM2PolohaSet.Location = new System.Drawing.Point(186, 25);
            this.tbM2PolohaSet.Name = "tbM2PolohaSet";
            this.tbM2PolohaSet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbM2PolohaSet.Size = new System.Drawing.Size(84, 20);
            this.tbM2PolohaSet.TabIndex = 8;
            this.tbM2PolohaSet.Tag = "1";
            this.tbM2PolohaSet.Text = "relativní pozice";
            this.tbM2PolohaSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbM2PolohaSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMPolohaSet_KeyPress);
            this.tbM2PolohaSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbMPolohaSet_MouseDown);
            // 
            // btM2Reset
            // 
            this.btM2Reset.Location = new System.Drawing.Point(96, 19);
            this.btM2Reset.Name = "btM2Reset";
            this.btM2Reset.Size = new System.Drawing.Size(84, 30);
            this.btM2Reset.TabIndex = 8;
            this.btM2Reset.Tag = "1";
            this.btM2Reset.Text = "RESET";
            this.btM2Reset.UseVisualStyleBackColor = true;
            this.btM2Reset.Click += new System.EventHandler(this.btMReset_Click);
            // 
            // btM2Stop
            // 
            this.btM2Stop.Location = new System.Drawing.Point(96, 55);
            this.btM2Stop.Name = "btM2Stop";
            this.btM2Stop.Size = new System.Drawing.Size(84, 30);
            this.btM2Stop.TabIndex = 7;
            this.btM2Stop.Tag = "1";
            this.btM2Stop.Text = "STOP";
            this.btM2Stop.UseVisualStyleBackColor = true;
            this.btM2Stop.Click += new System.EventHandler(this.btMStop_Click);
            // 
            // btM2ManCCW
            // 
            this.btM2ManCCW.Location = new System.Drawing.Point(6, 55);
            this.btM2ManCCW.Name = "btM2ManCCW";
            this.btM2ManCCW.Size = new System.Drawing.Size(84, 30);
            this.btM2ManCCW.TabIndex = 6;
            this.btM2ManCCW.Tag = "1";
            this.btM2ManCCW.Text = "CCW";
            this.btM2ManCCW.UseVisualStyleBackColor = true;
            this.btM2ManCCW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btManCCW_MouseDown);
            this.btM2ManCCW.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btManCCW_MouseUp);
            // 
            // btM2ManCW
            // 
            this.btM2ManCW.Location = new System.Drawing.Point(6, 19);
            this.btM2ManCW.Name = "btM2ManCW";
            this.btM2ManCW.Size = new System.Drawing.Size(84, 30);
            this.btM2ManCW.TabIndex = 5;
            this.btM2ManCW.Tag = "1";
            this.btM2ManCW.Text = "CW";
            this.btM2ManCW.UseVisualStyleBackColor = true;
            this.btM2ManCW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btManCW_MouseDown);
            this.btM2ManCW.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btManCW_MouseUp);
            // 
            // gbKomunikace
            // 
            this.gbKomunikace.Controls.Add(this.cbRychlost);
            this.gbKomunikace.Controls.Add(this.label2);
            this.gbKomunikace.Controls.Add(this.lblFrekvence);
            this.gbKomunikace.Controls.Add(this.cbPortList);
            this.gbKomunikace.Controls.Add(this.btOpenClose);
            this.gbKomunikace.Location = new System.Drawing.Point(12, 12);
            this.gbKomunikace.Name = "gbKomunikace";
            this.gbKomunikace.Size = new System.Drawing.Size(278, 114);
            this.gbKomunikace.TabIndex = 17;
            this.gbKomunikace.TabStop = false;
            this.gbKomunikace.Text = "Komunikace";
            // 
            // cbRychlost
            // 
            this.cbRychlost.FormattingEnabled = true;
            this.cbRychlost.ItemHeight = 13;
            this.cbRychlost.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600",
            "4800",
            "2400"});
            this.cbRychlost.Location = new System.Drawing.Point(6, 56);
            this.cbRychlost.Name = "cbRychlost";
            this.cbRychlost.Size = new System.Drawing.Size(84, 21);
            this.cbRychlost.TabIndex = 23;
            this.cbRychlost.Text = "19200";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(3, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Frekvence platných vstupních dat";
            // 
            // lblFrekvence
            // 
            this.lblFrekvence.AutoSize = true;
            this.lblFrekvence.Enabled = false;
            this.lblFrekvence.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFrekvence.Location = new System.Drawing.Point(216, 89);
            this.lblFrekvence.Name = "lblFrekvence";
            this.lblFrekvence.Size = new System.Drawing.Size(54, 13);
            this.lblFrekvence.TabIndex = 20;
            this.lblFrekvence.Text = "xx.xx Hz";
            // 
            // lblChybaKom
            // 
            this.lblChybaKom.BackColor = System.Drawing.Color.Transparent;
            this.lblChybaKom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.lblChybaKom.ForeColor = System.Drawing.Color.Red;
            this.lblChybaKom.Location = new System.Drawing.Point(296, 17);
            this.lblChybaKom.Name = "lblChybaKom";
            this.lblChybaKom.Size = new System.Drawing.Size(278, 109);
            this.lblChybaKom.TabIndex = 22;
            this.lblChybaKom.Text = "Chyba komunikace";
            this.lblChybaKom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblChybaKom.Visible = false;
            this.lblChybaKom.Click += new System.EventHandler(this.lblChybaKom_Click);
            // 
            // gbDigIO
            // 
            this.gbDigIO.Controls.Add(this.btDO2);
            this.gbDigIO.Controls.Add(this.btDO1);
            this.gbDigIO.Enabled = false;
            this.gbDigIO.Location = new System.Drawing.Point(12, 318);
            this.gbDigIO.Name = "gbDigIO";
            this.gbDigIO.Size = new System.Drawing.Size(562, 71);
            this.gbDigIO.TabIndex = 18;
            this.gbDigIO.TabStop = false;
            this.gbDigIO.Text = "Digitální výstupy";
            // 
            // btDO2
            // 
            this.btDO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btDO2.ForeColor = System.Drawing.Color.White;
            this.btDO2.Location = new System.Drawing.Point(380, 26);
            this.btDO2.Name = "btDO2";
            this.btDO2.Size = new System.Drawing.Size(84, 30);
            this.btDO2.TabIndex = 18;
            this.btDO2.Tag = "1";
            this.btDO2.Text = "DO2 set";
            this.btDO2.UseVisualStyleBackColor = true;
            this.btDO2.Click += new System.EventHandler(this.btDOToggle_Click);
            // 
            // btDO1
            // 
            this.btDO1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btDO1.ForeColor = System.Drawing.Color.White;
            this.btDO1.Location = new System.Drawing.Point(96, 26);
            this.btDO1.Name = "btDO1";
            this.btDO1.Size = new System.Drawing.Size(84, 30);
            this.btDO1.TabIndex = 16;
            this.btDO1.Tag = "0";
            this.btDO1.Text = "DO1 set";
            this.btDO1.UseVisualStyleBackColor = true;
            this.btDO1.Click += new System.EventHandler(this.btDOToggle_Click);
            // 
            // btKonec
            // 
            this.btKonec.Location = new System.Drawing.Point(490, 479);
            this.btKonec.Name = "btKonec";
            this.btKonec.Size = new System.Drawing.Size(84, 30);
            this.btKonec.TabIndex = 19;
            this.btKonec.Text = "Ukončit";
            this.btKonec.UseVisualStyleBackColor = true;
            this.btKonec.Click += new System.EventHandler(this.btKonec_Click);
            // 
            // pbSelvelix
            // 
            this.pbSelvelix.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSelvelix.Image = ((System.Drawing.Image)(resources.GetObject("pbSelvelix.Image")));
            this.pbSelvelix.Location = new System.Drawing.Point(12, 477);
            this.pbSelvelix.Name = "pbSelvelix";
            this.pbSelvelix.Size = new System.Drawing.Size(41, 32);
            this.pbSelvelix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSelvelix.TabIndex = 20;
            this.pbSelvelix.TabStop = false;
            this.pbSelvelix.Click += new System.EventHandler(this.pbSelvelix_Click);
            // 
            // tbarRychlost
            // 
            this.tbarRychlost.AutoSize = false;
            this.tbarRychlost.LargeChange = 1;
            this.tbarRychlost.Location = new System.Drawing.Point(155, 35);
            this.tbarRychlost.Maximum = 7;
            this.tbarRychlost.Name = "tbarRychlost";
            this.tbarRychlost.Size = new System.Drawing.Size(253, 37);
            this.tbarRychlost.TabIndex = 23;
            this.tbarRychlost.Value = 5;
            this.tbarRychlost.Scroll += new System.EventHandler(this.tbarRychlost_Scroll);
            this.tbarRychlost.ValueChanged += new System.EventHandler(this.tbarRychlost_ValueChanged);
            // 
            // gbOstatni
            // 
            this.gbOstatni.Controls.Add(this.lblRychlost);
            this.gbOstatni.Controls.Add(this.tbarRychlost);
            this.gbOstatni.Enabled = false;
            this.gbOstatni.Location = new System.Drawing.Point(12, 395);
            this.gbOstatni.Name = "gbOstatni";
            this.gbOstatni.Size = new System.Drawing.Size(562, 78);
            this.gbOstatni.TabIndex = 24;
            this.gbOstatni.TabStop = false;
            this.gbOstatni.Text = "Ostatní";
            // 
            // lblRychlost
            // 
            this.lblRychlost.AutoSize = true;
            this.lblRychlost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRychlost.Location = new System.Drawing.Point(243, 12);
            this.lblRychlost.Name = "lblRychlost";
            this.lblRychlost.Size = new System.Drawing.Size(93, 20);
            this.lblRychlost.TabIndex = 24;
            this.lblRychlost.Text = "Rychlost 5";
            // 
            // fHlavni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 521);
            this.ControlBox = false;
            this.Controls.Add(this.gbOstatni);
            this.Controls.Add(this.pbSelvelix);
            this.Controls.Add(this.lblChybaKom);
            this.Controls.Add(this.btKonec);
            this.Controls.Add(this.gbDigIO);
            this.Controls.Add(this.tbRX);
            this.Controls.Add(this.lblKomunikace);
            this.Controls.Add(this.gbKomunikace);
            this.Controls.Add(this.gbM2Ovladani);
            this.Controls.Add(this.gbM1Ovladani);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fHlavni";
            this.Text = "Ovládání krokových motorů přes COM port";
            this.gbM1Ovladani.ResumeLayout(false);
            this.gbM1Ovladani.PerformLayout();
            this.gbM2Ovladani.ResumeLayout(false);
            this.gbM2Ovladani.PerformLayout();
            this.gbKomunikace.ResumeLayout(false);
            this.gbKomunikace.PerformLayout();
            this.gbDigIO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelvelix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarRychlost)).EndInit();
            this.gbOstatni.ResumeLayout(false);
            this.gbOstatni.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.Ports.SerialPort mySerialPort;
        private System.Windows.Forms.TextBox tbRX;
        private System.Windows.Forms.Button btOpenClose;
        private System.Windows.Forms.ComboBox cbPortList;
        private System.Windows.Forms.Button btM1ManCW;
        private System.Windows.Forms.Button btM1ManCCW;
        private System.Windows.Forms.GroupBox gbM1Ovladani;
        private System.Windows.Forms.Button btM1Stop;
        private System.Windows.Forms.Button btM1Reset;
        private System.Windows.Forms.TextBox tbM1PolohaSet;
        private System.Windows.Forms.Button btM1Posi;
        private System.Windows.Forms.CheckBox chbM1P;
        private System.Windows.Forms.CheckBox chbM1N;
        private System.Windows.Forms.Label lblKomunikace;
        private System.Windows.Forms.Label lblPosM1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblModM1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timUpdate;
        private System.Windows.Forms.GroupBox gbM2Ovladani;
        private System.Windows.Forms.Label lblModM2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblPosM2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chbM2P;
        private System.Windows.Forms.CheckBox chbM2N;
        private System.Windows.Forms.Button btM2Posi;
        private System.Windows.Forms.TextBox tbM2PolohaSet;
        private System.Windows.Forms.Button btM2Reset;
        private System.Windows.Forms.Button btM2Stop;
        private System.Windows.Forms.Button btM2ManCCW;
        private System.Windows.Forms.Button btM2ManCW;
        private System.Windows.Forms.GroupBox gbKomunikace;
        private System.Windows.Forms.GroupBox gbDigIO;
        private System.Windows.Forms.Button btDO1;
        private System.Windows.Forms.Button btDO2;
        private System.Windows.Forms.Button btKonec;
        private System.Windows.Forms.Label lblFrekvence;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbSelvelix;
        private System.Windows.Forms.Label lblChybaKom;
        private System.Windows.Forms.ComboBox cbRychlost;
        private System.Windows.Forms.TrackBar tbarRychlost;
        private System.Windows.Forms.GroupBox gbOstatni;
        private System.Windows.Forms.Label lblRychlost;
    }
}
