/*
 * Handles the mouse events of MainForm's key-assignment and performance controls. Each numbered
 * key button, its number label and the matching button on the mouse diagram are tied together by
 * Tag, so pointing at one highlights its partners and leaving restores them. Step buttons move DPI
 * levels (1–10), the report value rp (1–4) and WheelValue in shared fields, then copy them into
 * track bars and labels. btnOk_Click passes the chosen DPI level to the HID layer and starts
 * sending through PackCommondData. MacroUpdate and btnLeft_MouseUp share the _Cmd field: the first
 * resets a MouseCmdList entry to its default and saves the key list to the profile file, and the
 * second loads an entry and opens the function menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Common;
using MG400.小界面;
using System.Net.NetworkInformation;

namespace MG400
{
    public partial class MainForm : UserControl
    {
        /// <summary>
        /// The sender's Tag 1–9 picks a diagram button and a number label. The button gets the
        /// shared _Hover image and the label its 数1_n image. The pairing is 1 left, 2 right, 3
        /// forward, 4 back, 5 middle, 6 up, 7 down, 8 DPIA, 9 DPIJ. It must match the mapping in
        /// btnLeft_MouseEnter, or the two highlight directions disagree. A Tag outside 1–9 changes
        /// nothing.
        /// </summary>
        private void btnNum1_MouseEnter(object sender, EventArgs e)
        {
            ImageButton btn = sender as ImageButton;
            // Convert.ToInt16 takes a numeric string or number from Tag; a null Tag becomes 0,
            // which matches no case here.
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 1:
                    // Diagram buttons use the _Hover and _Noraml fields, while number buttons use
                    // the KeyHover and KeyNormal resources directly.
                    btnLeft.NormalImage = _Hover;
                    labNum1.Image = Properties.Resources.数1_1;
                    break;
                case 2:
                    btnReght.NormalImage = _Hover;
                    labNum2.Image = Properties.Resources.数1_2;
                    break;
                case 3:
                    btnForward.NormalImage = _Hover;
                    labNum3.Image = Properties.Resources.数1_3;
                    break;
                case 4:
                    btnBack.NormalImage = _Hover;
                    labNum4.Image = Properties.Resources.数1_4;
                    break;
                case 5:
                    btnMid.NormalImage = _Hover;
                    labNum5.Image = Properties.Resources.数1_5;
                    break;
                case 6:
                    btnUp.NormalImage = _Hover;
                    labNum6.Image = Properties.Resources.数1_6;
                    break;
                case 7:
                    btnDown.NormalImage = _Hover;
                    labNum7.Image = Properties.Resources.数1_7;
                    break;
                case 8:
                    btnDPIA.NormalImage = _Hover;
                    labNum8.Image = Properties.Resources.数1_8;
                    break;
                case 9:
                    btnDPIJ.NormalImage = _Hover;
                    labNum9.Image = Properties.Resources.数1_9;
                    break;
            }
        }

        /// <summary>
        /// Undoes btnNum1_MouseEnter for the same Tag: the diagram button goes back to _Noraml and
        /// the label to its 数白_n image.
        /// </summary>
        private void btnNum1_MouseLeave(object sender, EventArgs e)
        {
            ImageButton btn = sender as ImageButton;
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 1:
                    btnLeft.NormalImage = _Noraml;
                    labNum1.Image = Properties.Resources.数白_1;
                    break;
                case 2:
                    btnReght.NormalImage = _Noraml;
                    labNum2.Image = Properties.Resources.数白_2;
                    break;
                case 3:
                    btnForward.NormalImage = _Noraml;
                    labNum3.Image = Properties.Resources.数白_3;
                    break;
                case 4:
                    btnBack.NormalImage = _Noraml;
                    labNum4.Image = Properties.Resources.数白_4;
                    break;
                case 5:
                    btnMid.NormalImage = _Noraml;
                    labNum5.Image = Properties.Resources.数白_5;
                    break;
                case 6:
                    btnUp.NormalImage = _Noraml;
                    labNum6.Image = Properties.Resources.数白_6;
                    break;
                case 7:
                    btnDown.NormalImage = _Noraml;
                    labNum7.Image = Properties.Resources.数白_7;
                    break;
                case 8:
                    btnDPIA.NormalImage = _Noraml;
                    labNum8.Image = Properties.Resources.数白_8;
                    break;
                case 9:
                    btnDPIJ.NormalImage = _Noraml;
                    labNum9.Image = Properties.Resources.数白_9;
                    break;
            }
        }

        /// <summary>
        /// This is the reverse direction of the pairing. Diagram buttons carry their KeyFunction
        /// index as Tag (0 middle through 8 down, the order MacroUpdate uses), so the switch maps
        /// that index to a number button. For example, Tag 5 (left) lights btnNum1 and labNum1, and
        /// Tag 3 (DPIA) lights btnNum8 and labNum8.
        /// </summary>
        private void btnLeft_MouseEnter(object sender, EventArgs e)
        {
            ImageButton btn = sender as ImageButton;
            // A null Tag converts to 0 here and so lands on the middle-button case.
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 0:
                    btnNum5.NormalImage = Properties.Resources.KeyHover;
                    labNum5.Image = Properties.Resources.数1_5;
                    break;
                case 1:
                    btnNum3.NormalImage = Properties.Resources.KeyHover;
                    labNum3.Image = Properties.Resources.数1_3;
                    break;
                case 2:
                    btnNum4.NormalImage = Properties.Resources.KeyHover;
                    labNum4.Image = Properties.Resources.数1_4;
                    break;
                case 3:
                    btnNum8.NormalImage = Properties.Resources.KeyHover;
                    labNum8.Image = Properties.Resources.数1_8;
                    break;
                case 4:
                    btnNum9.NormalImage = Properties.Resources.KeyHover;
                    labNum9.Image = Properties.Resources.数1_9;
                    break;
                case 5:
                    btnNum1.NormalImage = Properties.Resources.KeyHover;
                    labNum1.Image = Properties.Resources.数1_1;
                    break;
                case 6:
                    btnNum2.NormalImage = Properties.Resources.KeyHover;
                    labNum2.Image = Properties.Resources.数1_2;
                    break;
                case 7:
                    btnNum6.NormalImage = Properties.Resources.KeyHover;
                    labNum6.Image = Properties.Resources.数1_6;
                    break;
                case 8:
                    btnNum7.NormalImage = Properties.Resources.KeyHover;
                    labNum7.Image = Properties.Resources.数1_7;
                    break;
            }
        }

        /// <summary>
        /// Mirror of btnLeft_MouseEnter using KeyNormal and 数白_n; the Tag-to-number mapping must
        /// stay identical to the enter handler or a key stays highlighted after the pointer leaves.
        /// </summary>
        private void btnLeft_MouseLeave(object sender, EventArgs e)
        {
            ImageButton btn = sender as ImageButton;
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 0:
                    btnNum5.NormalImage = Properties.Resources.KeyNormal;
                    labNum5.Image = Properties.Resources.数白_5;
                    break;
                case 1:
                    btnNum3.NormalImage = Properties.Resources.KeyNormal;
                    labNum3.Image = Properties.Resources.数白_3;
                    break;
                case 2:
                    btnNum4.NormalImage = Properties.Resources.KeyNormal;
                    labNum4.Image = Properties.Resources.数白_4;
                    break;
                case 3:
                    btnNum8.NormalImage = Properties.Resources.KeyNormal;
                    labNum8.Image = Properties.Resources.数白_8;
                    break;
                case 4:
                    btnNum9.NormalImage = Properties.Resources.KeyNormal;
                    labNum9.Image = Properties.Resources.数白_9;
                    break;
                case 5:
                    btnNum1.NormalImage = Properties.Resources.KeyNormal;
                    labNum1.Image = Properties.Resources.数白_1;
                    break;
                case 6:
                    btnNum2.NormalImage = Properties.Resources.KeyNormal;
                    labNum2.Image = Properties.Resources.数白_2;
                    break;
                case 7:
                    btnNum6.NormalImage = Properties.Resources.KeyNormal;
                    labNum6.Image = Properties.Resources.数白_6;
                    break;
                case 8:
                    btnNum7.NormalImage = Properties.Resources.KeyNormal;
                    labNum7.Image = Properties.Resources.数白_7;
                    break;
            }
        }

        /// <summary>
        /// Labels use the same 1–9 numbering as the number buttons, so hovering a label lights all
        /// three parts at once: the number button (KeyHover), the diagram button (_Hover) and the
        /// label itself. For example, Tag 8 lights btnNum8, btnDPIA and labNum8.
        /// </summary>
        private void labNum1_MouseEnter(object sender, EventArgs e)
        {
            Label btn = sender as Label;
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 1:
                    btnNum1.NormalImage = Properties.Resources.KeyHover;
                    btnLeft.NormalImage = _Hover;
                    labNum1.Image = Properties.Resources.数1_1;
                    break;
                case 2:
                    btnNum2.NormalImage = Properties.Resources.KeyHover;
                    btnReght.NormalImage = _Hover;
                    labNum2.Image = Properties.Resources.数1_2;
                    break;
                case 3:
                    btnNum3.NormalImage = Properties.Resources.KeyHover;
                    btnForward.NormalImage = _Hover;
                    labNum3.Image = Properties.Resources.数1_3;
                    break;
                case 4:
                    btnNum4.NormalImage = Properties.Resources.KeyHover;
                    btnBack.NormalImage = _Hover;
                    labNum4.Image = Properties.Resources.数1_4;
                    break;
                case 5:
                    btnNum5.NormalImage = Properties.Resources.KeyHover;
                    btnMid.NormalImage = _Hover;
                    labNum5.Image = Properties.Resources.数1_5;
                    break;
                case 6:
                    btnNum6.NormalImage = Properties.Resources.KeyHover;
                    btnUp.NormalImage = _Hover;
                    labNum6.Image = Properties.Resources.数1_6;
                    break;
                case 7:
                    btnNum7.NormalImage = Properties.Resources.KeyHover;
                    btnDown.NormalImage = _Hover;
                    labNum7.Image = Properties.Resources.数1_7;
                    break;
                case 8:
                    btnNum8.NormalImage = Properties.Resources.KeyHover;
                    btnDPIA.NormalImage = _Hover;
                    labNum8.Image = Properties.Resources.数1_8;
                    break;
                case 9:
                    btnNum9.NormalImage = Properties.Resources.KeyHover;
                    btnDPIJ.NormalImage = _Hover;
                    labNum9.Image = Properties.Resources.数1_9;
                    break;
            }
        }

        /// <summary>
        /// Resets the same three controls that labNum1_MouseEnter changed for this Tag, back to
        /// KeyNormal, _Noraml and 数白_n.
        /// </summary>
        private void labNum1_MouseLeave(object sender, EventArgs e)
        {
            Label btn = sender as Label;
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 1:
                    btnNum1.NormalImage = Properties.Resources.KeyNormal;
                    btnLeft.NormalImage = _Noraml;
                    labNum1.Image = Properties.Resources.数白_1;
                    break;
                case 2:
                    btnNum2.NormalImage = Properties.Resources.KeyNormal;
                    btnReght.NormalImage = _Noraml;
                    labNum2.Image = Properties.Resources.数白_2;
                    break;
                case 3:
                    btnNum3.NormalImage = Properties.Resources.KeyNormal;
                    btnForward.NormalImage = _Noraml;
                    labNum3.Image = Properties.Resources.数白_3;
                    break;
                case 4:
                    btnNum4.NormalImage = Properties.Resources.KeyNormal;
                    btnBack.NormalImage = _Noraml;
                    labNum4.Image = Properties.Resources.数白_4;
                    break;
                case 5:
                    btnNum5.NormalImage = Properties.Resources.KeyNormal;
                    btnMid.NormalImage = _Noraml;
                    labNum5.Image = Properties.Resources.数白_5;
                    break;
                case 6:
                    btnNum6.NormalImage = Properties.Resources.KeyNormal;
                    btnUp.NormalImage = _Noraml;
                    labNum6.Image = Properties.Resources.数白_6;
                    break;
                case 7:
                    btnNum7.NormalImage = Properties.Resources.KeyNormal;
                    btnDown.NormalImage = _Noraml;
                    labNum7.Image = Properties.Resources.数白_7;
                    break;
                case 8:
                    btnNum8.NormalImage = Properties.Resources.KeyNormal;
                    btnDPIA.NormalImage = _Noraml;
                    labNum8.Image = Properties.Resources.数白_8;
                    break;
                case 9:
                    btnNum9.NormalImage = Properties.Resources.KeyNormal;
                    btnDPIJ.NormalImage = _Noraml;
                    labNum9.Image = Properties.Resources.数白_9;
                    break;
            }
        }


        private void picDoubleclick_DoubleClick(object sender, EventArgs e)
        {
        }


        private void lv2up_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tag 0 steps DPI level 3 up and Tag 1 steps it down, keeping lv3value within 1–10; at 10
        /// an up press does nothing. The field is changed first and copied to DPIX3, then labX3
        /// shows DPIToControl of the bar value, so field, bar and label stay in step.
        /// imageButton8_MouseDown holds the same logic.
        /// </summary>
        private void lv3up_Click(object sender, EventArgs e)
        {
            ImageButton btn = sender as ImageButton;
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 0:
                    if (lv3value < 10)
                    {
                        lv3value++;
                        DPIX3.Value = lv3value;
                        labX3.Text = DPIToControl(DPIX3.Value);

                    }
                    break;
                case 1:
                    if (lv3value > 1)
                    {
                        lv3value--;
                        DPIX3.Value = lv3value;
                        labX3.Text = DPIToControl(DPIX3.Value);
                    }

                    break;
            }
        }
        private void lv5up_Click(object sender, EventArgs e)
        {
        }

        private void rpup_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Restores the default function of every button in PanList whose trimmed text equals Key.
        /// It points the shared _Cmd at that button's entry and updates it, the button text and
        /// DeviceInfo.KeyFunction, then rewrites
        /// the key list in the profile file. The switch is on the diagram Tag, which is also the
        /// KeyFunction index: 0 middle, 1 forward, 2 back, 3 DPIA, 4 DPIJ, 5 left, 6 right, 7 up, 8
        /// down.
        /// </summary>
        public void MacroUpdate(string Key)
        {
            // Every ImageButton in PanList is checked, and the loop does not stop at a match, so
            // two buttons showing the same text are both reset.
            foreach (Control item in PanList.Controls)
            {
                if (item is ImageButton)
                {
                    ImageButton btn = item as ImageButton;
                    // Both sides are trimmed before comparing, so surrounding spaces in the button
                    // text or in Key do not stop a match.
                    if (btn.Text.Trim() == Key.Trim())
                    {
                        int t = Convert.ToInt16(btn.Tag);
                        // The diagram Tag picks both the MouseCmdList entry that _Cmd is set to
                        // and, below, the KeyFunction slot that is written.
                        _Cmd = MouseCmdList[t];
                       
                            switch (t)
                            {
                                case 0:
                                    // Byte3 is the mouse index plus 17, so MouseIndex 5 gives 22.
                                    // MouseIndex is the matched button's, as _Cmd was set to its
                                    // entry above. Exactly one of Byte4, Byte5 and Byte6 carries a
                                    // single set bit naming the default function, and that bit
                                    // differs per case.
                                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                                    _Cmd.Byte4 = 0;
                                    _Cmd.Byte5 = 1;
                                    _Cmd.Byte6 = 0;
                                    btnMid.Text = btnMid.DefaultName;
                                    _Cmd.FunctionName = btnMid.DefaultName;
                                    _Cmd.FunctionKey = "27";
                                    DeviceInfo.KeyFunction[t] = 27;

                                    break;
                                case 1:
                                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                                    _Cmd.Byte4 = 0;
                                    _Cmd.Byte5 = 4;
                                    _Cmd.Byte6 = 0;
                                    btnForward.Text = btnForward.DefaultName;
                                    _Cmd.FunctionName = btnForward.DefaultName;
                                    _Cmd.FunctionKey = "2";
                                    DeviceInfo.KeyFunction[t] = 2;
                                    break;
                                case 2:

                                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                                    _Cmd.Byte4 = 0;
                                    _Cmd.Byte5 = 2;
                                    _Cmd.Byte6 = 0;
                                    btnBack.Text = btnBack.DefaultName;
                                    _Cmd.FunctionName = btnBack.DefaultName;
                                    _Cmd.FunctionKey = "3";
                                    DeviceInfo.KeyFunction[t] = 3;
                                    break;
                                case 3:
                                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                                    _Cmd.Byte4 = 0;
                                    _Cmd.Byte5 = 0;
                                    _Cmd.Byte6 =128 ;
                                    btnDPIA.Text = btnDPIA.DefaultName;
                                    _Cmd.FunctionName = btnDPIA.DefaultName;
                                    _Cmd.FunctionKey = "33";
                                    DeviceInfo.KeyFunction[t] = 33;

                                    break;
                                case 4:

                                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                                    _Cmd.Byte4 = 0;
                                    _Cmd.Byte5 = 0;
                                    _Cmd.Byte6 = 64;
                                    btnDPIJ.Text = btnDPIJ.DefaultName;
                                    _Cmd.FunctionName = btnDPIJ.DefaultName;
                                    _Cmd.FunctionKey = "34";
                                    DeviceInfo.KeyFunction[t] = 34;

                                    break;
                                case 5:
                                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                                    _Cmd.Byte4 = 32;
                                    _Cmd.Byte5 = 0;
                                    _Cmd.Byte6 = 0;
                                    btnLeft.Text = btnLeft.DefaultName;
                                    _Cmd.FunctionName = btnLeft.DefaultName;
                                    _Cmd.FunctionKey = "25";
                                    DeviceInfo.KeyFunction[t] = 25;

                                    break;
                                case 6:
                                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                                    _Cmd.Byte4 = 64;
                                    _Cmd.Byte5 = 0;
                                    _Cmd.Byte6 = 0;
                                    _Cmd.FunctionName = btnReght.DefaultName;
                                    _Cmd.FunctionKey = "26";
                                    btnReght.Text = btnReght.DefaultName;
                                    DeviceInfo.KeyFunction[t] = 26;

                                    break;
                                case 7:

                                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                                    _Cmd.Byte4 = 0;
                                    _Cmd.Byte5 = 8;
                                    _Cmd.Byte6 = 0;
                                    btnUp.Text = btnUp.DefaultName;
                                    _Cmd.FunctionName = btnUp.DefaultName;
                                    _Cmd.FunctionKey = "28";
                                    DeviceInfo.KeyFunction[t] = 28;

                                    break;
                                case 8:

                                    _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                                    _Cmd.Byte4 = 0;
                                    _Cmd.Byte5 = 16;
                                    _Cmd.Byte6 = 0;
                                    _Cmd.FunctionName = btnDown.DefaultName;
                                    _Cmd.FunctionKey = "29";
                                    btnDown.Text = btnDown.DefaultName;
                                    DeviceInfo.KeyFunction[t] = 29;

                                    break;
                            }
                            // KeyFunction[t] is written again from FunctionKey parsed as a number;
                            // for Tags 0–8 this equals the value the case just stored, e.g. "33"
                            // gives 33.
                            DeviceInfo.KeyFunction[t] = Convert.ToInt16(_Cmd.FunctionKey);
                        }
                    // This line sits outside the text match, so it runs for each ImageButton in
                    // PanList and removes Key from DeviceInfo.MacroName whether or not any button
                    // matched.
                    DeviceInfo.MacroName.Remove(Key);
                        
                   
                }
            }
            //保存更改后的数据到配置文件中
            string OldData = string.Empty;
            // Each KeyFunction value is followed by a space. For example, {27, 2, 3} builds "27 2
            // 3 ", which Trim turns into "27 2 3" before EditKeys writes it to m_sCurConfigFile.
            for (int i = 0; i < DeviceInfo.KeyFunction.Length; i++)
            {
                OldData += (DeviceInfo.KeyFunction[i] + " ");
            }
            MyXML.EditKeys(m_sCurConfigFile, OldData.Trim());
        }
         
        /// <summary>
        /// IsOk is set on every press, but sending starts only when the HID object reports
        /// isSuccessOK and its thread has not ended. isSuccessOK is cleared before PackCommondData,
        /// so later presses skip the block until it is set true again.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            IsOk = true;
            if (DeviceInfo._HID.isSuccessOK == true && !DeviceInfo._HID.endthread)
            {

                //tag为1则发送的是 调整鼠标参数的数据
                SendTag = 1;
                // TempTag on the HID object is set to the same value 1 as SendTag for this
                // parameter send.
                DeviceInfo._HID.TempTag = 1;
                DeviceInfo._HID.isSuccessOK = false;
                // CurDPILevel takes the level picked in DPIX1_MouseDown, and SendIndex restarts at
                // 0 before the data is packed.
                DeviceInfo._HID.CurDPILevel = (byte)seletDPILV;
                SendIndex = 0;
                PackCommondData();
            }
        }
        /// <summary>
        /// Builds a new progress dialog on each call and blocks the caller until it closes, since
        /// ShowDialog is modal; StartTime(200) is called before it is shown.
        /// </summary>
        public void processbar()
        {
            progressForm = new ProgreessBarFormEx();
            progressForm.StartTime(200);
            progressForm.ShowDialog();
        }
        /// <summary>
        /// Raises WheelValue by one while it is below 100 and copies it to trackBarWheel. The text
        /// box is refreshed only when the bar value is above 1, so stepping from 0 to 1 leaves the
        /// previous text. Any exception in the block is caught and dropped.
        /// </summary>
        private void btnScrollUp_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (WheelValue < 100)
                {
                    WheelValue = WheelValue + 1;
                    trackBarWheel.Value = WheelValue;
                    if (trackBarWheel.Value > 1) { this.textBox.Text = trackBarWheel.Value.ToString(); }
                }
            }
            catch (Exception)
            {
             
            }
        }

        private void btnScrollDown_MouseUp(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Opens ConfigAdd as a modal dialog, passing this control to its constructor.
        /// </summary>
        private void btnConfig_MouseUp(object sender, MouseEventArgs e)
        {
            ConfigAdd form = new ConfigAdd(this);
            form.ShowDialog();
        }

        /// <summary>
        /// Opens LightColor as a modal dialog, passing this control to its constructor.
        /// </summary>
        private void btnLed_MouseUp(object sender, MouseEventArgs e)
        {

            LightColor form = new LightColor(this);
            form.ShowDialog();
        }

        /// <summary>
        /// Before a key's function menu opens, some other ImageButton in PanList must show the text
        /// CurrentLanList[37]. The pressed button itself is skipped, so it cannot count for itself.
        /// The loop stops at the first such button, so i ends as 0 or 1.
        /// </summary>
        private void btnLeft_MouseUp(object sender, MouseEventArgs e)
        {
            #region--设置鼠标按键

            int i = 0;
            ImageButton btn = (ImageButton)sender;
            foreach (Control item in PanList.Controls)
            {
                if (item is ImageButton)
                {
                    ImageButton btn1 = item as ImageButton;
                    if (btn1 != btn)
                    {
                        if (btn1.Text.Trim() == CurrentLanList[37].Trim())
                        {
                            i++;
                            break;
                        }

                    }
                }
            }
            if (i < 1)
            {
                // Only one Title window is kept. It is created when none exists yet or the last
                // one was disposed; otherwise the open one is brought to the front, so repeated
                // presses do not stack windows.
                if (title == null)
                {
                    title = new Title(CurrentLanList[146]);
                    title.Show();
                }
                else
                {
                    if (title.IsDisposed)
                    {
                        title = new Title(CurrentLanList[146]);
                        title.Show();
                    }
                    else
                    {
                        title.Activate();
                    }
                }
            }
            else
            {
                
                // The entry is picked by btn.value, while MacroUpdate indexes MouseCmdList by Tag.
                // The pressed button's Tag, default name and control are stored on _Cmd before the
                // csIE menu is shown.
                _Cmd = MouseCmdList[btn.value];
                _Cmd.MouseIndex = Convert.ToByte(btn.Tag);
                _Cmd.KeyName = btn.DefaultName;
                _Cmd.btn = btn;
                // The menu anchors to the button at (MenuOffsetX, 26) in its client coordinates and
                // drops below and to the left.
                csIE.Show(btn, new Point(MenuOffsetX, 26), ToolStripDropDownDirection.BelowLeft);
            }
            #endregion
        }

        /// <summary>
        /// The level is read from the track bar's name after its first four characters, so "DPIX3"
        /// gives 3. All level labels and labRPtxt turn white, then only the label for a level from
        /// 1 to 4 turns red; level 5 leaves all of them white. seletDPILV later feeds CurDPILevel
        /// in btnOk_Click.
        /// </summary>
        private void DPIX1_MouseDown(object sender, MouseEventArgs e)
        {
            int lv = Convert.ToInt32(((TrackBar)sender).Name.Substring(4));
            seletDPILV = (byte)lv;
            lv1.ForeColor = System.Drawing.Color.White;
            lv2.ForeColor = System.Drawing.Color.White;
            lv3.ForeColor = System.Drawing.Color.White;
            lv4.ForeColor = System.Drawing.Color.White;
            labRPtxt.ForeColor = System.Drawing.Color.White;
            switch (lv)
            {
                case 1:
                    lv1.ForeColor = System.Drawing.Color.Red;
                    break;
                case 2:
                    lv2.ForeColor = System.Drawing.Color.Red;
                    break;
                case 3:
                    lv3.ForeColor = System.Drawing.Color.Red;
                    break;
                case 4:
                    lv4.ForeColor = System.Drawing.Color.Red;
                    break;
            }
        }

        /// <summary>
        /// Same stepping as lv3up_Click, for DPI level 4: Tag 0 up, Tag 1 down, lv4value kept
        /// within 1–10 and mirrored to DPIX4 and labX4. imageButton5_MouseDown repeats this logic.
        /// </summary>
        private void imageButton5_Click(object sender, EventArgs e)
        {
            ImageButton btn = sender as ImageButton;
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 0:
                    if (lv4value < 10)
                    {
                        lv4value++;
                        DPIX4.Value = lv4value;
                        labX4.Text = DPIToControl(DPIX4.Value);
                        
                    }
                    break;
                case 1:
                    if (lv4value > 1)
                    {
                        lv4value--;
                        DPIX4.Value = lv4value;
                        labX4.Text = DPIToControl(DPIX4.Value);
                  
                    }
                  
                    break;
            }
        }

        /// <summary>
        /// A press on the panel background closes the hot form if one has been created.
        /// </summary>
        private void PanList_MouseDown(object sender, MouseEventArgs e)
        {
            if (hot != null) hot.CloseForm();
        }
        private void picDoubleclick_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void picDoubleclick_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// doubleValue toggles between 1 and 2 on each double click and swaps picDoubleclick's
        /// image; any other value leaves the image unchanged. The background image is then set to
        /// the current image in every case.
        /// </summary>
        private void picDoubleclick_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            switch (doubleValue)
            {
                case 1:
                    picDoubleclick.Image = Properties.Resources._1122;
                    doubleValue++;
                    break;
                case 2:
                    picDoubleclick.Image = Properties.Resources._3;
                    doubleValue = 1;
                    break;
            }
            picDoubleclick.BackgroundImage = picDoubleclick.Image;
        }
 

        /// <summary>
        /// labRp shows RPSetting applied to trackBarEx_New1's value.
        /// </summary>
        private void trackBarEx_New1_Scroll(object sender, EventArgs e)
        {
            labRp.Text = RPSetting(trackBarEx_New1.Value);
        }

        /// <summary>
        /// Forwards to trackBarEx_New1_Scroll, which reads trackBarEx_New1 rather than the sender,
        /// so scrolling either bar updates labRp from trackBarEx_New1's value.
        /// </summary>
        private void trbarPP_Scroll_1(object sender, EventArgs e)
        {
            trackBarEx_New1_Scroll(sender, e);
        }

        /// <summary>
        /// Tag 0 raises rp and Tag 1 lowers it, within 1–4; at 4 a further raise is ignored. The
        /// new value goes to trackBarEx_New1, and labRp shows RPSetting of it.
        /// </summary>
        private void imageButton14_MouseDown(object sender, MouseEventArgs e)
        {
            ImageButton btn = sender as ImageButton;
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 0:
                    if (rp < 4)
                    {
                        rp++;
                        trackBarEx_New1.Value = rp;
                        labRp.Text = RPSetting(trackBarEx_New1.Value);
                    }
                    break;
                case 1:
                    if (rp > 1)
                    {
                        rp--;
                        trackBarEx_New1.Value = rp;
                        labRp.Text = RPSetting(trackBarEx_New1.Value);
                    }
                    break;
            }
        }

        /// <summary>
        /// DPI level 1 stepping: Tag 0 up, Tag 1 down, with lv1Value kept within 1–10 and shown on
        /// DPIX1 and, through DPIToControl, on labX1.
        /// </summary>
        private void lv1up_MouseDown(object sender, MouseEventArgs e)
        {
            ImageButton btn = sender as ImageButton;
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 0:
                    if (lv1Value < 10)
                    {
                        lv1Value++;
                        DPIX1.Value = lv1Value;
                        labX1.Text = DPIToControl(DPIX1.Value);
                    }
                    break;
                case 1:
                    if (lv1Value > 1)
                    {
                        lv1Value--;
                        DPIX1.Value = lv1Value;
                        labX1.Text = DPIToControl(DPIX1.Value);

                    }
                    break;
            }
        }

        /// <summary>
        /// DPI level 2 stepping: Tag 0 up, Tag 1 down, with lv2Value kept within 1–10 and mirrored
        /// to DPIX2 and labX2.
        /// </summary>
        private void lv2up_MouseDown(object sender, MouseEventArgs e)
        {
            ImageButton btn = sender as ImageButton;
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 0:
                    if (lv2Value < 10)
                    {
                        lv2Value++;
                        DPIX2.Value = lv2Value;
                        labX2.Text = DPIToControl(DPIX2.Value);

                        
                    }
                    break;
                case 1:
                    if (lv2Value > 1)
                    {
                        lv2Value--;
                        DPIX2.Value = lv2Value;
                        labX2.Text = DPIToControl(DPIX2.Value);

                      
                    }
                  
                    break;
            }
        }

        /// <summary>
        /// DPI level 3 stepping on mouse down, the same logic as lv3up_Click: lv3value kept within
        /// 1–10 and mirrored to DPIX3 and labX3.
        /// </summary>
        private void imageButton8_MouseDown(object sender, MouseEventArgs e)
        {
            ImageButton btn = sender as ImageButton;
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 0:
                    if (lv3value < 10)
                    {
                        lv3value++;
                        DPIX3.Value = lv3value;
                        labX3.Text = DPIToControl(DPIX3.Value);

                        

                    }
                    break;
                case 1:
                    if (lv3value > 1)
                    {
                        lv3value--;
                        DPIX3.Value = lv3value;
                        labX3.Text = DPIToControl(DPIX3.Value);

                        
                    }

                    break;
            }
        }

        /// <summary>
        /// DPI level 4 stepping on mouse down, the same logic as imageButton5_Click: lv4value kept
        /// within 1–10 and mirrored to DPIX4 and labX4.
        /// </summary>
        private void imageButton5_MouseDown(object sender, MouseEventArgs e)
        {
            ImageButton btn = sender as ImageButton;
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 0:
                    if (lv4value < 10)
                    {
                        lv4value++;
                        DPIX4.Value = lv4value;
                        labX4.Text = DPIToControl(DPIX4.Value);

                        

                    }
                    break;
                case 1:
                    if (lv4value > 1)
                    {
                        lv4value--;
                        DPIX4.Value = lv4value;
                        labX4.Text = DPIToControl(DPIX4.Value);
                    }

                    break;
            }
        }

        /// <summary>
        /// DPI level 5 stepping: Tag 0 up, Tag 1 down, with lv5Value kept within 1–10 and mirrored
        /// to DPIX5 and labX5.
        /// </summary>
        private void imageButton9_MouseDown(object sender, MouseEventArgs e)
        {
            ImageButton btn = sender as ImageButton;
            int t = Convert.ToInt16(btn.Tag);
            switch (t)
            {
                case 0:
                    if (lv5Value < 10)
                    {
                        lv5Value++;
                        DPIX5.Value = lv5Value;
                        labX5.Text = DPIToControl(DPIX5.Value);
                    }
                    break;
                case 1:
                    if (lv5Value > 1)
                    {
                        lv5Value--;
                        DPIX5.Value = lv5Value;
                        labX5.Text = DPIToControl(DPIX5.Value);
                    }

                    break;
            }
        }

        /// <summary>
        /// Lowers WheelValue by one while it is at least 1, so its lowest value is 0, against the
        /// upper limit of 100 in btnScrollUp_MouseDown. The text box is refreshed only for values
        /// of 1 or more, so reaching 0 leaves it unchanged. Exceptions are caught and dropped.
        /// </summary>
        private void btnScrollDown_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (WheelValue >= 1)
                {
                    WheelValue--;
                    trackBarWheel.Value = WheelValue;
                    if (trackBarWheel.Value >= 1)
                    {
                        textBox.Text = trackBarWheel.Value.ToString();
                    }
                }
            }
            catch (Exception)
            {
              
            }

        }

        /// <summary>
        /// Opens UpDateFrom as a modal dialog, blocking until it closes.
        /// </summary>
        private void myVer_MouseUp(object sender, MouseEventArgs e)
        {

            UpDateFrom t = new UpDateFrom();
            t.ShowDialog();
        }
    }
}
