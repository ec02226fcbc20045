using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Common;
using Common.Entity;

namespace MG400
{
    public partial class MainForm : UserControl
    {
        /// <summary>
        /// Win32 SystemParametersInfo action that writes the double-click time (uiParam, in ms).
        /// </summary>
        private const int SPI_SETDOUBLECLICKTIME = 0x20;

        /// <summary>
        /// The program's folders, beside the program; the current profile is the one that
        /// Current.txt of the profile folder names, else a copy of the default profile.
        /// </summary>
        public void InitFile()
        {
            string dir = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            m_sXmlFolderDir = Path.Combine(dir, "XML");
            m_sHelpFolderDir = Path.Combine(dir, "Help");
            m_sDoubleClkFolderDir = Path.Combine(dir, "DoubleClick");
            m_sLanFolderDir = Path.Combine(dir, "Language");
            m_sHtmlFolderDir = Path.Combine(dir, "Html");
            m_sDataBaseFileDir = Path.Combine(dir, "DataBase");
            m_sUpdataFolderDir = Path.Combine(dir, "Update");
            m_sDefaultConfigFileDir = Path.Combine(dir, "Default", "Default.xml");
            string current = MyXML.ReadCurrentConfig(m_sXmlFolderDir);
            m_sCurConfigFile = Path.Combine(m_sXmlFolderDir, current == string.Empty ? "Default.xml" : current);
            if (!File.Exists(m_sCurConfigFile))
            {
                Directory.CreateDirectory(m_sXmlFolderDir);
                File.Copy(m_sDefaultConfigFileDir, m_sCurConfigFile);
            }
        }

        public void InitControl()
        {
            _Noraml = Properties.Resources.按键设置用按钮_原;
            _Hover = Properties.Resources.按键设置用按钮_红;
            SetImage();
            int lines = WheelValue;
            CommonClass.SystemParametersInfo(SPI_GETWHEELSCROLLLINES, 0, ref lines, 0);
            WheelValue = lines;
            trackBarWheel.Value = WheelValue;
            textBox.Text = WheelValue.ToString();
            isHaveDevice = DeviceInfo._HID.Open();
        }

        /// <summary>
        /// A number badge opens the function picker for the diagram button it names (the pairing
        /// of btnNum1_MouseEnter); one picker at a time, until its close message
        /// (WM_FUNCTION_CLOSE) frees it.
        /// </summary>
        private void btnNum1_Click(object sender, EventArgs e)
        {
            if (_FunctionFrom != null)
                return;
            ImageButton[] buttons = { btnLeft, btnReght, btnForward, btnBack, btnMid, btnUp, btnDown, btnDPIA, btnDPIJ };
            ImageButton btn = buttons[Convert.ToInt16(((ImageButton)sender).Tag) - 1];
            _Cmd = MouseCmdList[btn.value];
            _Cmd.KeyName = btn.DefaultName;
            _FunctionFrom = new MouseFunctionForm(_handle, _Cmd);
            _FunctionFrom.MouseEntity_event += entity =>
            {
                entity.btn.Text = entity.KeyName;
                entity.btn.Invalidate();
            };
            _FunctionFrom.Show();
        }

        /// <summary>
        /// The profile's wheel lines, double-click speed and report rate.
        /// </summary>
        public void LoadGjigongneng(string path)
        {
            ArrayList list = MyXML.ReadGjigongneng(path);
            if (list.Count > 0)
            {
                WheelValue = Convert.ToInt32(list[0]);
                trackBarWheel.Value = WheelValue;
                textBox.Text = WheelValue.ToString();
                DoubleClick = Convert.ToInt32(list[1]);
                trDoubleclick.Value = DoubleClick;
                TempValue = 11 - DoubleClick;
                rp = Convert.ToInt32(list[2]);
                trackBarEx_New1.Value = rp;
                labRp.Text = RPSetting(rp);
            }
        }

        /// <summary>
        /// Apply: packs the DPI table and every button marked Send into
        /// DeviceInfo.SendMacroDataCount, writes the wheel and double-click settings to the system,
        /// saves all of it into the current profile, then sends the first report; MacroSendPack
        /// sends the rest, one per ack, while the progress bar shows.
        /// </summary>
        public void PackCommondData()
        {
            DeviceInfo.SendMacroDataCount.Clear();
            DeviceInfo.SendMacroDataCount.Add(new byte[] { (byte)Report.HID, (byte)HIDCMDTYPE.HID_DPI,
                (byte)DPIStringToValue(labX1.Text), (byte)DPIStringToValue(labX2.Text), (byte)DPIStringToValue(labX3.Text),
                (byte)DPIStringToValue(labX5.Text), (byte)DPIStringToValue(labX4.Text),
                (byte)(DeviceInfo._HID.CurRPRate | DeviceInfo._HID.CurDPILevel) });
            RelatedData._myUpdateList.Clear();
            RelatedData._myUpdateList.AddRange(MouseCmdList.FindAll(cmd => cmd.Send));
            List<CmdHookWholeEntity> hooks = new List<CmdHookWholeEntity>();
            MyXML.ReadHooks(m_sCurConfigFile, hooks);
            foreach (NewMouseEntity cmd in RelatedData._myUpdateList)
            {
                if (cmd.isKeySend)
                    DeviceInfo.SendMacroDataCount.Add(KeyHotPack(cmd));
                else if (cmd.FunctionKey == "42")
                    DeviceInfo.SendMacroDataCount.AddRange(MacroPack(cmd, hooks.Find(hook => hook.Name == cmd.FunctionName)));
                else
                    DeviceInfo.SendMacroDataCount.Add(new byte[] { cmd.ID, cmd.CmdType, cmd.Byte3, cmd.Byte4, cmd.Byte5, cmd.Byte6, (byte)(cmd.DPISetting ? cmd.Time : 0), 0 });
            }

            int none = 0;
            CommonClass.SystemParametersInfo(SPI_SETWHEELSCROLLLINES, (uint)WheelValue, ref none, SPIF_TELLALL);
            CommonClass.SystemParametersInfo(SPI_SETDOUBLECLICKTIME, (uint)(TempValue * 100), ref none, SPIF_TELLALL);
            SaveConfig(m_sCurConfigFile);

            BeginInvoke(new MethodInvoker(() => DeviceInfo._HID.Write(DeviceInfo.SendMacroDataCount[0])));
            processbar();
        }

