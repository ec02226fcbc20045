using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Threading;

namespace Common
{
    /// <summary>
    /// The mouse: its HID device node, read and written as 8-byte reports (Report, HIDCMDTYPE).
    /// What the mouse reports reaches the window as WindowsMessage values posted to frmMainHandle.
    /// </summary>
    public class MyHID
    {
        public delegate void SendMacro_data();
        /// <summary>Raised on each ack while Apply's reports go out (TempTag 1).</summary>
        public event SendMacro_data Macro;

        /// <summary>The device node, from the setting HidDevice.</summary>
        public string DevicePath = ConfigurationManager.AppSettings["HidDevice"];
        public IntPtr frmMainHandle = IntPtr.Zero;
        /// <summary>True while no device is open.</summary>
        public bool endthread = true;
        /// <summary>The mouse acked the last report.</summary>
        public bool isSuccessOK = false;
        public bool isMacroSend = false;
        /// <summary>1 while Apply's reports go out.</summary>
        public int TempTag = 0;
        public int Ver = 0;
        public byte CurDPILevel = 1;
        public byte CurRPRate = 0;
        /// <summary>The DPI levels' slider steps, as text.</summary>
        public ArrayList arr = new ArrayList();
        public List<byte> myLight = new List<byte>();

        private FileStream reader;
        private FileStream writer;
        private readonly object writeLock = new object();

        /// <summary>
        /// Opens the device and asks the mouse for its state. False when there is no device.
        /// </summary>
        public bool Open()
        {
            try
            {
                reader = new FileStream(DevicePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                writer = new FileStream(DevicePath, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            }
            catch (Exception)
            {
                Close();
                return false;
            }
            endthread = false;
            isSuccessOK = true;
            Thread thread = new Thread(ReadThread);
            thread.IsBackground = true;
            thread.Start();
            return Write(new byte[] { (byte)Report.HID, (byte)HIDCMDTYPE.HID_GETSTATE, 0, 0, 0, 0, 0, 0 });
        }

        public void Close()
        {
            endthread = true;
            if (reader != null) reader.Dispose();
            if (writer != null) writer.Dispose();
            reader = writer = null;
        }

        public bool Write(byte[] report)
        {
            lock (writeLock)
            {
                try
                {
                    writer.Write(report, 0, 8);
                    writer.Flush();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        private void ReadThread()
        {
            byte[] report = new byte[8];
            try
            {
                while (!endthread)
                {
                    int got = 0;
                    while (got < 8)
                    {
                        int n = reader.Read(report, got, 8 - got);
                        if (n <= 0)
                            throw new EndOfStreamException();
                        got += n;
                    }
                    Receive(report);
                }
            }
            catch (Exception)
            {
                endthread = true;
            }
        }

        /// <summary>
        /// Takes one report of the mouse.
        /// </summary>
        public void Receive(byte[] report)
        {
            switch ((HIDCMDTYPE)report[1])
            {
                case HIDCMDTYPE.HID_ACK:
                    if (TempTag == 1 && Macro != null)
                        Macro();
                    else
                        isSuccessOK = true;
                    break;
                case HIDCMDTYPE.HID_STATE:
                    Ver = report[2];
                    CurDPILevel = report[3];
                    CurRPRate = report[4];
                    myLight = new List<byte> { report[5], report[6], report[7] };
                    FileIO.PostMessage(frmMainHandle, (uint)WindowsMessage.WM_HID_STATE, report[3], report[4]);
                    break;
                case HIDCMDTYPE.HID_DPIBUTTON:
                    CurDPILevel = report[2];
                    FileIO.PostMessage(frmMainHandle, (uint)WindowsMessage.WM_HID_DPI, report[2], 0);
                    break;
                case HIDCMDTYPE.HID_RATEBUTTON:
                    CurRPRate = report[2];
                    FileIO.PostMessage(frmMainHandle, (uint)WindowsMessage.WM_HID_RATE, report[2], 0);
                    break;
                case HIDCMDTYPE.HID_LAUNCH:
                    FileIO.PostMessage(frmMainHandle, (uint)WindowsMessage.WM_HID_LAUNCH, report[2], 0);
                    break;
            }
        }
    }
}
