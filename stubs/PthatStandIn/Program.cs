// Stand-in for a PTHAT pulse-train controller, for machines that have none. It is not the
// controller: it plays one X axis in pulses, with the X limit switch at the top of its travel and
// the Y limit switch at the bottom, and answers the commands QualaLor sends, each ending in '*'.
// It starts socat for a pseudo-terminal pair, gives the program the end named by --link (a name
// that Mono's COM Port list shows) and talks on the other end. It prints every command it gets
// and every reply it sends.
//
// Usage: dotnet PthatStandIn.dll [--travel 155000] [--start <half the travel>] [--speedup 1]
//                                [--link /dev/ttyUSB90]
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

static class PthatStandIn
{
    static long travel = 155000;
    static long position = -1;
    static double speedup = 1;
    static string link = "/dev/ttyUSB90";

    [DllImport("libc")]
    static extern int kill(int pid, int signal);

    static readonly List<PosixSignalRegistration> signals = new List<PosixSignalRegistration>();
    static FileStream output;
    static readonly object gate = new object();

    // The X axis as the last set command left it.
    static bool xSet;
    static double frequency;
    static long pulses;
    static bool up;
    static bool finishRamp;
    static int rampStep;
    static int rampPause;
    static bool xArmed;
    static bool yArmed;

    // The move under way, and the last one's direction and pulses for the pulse count.
    static bool moving;
    static long travelled;
    static bool lastUp;
    static long stopAt = -1;

    static int Main(string[] args)
    {
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--travel": travel = long.Parse(args[i + 1]); break;
                case "--start": position = long.Parse(args[i + 1]); break;
                case "--speedup": speedup = double.Parse(args[i + 1], CultureInfo.InvariantCulture); break;
                case "--link": link = args[i + 1]; break;
                default: Console.Error.WriteLine("unknown setting " + args[i]); return 2;
            }
        }
        if (position < 0) position = travel / 2;

        string own = Path.Combine(Path.GetTempPath(), "pthat-" + Path.GetFileName(link));
        // Links that a killed socat left behind would point nowhere.
        foreach (string name in new[] { link, own })
        {
            if (new FileInfo(name).LinkTarget != null) File.Delete(name);
        }
        Process socat = Process.Start("socat", "pty,link=" + link + ",raw,echo=0 pty,link=" + own + ",raw,echo=0");
        // socat goes with the stand-in, and takes its links with it.
        foreach (PosixSignal signal in new[] { PosixSignal.SIGTERM, PosixSignal.SIGINT, PosixSignal.SIGHUP })
        {
            signals.Add(PosixSignalRegistration.Create(signal, c => { kill(socat.Id, 15); socat.WaitForExit(); }));
        }
        for (int i = 0; i < 100 && !(File.Exists(own) && File.Exists(link)); i++) Thread.Sleep(50);

        FileStream input = new FileStream(own, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        output = new FileStream(own, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        new Thread(Motion) { IsBackground = true }.Start();
        Console.WriteLine("PTHAT stand-in on " + link + ": travel " + travel + " pulses, at " + position + ", speed-up " + speedup);

        StringBuilder command = new StringBuilder();
        int b;
        while ((b = input.ReadByte()) >= 0)
        {
            if (b == '*')
            {
                Handle(command.ToString());
                command.Clear();
            }
            else
            {
                command.Append((char)b);
            }
        }
        return 0;
    }

    static void Reply(params string[] replies)
    {
        lock (gate)
        {
            foreach (string r in replies)
            {
                Console.WriteLine("-> " + r);
                byte[] bytes = Encoding.ASCII.GetBytes(r);
                output.Write(bytes, 0, bytes.Length);
            }
            output.Flush();
        }
    }

    static void Handle(string c)
    {
        Console.WriteLine("<- " + c + "*");
        lock (gate)
        {
            if (c.Length == 36 && c.StartsWith("I") && c.Substring(3, 2) == "CX")
            {
                frequency = double.Parse(c.Substring(5, 10), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                pulses = long.Parse(c.Substring(15, 10));
                up = c[25] == '1';
                finishRamp = c[27] == '1';
                rampStep = int.Parse(c.Substring(28, 3));
                rampPause = int.Parse(c.Substring(31, 3));
                xSet = true;
                Reply("RI00CX*", "CI00CX*");
            }
            else if (c == "I00SX" && xSet && !moving)
            {
                travelled = 0;
                lastUp = up;
                stopAt = -1;
                moving = true;
                Reply("RI00SX*");
            }
            else if (c == "I00TX")
            {
                Reply("RI00TX*");
                if (moving && finishRamp)
                {
                    // Ramps down over the ramp steps, at half the speed on average.
                    stopAt = Math.Min(pulses, travelled + (long)(frequency * rampStep * rampPause / 2000.0));
                }
                else
                {
                    moving = false;
                    Reply("CI00TX*");
                }
            }
            else if (c.Length == 6 && c.StartsWith("I00K") && (c[4] == 'X' || c[4] == 'Y'))
            {
                if (c[4] == 'X') xArmed = c[5] == '1'; else yArmed = c[5] == '1';
                Reply("RI00K" + c[4] + "*", "CI00K" + c[4] + "*");
            }
            else if (c == "I00XP")
            {
                Reply("RI00XP*", "XP" + (lastUp ? "1" : "0") + travelled.ToString("0000000000") + "*", "CI00XP*");
            }
            else if (c == "I00FW")
            {
                Reply("RI00FW*", "CI00FW*");
            }
            else if (c == "N")
            {
                xSet = false;
                moving = false;
                xArmed = false;
                yArmed = false;
            }
        }
    }

    /// <summary>
    /// Moves the axis every 10 ms by the pulses its frequency gives for that time, times the
    /// speed-up. The carriage stops at either end of the travel; an armed switch there ends the move.
    /// </summary>
    static void Motion()
    {
        Stopwatch clock = Stopwatch.StartNew();
        double last = 0;
        double carry = 0;
        while (true)
        {
            Thread.Sleep(10);
            double now = clock.Elapsed.TotalSeconds;
            lock (gate)
            {
                if (!moving)
                {
                    carry = 0;
                }
                else
                {
                    carry += frequency * speedup * (now - last);
                    long end = stopAt >= 0 ? stopAt : pulses;
                    long step = Math.Min((long)carry, end - travelled);
                    carry -= step;
                    for (long i = 0; i < step && moving; i++)
                    {
                        travelled++;
                        position = Math.Max(0, Math.Min(travel, position + (lastUp ? 1 : -1)));
                        if (lastUp && xArmed && position == travel)
                        {
                            moving = false;
                            Reply("XLTrig*");
                        }
                        else if (!lastUp && yArmed && position == 0)
                        {
                            moving = false;
                            Reply("YLTrig*");
                        }
                    }
                    if (moving && travelled >= end)
                    {
                        moving = false;
                        Reply("CI00SX*");
                    }
                }
            }
            last = now;
        }
    }
}