        /// <summary>
        /// Sends Apply's next report on the mouse's ack; after the last, ends the send.
        /// </summary>
        public void MacroSendPack()
        {
            SendIndex++;
            if (SendIndex < DeviceInfo.SendMacroDataCount.Count)
            {
                DeviceInfo._HID.Write(DeviceInfo.SendMacroDataCount[SendIndex]);
                return;
            }
            DeviceInfo._HID.TempTag = 0;
            DeviceInfo._HID.isSuccessOK = true;
            progressForm.BeginInvoke(new MethodInvoker(progressForm.Stop));
        }

        /// <summary>
        /// A key combination: the modifiers' bits (ConvertToSpecialIndex) and up to four keys'
        /// usage codes (mapkey).
        /// </summary>
        public byte[] KeyHotPack(NewMouseEntity cmd)
        {
            byte[] pack = { (byte)Report.HID, (byte)HIDCMDTYPE.HID_KEYHOT, cmd.MouseIndex, 0, 0, 0, 0, 0 };
            int key = 4;
            foreach (byte code in cmd.buff)
            {
                int special = ConvertToSpecialIndex(code);
                if (special != 0)
                    pack[3] |= (byte)special;
                else if (code != 0 && key < pack.Length)
                    pack[key++] = (byte)mapkey(code, true);
            }
            return pack;
        }

        /// <summary>
        /// A macro's head (run type, count, number of events) and one report per event.
        /// </summary>
        public List<byte[]> MacroPack(NewMouseEntity cmd, CmdHookWholeEntity hook)
        {
            List<byte[]> packs = new List<byte[]>();
            List<CmdHookWholeEntity.HookEvent> events = hook == null ? new List<CmdHookWholeEntity.HookEvent>() : hook.Events;
            string[] type = ReadMacroType[cmd.MouseIndex].Split(',');
            int runType, runCount;
            int.TryParse(type[0], out runType);
            int.TryParse(type.Length > 1 ? type[1] : "1", out runCount);
            packs.Add(new byte[] { (byte)Report.HID, (byte)HIDCMDTYPE.HID_MACRO_HEAD, cmd.MouseIndex, (byte)runType, (byte)runCount, (byte)events.Count, 0, 0 });
            foreach (CmdHookWholeEntity.HookEvent e in events)
                packs.Add(new byte[] { (byte)Report.HID, (byte)HIDCMDTYPE.HID_MACRO_DATA, cmd.MouseIndex, (byte)(e.Down ? 1 : 0),
                    (byte)ConvertToSpecialIndex(e.KeyCode), (byte)mapkey((byte)e.KeyCode, true), (byte)(e.Delay >> 8), (byte)e.Delay });
            return packs;
        }

        /// <summary>
        /// Saves what Apply sends, where the next load reads it.
        /// </summary>
        private void SaveConfig(string path)
        {
            MyXML.EditKeys(path, string.Join(" ", DeviceInfo.KeyFunction));
            MyXML.EditSetup(path, DPIX1.Value + " " + DPIX2.Value + " " + DPIX3.Value + " " + DPIX4.Value + " " + DPIX5.Value, seletDPILV);
            MyXML.EditGjigongneng(path, WheelValue, trDoubleclick.Value, trackBarEx_New1.Value);
            MyXML.EditMacroType(path, ReadMacroType);
            string[] macros = new string[MouseCmdList.Count];
            foreach (NewMouseEntity cmd in MouseCmdList)
            {
                macros[cmd.MouseIndex] = cmd.FunctionKey == "42" ? cmd.FunctionName : string.Empty;
                if (cmd.isKeySend)
                    MyXML.EditKeyHot(path, cmd.btn.Name, string.Join(" ", cmd.buff));
                if (cmd.DPISetting)
                    MyXML.EditDPISetting(path, cmd.btn.Name, cmd.Byte5, (byte)cmd.Time);
            }
            MyXML.EditSaveMacroListData(path, macros);
        }
    }
}
