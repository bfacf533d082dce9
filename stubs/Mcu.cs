// Stand-in for the controller board: two stepper motors and two digital outputs behind a serial
// port, for trying the program where no board is at hand. `mono stubs/Mcu.exe <port>` reads the
// PC's lines from the port and answers from its own state, computed from those commands: every
// 100 ms each moving motor moves 2^speed steps, and one frame a motor reports output, limit
// switches, mode and absolute position. Each line typed on the console goes to the PC as it is.
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace Stubs
{
    static class Mcu
    {
        const int LimitSwitch = 20000;

        static SerialPort port;
        static object thisLock = new object();
        static int[] position = new int[2];
        static int[] target = new int[2];
        static int[] direction = new int[2];
        static char[] mode = { '_', '_' };
        static bool[] output = new bool[2];
        static int speed = 5;
        static int aliveCount;

        static void Main(string[] args)
        {
            port = new SerialPort(args[0], 19200, Parity.Even);
            port.NewLine = "\n";
            port.Open();
            Send("READY");
            new Thread(Motion) { IsBackground = true }.Start();
            new Thread(ConsoleToPC) { IsBackground = true }.Start();
            while (true)
            {
                string line = port.ReadLine().TrimEnd('\r');
                lock (thisLock)
                {
                    if (line == "ALIVE") aliveCount++;
                    else
                    {
                        Console.WriteLine(line);
                        Command(line);
                    }
                }
            }
        }

        static void Command(string line)
        {
            if (line.Length == 4 && line.StartsWith("SPD") && line[3] >= '0' && line[3] <= '7')
            {
                speed = line[3] - '0';
                Send(line);
                return;
            }
            if (line.Length < 3 || line[0] != 'M' || (line[1] != '1' && line[1] != '2')) return;
            int m = line[1] - '1';
            string rest = line.Substring(2);
            switch (rest)
            {
                case "-J":
                case "+J":
                    mode[m] = 'J';
                    direction[m] = rest[0] == '-' ? -1 : 1;
                    break;
                case "S":
                    mode[m] = '_';
                    break;
                case "R":
                    mode[m] = '_';
                    position[m] = 0;
                    break;
                case "DS":
                    output[m] = true;
                    break;
                case "DR":
                    output[m] = false;
                    break;
                default:
                    if (rest.Length == 10 && (rest[0] == '+' || rest[0] == '-') && rest.Skip(1).All(c => c >= '0' && c <= '9'))
                    {
                        int steps = int.Parse(rest.Substring(1));
                        target[m] = position[m] + (rest[0] == '-' ? -steps : steps);
                        direction[m] = Math.Sign(target[m] - position[m]);
                        mode[m] = direction[m] == 0 ? '_' : 'P';
                    }
                    break;
            }
        }

        static void Motion()
        {
            for (int tick = 1; ; tick++)
            {
                Thread.Sleep(100);
                lock (thisLock)
                {
                    for (int m = 0; m < 2; m++)
                    {
                        if (mode[m] == '_') continue;
                        if (direction[m] * position[m] >= LimitSwitch)
                        {
                            // A move further into a limit switch stops.
                            mode[m] = '_';
                            continue;
                        }
                        int step = 1 << speed;
                        if (mode[m] == 'P' && Math.Abs(target[m] - position[m]) <= step)
                        {
                            position[m] = target[m];
                            mode[m] = '_';
                        }
                        else position[m] += direction[m] * step;
                    }
                    for (int m = 0; m < 2; m++)
                    {
                        Send("M" + (m + 1) + (output[m] ? 'H' : 'L') + (position[m] <= -LimitSwitch ? 'N' : '_')
                            + (position[m] >= LimitSwitch ? 'P' : '_') + mode[m] + (position[m] < 0 ? '-' : '+')
                            + Math.Abs(position[m]).ToString("D9"));
                    }
                    if (tick % 10 == 0)
                    {
                        Console.WriteLine("ALIVE: " + aliveCount + " in the last second");
                        aliveCount = 0;
                    }
                }
            }
        }

        static void ConsoleToPC()
        {
            string line;
            while ((line = Console.ReadLine()) != null) Send(line);
        }

        static void Send(string text)
        {
            lock (port)
            {
                port.Write(text + "\r\n");
            }
        }
    }
}
