// Stands in for the MG400 mouse: plays the device on a pseudo-terminal whose slave is linked at PATH,
// where the settings program opens it as its HID device node and exchanges 8-byte reports
// (see HIDCMDTYPE in src/Common/Enums.cs). Runs under Mono on Linux.
// Usage: mono MouseDevice.exe PATH [--stay]
//   stdin: "dpi" / "rate" press the mouse's own buttons, "press N" presses button N (1-9, state's
//   buttons 0-8), "state" prints the kept state, "quit" ends.
//   --stay: keep running after the end of standard input (until killed or "quit").
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

static class Program
{
    const int O_RDWR = 2, O_NOCTTY = 0x100, TCSANOW = 0;
    const int TermiosSize = 128; // struct termios is 60 bytes on Linux x86_64; room to spare

    [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
    [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
    [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);
    [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
    [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
    [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
    [DllImport("libc", SetLastError = true)] static extern int tcgetattr(int fd, byte[] termios);
    [DllImport("libc", SetLastError = true)] static extern int tcsetattr(int fd, int action, byte[] termios);
    [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
    [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string link);
    [DllImport("libc", SetLastError = true)] static extern int unlink(string path);
    [DllImport("libc", SetLastError = true)] static extern IntPtr readlink(string path, byte[] buf, IntPtr size);

    static int master, slave;
    static string linkPath, slaveName;
    static readonly object writeLock = new object(), printLock = new object();

    // The mouse's state.
    static byte version = 0x12;
    static byte[] dpi = { 3, 5, 6, 8, 3 };   // levels 1..5
    static int level = 1;                    // 1..5
    static byte rate = 0x00;                 // 0x70 125 Hz, 0x30 250, 0x10 500, 0x00 1000
    static byte[] light = { 1, 0x5A, 3 };
    static byte[][] function = new byte[9][]; // Byte3..Byte6 per button
    static byte[] dpiTime = new byte[9];
    static byte[][] keys = new byte[9][];     // modifiers, key1..key4 per button
    static byte[][] macroHead = new byte[9][]; // type, count, events
    static List<byte[]>[] macro = new List<byte[]>[9]; // down, modifiers, key, delayHigh, delayLow

    static int Main(string[] args)
    {
        if (args.Length < 1) { Console.Error.WriteLine("usage: MouseDevice.exe PATH [--stay]"); return 2; }
        linkPath = args[0];
        bool stay = Array.IndexOf(args, "--stay") > 0;
        for (int i = 0; i < 9; i++) { function[i] = new byte[4]; keys[i] = new byte[5]; macroHead[i] = new byte[3]; macro[i] = new List<byte[]>(); }

        master = posix_openpt(O_RDWR | O_NOCTTY);
        if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) return Fail("posix_openpt/grantpt/unlockpt");
        slaveName = Marshal.PtrToStringAnsi(ptsname(master));
        slave = open(slaveName, O_RDWR | O_NOCTTY); // kept open: no hangup on the master, raw mode sticks
        if (slave < 0) return Fail("open " + slaveName);
        var tio = new byte[TermiosSize];
        if (tcgetattr(slave, tio) != 0) return Fail("tcgetattr");
        cfmakeraw(tio);
        if (tcsetattr(slave, TCSANOW, tio) != 0) return Fail("tcsetattr");
        unlink(linkPath);
        if (symlink(slaveName, linkPath) != 0) return Fail("symlink " + linkPath);

        Console.CancelKeyPress += (s, e) => { RemoveLink(); };
        AppDomain.CurrentDomain.ProcessExit += (s, e) => RemoveLink();
        new Thread(ReadPty) { IsBackground = true, Name = "pty" }.Start();
        Print("MouseDevice ready on " + linkPath + " -> " + slaveName);

        string line;
        while (true)
        {
            line = Console.In.ReadLine();
            if (line == null) { if (stay) { Thread.Sleep(Timeout.Infinite); } break; }
            line = line.Trim().ToLowerInvariant();
            if (line == "quit" || line == "exit") break;
            else if (line == "dpi")
            {
                level = level % 5 + 1;
                Print("dpi button: level " + level);
                Send(new byte[] { 6, 0xC2, (byte)level, 0, 0, 0, 0, 0 });
            }
            else if (line == "rate")
            {
                rate = rate == 0x00 ? (byte)0x10 : rate == 0x10 ? (byte)0x30 : rate == 0x30 ? (byte)0x70 : (byte)0x00;
                Print("rate button: rate " + RateText(rate));
                Send(new byte[] { 6, 0xC3, rate, 0, 0, 0, 0, 0 });
            }
            else if (line.StartsWith("press ")) Press(line.Substring(6).Trim());
            else if (line == "state") Print(StateText());
            else if (line.Length > 0) Print("commands: dpi, rate, press N, state, quit");
        }
        RemoveLink();
        return 0;
    }

    // A button's press reaches the program only when its kept function is Launch Program (F7 22).
    static void Press(string arg)
    {
        int n;
        if (!int.TryParse(arg, out n) || n < 1 || n > 9) { Print("press N: N is 1-9"); return; }
        byte[] f = function[n - 1];
        if (f[1] != 0xF7 || f[2] != 0x22) { Print("button " + (n - 1) + " pressed: function " + Hex(f) + ", nothing reported"); return; }
        Print("button " + (n - 1) + " pressed: Launch Program, reported");
        Send(new byte[] { 6, 0xC4, (byte)(n - 1), 0, 0, 0, 0, 0 });
    }

    static int Fail(string what)
    {
        Console.Error.WriteLine("MouseDevice: " + what + " failed, errno " + Marshal.GetLastWin32Error());
        return 1;
    }

    static void RemoveLink()
    {
        // Only our own link: a newer instance may have replaced it.
        var buf = new byte[4096];
        long n = (long)readlink(linkPath, buf, (IntPtr)buf.Length);
        if (n > 0 && Encoding.ASCII.GetString(buf, 0, (int)n) == slaveName) unlink(linkPath);
    }

    static void Print(string text)
    {
        lock (printLock) { Console.Out.WriteLine(text); Console.Out.Flush(); }
    }

    static void Send(byte[] report)
    {
        lock (writeLock)
        {
            int done = 0;
            while (done < report.Length)
            {
                var rest = new byte[report.Length - done];
                Array.Copy(report, done, rest, 0, rest.Length);
                long n = (long)write(master, rest, (IntPtr)rest.Length);
                if (n <= 0) { Console.Error.WriteLine("MouseDevice: write failed, errno " + Marshal.GetLastWin32Error()); return; }
                done += (int)n;
            }
        }
    }

    static void ReadPty()
    {
        var buf = new byte[256];
        var pending = new List<byte>();
        while (true)
        {
            long n = (long)read(master, buf, (IntPtr)buf.Length);
            if (n <= 0)
            {
                int errno = Marshal.GetLastWin32Error();
                if (n < 0 && errno == 4) continue; // EINTR
                Console.Error.WriteLine("MouseDevice: read failed, errno " + errno);
                Thread.Sleep(100);
                continue;
            }
            for (int i = 0; i < n; i++) pending.Add(buf[i]);
            while (pending.Count >= 8)
            {
                byte[] r = pending.GetRange(0, 8).ToArray();
                pending.RemoveRange(0, 8);
                Handle(r);
            }
        }
    }

    static string Hex(byte[] b) { return BitConverter.ToString(b).Replace("-", " "); }

    static string RateText(byte code)
    {
        string hz = code == 0x70 ? "125" : code == 0x30 ? "250" : code == 0x10 ? "500" : code == 0x00 ? "1000" : "?";
        return string.Format("0x{0:X2} ({1} Hz)", code, hz);
    }

    static void Handle(byte[] r)
    {
        string text;
        byte[] answer = new byte[] { 6, 0xA0, r[1], 0, 0, 0, 0, 0 };
        int button = r[2];
        if (r[0] != 6) { Print("recv " + Hex(r) + "\n  not a report (ID must be 06), ignored"); return; }
        switch (r[1])
        {
            case 0xC0: // HID_GETSTATE -> HID_STATE
                answer = new byte[] { 6, 0xC1, version, (byte)level, rate, light[0], light[1], light[2] };
                text = "state asked: answer " + Hex(answer);
                break;
            case 0xC9: // HID_DPI: L1 L2 L3 L5 L4, rate | level
                dpi[0] = r[2]; dpi[1] = r[3]; dpi[2] = r[4]; dpi[4] = r[5]; dpi[3] = r[6];
                int newLevel = r[7] & 0x0F;
                if (newLevel >= 1 && newLevel <= 5) level = newLevel;
                rate = (byte)(r[7] & 0xF0);
                text = string.Format("DPI table {0} {1} {2} {3} {4}, level {5}, rate 0x{6:X2}", dpi[0], dpi[1], dpi[2], dpi[3], dpi[4], newLevel, rate)
                    + (newLevel >= 1 && newLevel <= 5 ? "" : " (level out of range, kept " + level + ")");
                break;
            case 0xCB: // HID_KEYFUNCTION_CUSTOM: Byte3..Byte6, time
                button = (r[2] & 0x0F) - 1;
                if (button < 0 || button > 8) { text = "function for no button (Byte3 0x" + r[2].ToString("X2") + ")"; break; }
                Array.Copy(r, 2, function[button], 0, 4);
                dpiTime[button] = r[6];
                text = string.Format("button {0} function {1}, time {2}", button, Hex(function[button]), r[6]);
                break;
            case 0xCC: // HID_KEYHOT: button, modifiers, key1..key4
                if (button > 8) { text = "keys for no button " + button; break; }
                Array.Copy(r, 3, keys[button], 0, 5);
                text = string.Format("button {0} keys: modifiers 0x{1:X2}, keys {2}", button, r[3], Hex(new[] { r[4], r[5], r[6], r[7] }));
                break;
            case 0xCD: // HID_MACRO_HEAD: button, type, count, events
                if (button > 8) { text = "macro for no button " + button; break; }
                Array.Copy(r, 3, macroHead[button], 0, 3);
                macro[button].Clear();
                text = string.Format("button {0} macro head: type {1}, count {2}, {3} events follow", button, r[3], r[4], r[5]);
                break;
            case 0xCE: // HID_MACRO_DATA: button, down/up, modifiers, key, delay (big endian)
                if (button > 8) { text = "macro event for no button " + button; break; }
                macro[button].Add(new[] { r[3], r[4], r[5], r[6], r[7] });
                text = string.Format("button {0} macro event {1}/{2}: {3} modifiers 0x{4:X2} key 0x{5:X2} after {6} ms",
                    button, macro[button].Count, macroHead[button][2], r[3] == 1 ? "down" : "up", r[4], r[5], r[6] << 8 | r[7]);
                break;
            case 0xCF: // HID_LIGHT
                Array.Copy(r, 2, light, 0, 3);
                text = "light " + Hex(light);
                break;
            default:
                text = "unknown type 0x" + r[1].ToString("X2") + ", acked";
                break;
        }
        Print("recv " + Hex(r) + "\n  " + text);
        Send(answer);
    }

    static string StateText()
    {
        var s = new StringBuilder();
        s.AppendFormat("state: version 0x{0:X2}, DPI table {1}, level {2}, rate {3}, light {4}",
            version, string.Join(" ", dpi), level, RateText(rate), Hex(light));
        for (int i = 0; i < 9; i++)
        {
            s.AppendFormat("\n  button {0}: function {1} time {2}, keys {3}, macro {4}", i, Hex(function[i]), dpiTime[i], Hex(keys[i]), Hex(macroHead[i]));
            foreach (var e in macro[i]) s.Append(" | " + Hex(e));
        }
        return s.ToString();
    }
}
