/*
 * Handles the settings panel of the MainForm control: one handler resets wheel, DPI, report-rate
 * and button-mapping values to fixed defaults, and the rest handle the tray-style menu items, the
 * DPI sliders and a drop-down button. Slider positions are small indices that DPIToControl and
 * RPSetting turn into the label text, and HIDDPIToControl does the same for levels read from the
 * device. RPSetting is not a pure lookup: each call also writes the matching rate into
 * DeviceInfo._HID.CurRPRate. Any handler that refreshes labRp therefore also re-asserts the report
 * rate held for the device.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Common;
using System.Diagnostics;

namespace MG400
{
    public partial class MainForm :UserControl
    {
        #region 测试开发
        /// <summary>
        /// Restores all defaults in one pass: wheel value, the five DPI levels with their labels,
        /// the report rate, the level highlight, and the nine button mappings in MouseCmdList.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Gives nine "0,1" entries, one for each of the nine buttons that the loop below
            // remaps.
            ReadMacroType = "0,1 0,1 0,1 0,1 0,1 0,1 0,1 0,1 0,1".Split(' ');
            //鼠标滚轮值恢复默认
            WheelValue = 3;
            // The slider and the text box are both set from WheelValue, so the two show the same
            // default of 3.
            trackBarWheel.Value = this.WheelValue;
            textBox.Text = WheelValue.ToString();
            //鼠标DPI值恢复默认 

            DeviceInfo._HID.isSuccessOK = true;
            // Slider indices, not DPI values; through DPIToControl, 3, 5, 6 and 8 show as 750,
            // 1250, 1500 and 2000.
            DPIX1.Value = 3;
            DPIX2.Value = 5;
            DPIX3.Value = 6;
            DPIX4.Value = 8;
            DPIX5.Value = 3;
            labX1.Text = DPIToControl(DPIX1.Value);
            labX2.Text = DPIToControl(DPIX2.Value);
            labX3.Text = DPIToControl(DPIX3.Value);
            labX4.Text = DPIToControl(DPIX4.Value);
            labX5.Text = DPIToControl(DPIX5.Value);
            DPILV = 1;
            // This first report-rate setting is overwritten below: RPSetting(3) sets CurRPRate to
            // RPRATE._500, and later lines move the slider to 4.
            trackBarEx_New1.Value = 3;//回报率上下值
            labRp.Text = RPSetting(trackBarEx_New1.Value); //回报率
            // The highlighted level comes from the device's current level, not from the DPILV
            // value set just above.
            seletDPILV = DeviceInfo._HID.CurDPILevel;
            lv1Value = 3;
            lv2Value = 5;
            lv3value = 6;
            lv4value = 8;
            lv5Value = 3;
            rp = 4;
            trackBarEx_New1.Value = rp;
            // Overwritten at once, because RPSetting(4) on the next line writes (byte)RPRATE._1000
            // into CurRPRate, and its label shows "1000".
            DeviceInfo._HID.CurRPRate = (byte)rp;
            labRp.Text = RPSetting(trackBarEx_New1.Value);
            // Every label is made white first so that at most one ends up red; lv5 is not reset or
            // highlighted here.
            lv1.ForeColor = Color.White;
            lv2.ForeColor = Color.White;
            lv3.ForeColor = Color.White;
            lv4.ForeColor = Color.White;
            labRPtxt.ForeColor = Color.White;
            // Only levels 1 to 4 get a red label; any other value of seletDPILV leaves them all
            // white.
            switch (seletDPILV)
            {
                case 1: lv1.ForeColor = Color.Red;
                    break;
                case 2: lv2.ForeColor = Color.Red;
                    break;
                case 3: lv3.ForeColor = Color.Red;
                    break;
                case 4: lv4.ForeColor = Color.Red;
                    break;
            }

            bool isKeySender = false;
            // This instance is replaced in each case by the entry taken from MouseCmdList, so each
            // button's fields are written to that entry.
            NewMouseEntity mouseEntity = new NewMouseEntity();
            // Index i selects both the button and its MouseCmdList entry, so the list must hold at
            // least nine entries.
            for (int i = 0; i < 9; i++)
            {
                switch (i)
                {
                    case 0:
                        #region 中键            
                        // FunctionKey below holds this same code as decimal text, so 0x1B is
                        // stored as "27".
                        DeviceInfo.KeyFunction[i] = 0x1B;//27
                        mouseEntity = MouseCmdList[i];
                        mouseEntity.DPISetting = false;
                        mouseEntity.isKeySend = isKeySender;
                        mouseEntity.ID = (byte)Report.HID;
                        mouseEntity.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        // Byte3 is 17 plus the index, so the nine buttons get 17 to 25; 17 here.
                        mouseEntity.Byte3 = (byte)(17 + i);
                        mouseEntity.Byte4 = 0;
                        mouseEntity.Byte5 = 0x01;
                        mouseEntity.Byte6 = 0;
                        btnMid.Text = CurrentLanList[(int)Language.Key.中键];
                        mouseEntity.FunctionKey = 0x1B.ToString();
                        mouseEntity.FunctionName = btnMid.DefaultName;
                        btnMid.Invalidate();
                        #endregion
                        break;
                    case 1:
                        #region Back          
                        DeviceInfo.KeyFunction[i] = 0x02;
                        mouseEntity = MouseCmdList[i];
                        mouseEntity.DPISetting = false;
                        mouseEntity.isKeySend = isKeySender;
                        mouseEntity.ID = (byte)Report.HID;
                        mouseEntity.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        mouseEntity.Byte3 = (byte)(17 + i);
                        mouseEntity.Byte4 = 0;
                        mouseEntity.Byte5 = 0x04;
                        mouseEntity.Byte6 = 0;

                        // Captions come from CurrentLanList, indexed by the Language.Key value, so
                        // the text follows the loaded language.
                        btnBack.Text = CurrentLanList[(int)Language.Key.后退];
                        mouseEntity.FunctionKey = 0x02.ToString();
                        mouseEntity.FunctionName = btnBack.DefaultName;
                        btnBack.Invalidate();
                        #endregion
                        break;
                    case 2:
                        #region 前进         
                        DeviceInfo.KeyFunction[i] = 0x03;
                        mouseEntity = MouseCmdList[i];
                        mouseEntity.DPISetting = false;
                        mouseEntity.isKeySend = isKeySender;
                        mouseEntity.ID = (byte)Report.HID;
                        mouseEntity.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        mouseEntity.Byte3 = (byte)(17 + i);
                        mouseEntity.Byte4 = 0;
                        mouseEntity.Byte5 = 0x02;
                        mouseEntity.Byte6 = 0;

                        btnForward.Text = CurrentLanList[(int)Language.Key.前进];
                        mouseEntity.FunctionKey = 0x03.ToString();
                        mouseEntity.FunctionName = btnForward.DefaultName;
                        btnForward.Invalidate();
                        #endregion

                        break;
                    case 3:
                        #region DPIA        
                        // 0x21 becomes "33" in FunctionKey, and Byte6 0x80 is the only nonzero
                        // payload byte for this button.
                        DeviceInfo.KeyFunction[i] = 0x21;
                        mouseEntity = MouseCmdList[i];
                        mouseEntity.DPISetting = false;
                        mouseEntity.isKeySend = isKeySender;
                        mouseEntity.ID = (byte)Report.HID;
                        mouseEntity.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        mouseEntity.Byte3 = (byte)(17 + i);
                        mouseEntity.Byte4 = 0;
                        mouseEntity.Byte5 = 0x00;
                        mouseEntity.Byte6 = 0x80;
                        btnDPIA.Text = CurrentLanList[(int)Language.Key.DPI_A];
                        mouseEntity.FunctionKey = 0x21.ToString();
                        mouseEntity.FunctionName = btnDPIA.DefaultName;

                        btnDPIA.Invalidate();

                        #endregion
                        break;
                    case 4:
                        #region DPIJ 
                        DeviceInfo.KeyFunction[i] = 0x22;
                        mouseEntity = MouseCmdList[i];
                        mouseEntity.DPISetting = false;
                        mouseEntity.isKeySend = isKeySender;
                        mouseEntity.ID = (byte)Report.HID;
                        mouseEntity.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        mouseEntity.Byte3 = (byte)(17 + i);
                        mouseEntity.Byte4 = 0;
                        mouseEntity.Byte5 = 0x00;
                        // Differs from the previous button only in the key code and in Byte6, 0x40
                        // instead of 0x80.
                        mouseEntity.Byte6 = 0x40;
                        btnDPIJ.Text = CurrentLanList[(int)Language.Key.DPI_J];
                        mouseEntity.FunctionKey = 0x22.ToString();
                        mouseEntity.FunctionName = btnDPIJ.DefaultName;
                        btnDPIJ.Invalidate();
                        #endregion
                        break;
                    case 5:
                        #region 左键keyval          
                        DeviceInfo.KeyFunction[i] = 0x19;
                        mouseEntity = MouseCmdList[i];
                        mouseEntity.DPISetting = false;
                        mouseEntity.isKeySend = isKeySender;
                        mouseEntity.ID = (byte)Report.HID;
                        mouseEntity.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        mouseEntity.Byte3 = (byte)(17 + i);
                        // From here the distinct payload byte moves to Byte4: 0x20 here, 0x40 for
                        // the next button.
                        mouseEntity.Byte4 = 0x20;
                        mouseEntity.Byte5 = 0x00;
                        mouseEntity.Byte6 = 0x00;
                        btnLeft.Text = CurrentLanList[(int)Language.Key.左方向键];
                        mouseEntity.FunctionKey = 0x19.ToString();
                        mouseEntity.FunctionName = btnLeft.DefaultName;
                        btnLeft.Invalidate();
                        #endregion
                        break;
                    case 6:
                        #region 右键keyval          
                        DeviceInfo.KeyFunction[i] = 0x1A;
                        mouseEntity = MouseCmdList[i];
                        mouseEntity.DPISetting = false;
                        mouseEntity.isKeySend = isKeySender;
                        mouseEntity.ID = (byte)Report.HID;
                        mouseEntity.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        mouseEntity.Byte3 = (byte)(17 + i);
                        mouseEntity.Byte4 = 0x40;
                        mouseEntity.Byte5 = 0x00;
                        mouseEntity.Byte6 = 0x00;
                        btnReght.Text = CurrentLanList[(int)Language.Key.右方向键];
                        mouseEntity.FunctionKey = 0x1A.ToString();
                        mouseEntity.FunctionName = btnReght.DefaultName;
                        btnReght.Invalidate();
                        #endregion
                        break;
                    case 7:
                        #region key 上          
                        DeviceInfo.KeyFunction[i] = 0x1C;
                        mouseEntity = MouseCmdList[i];
                        mouseEntity.DPISetting = false;
                        mouseEntity.isKeySend = isKeySender;
                        mouseEntity.ID = (byte)Report.HID;
                        mouseEntity.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        mouseEntity.Byte3 = (byte)(17 + i);
                        mouseEntity.Byte4 = 0x00;
                        // The last two buttons put their value in Byte5 instead: 0x08 here, 0x10
                        // for the next.
                        mouseEntity.Byte5 = 0x08;
                        mouseEntity.Byte6 = 0x00;
                        btnUp.Text = CurrentLanList[(int)Language.Key.上方向键];
                        mouseEntity.FunctionKey = 0x1C.ToString();
                        mouseEntity.FunctionName = btnUp.DefaultName;
                        btnUp.Invalidate();
                        #endregion
                        break;
                    case 8:
                        #region key 下         
                        DeviceInfo.KeyFunction[i] = 0x1D;
                        mouseEntity = MouseCmdList[i];
                        mouseEntity.DPISetting = false;
                        mouseEntity.isKeySend = isKeySender;
                        mouseEntity.ID = (byte)Report.HID;
                        mouseEntity.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        mouseEntity.Byte3 = (byte)(17 + i);
                        mouseEntity.Byte4 = 0x00;
                        mouseEntity.Byte5 = 0x10;
                        mouseEntity.Byte6 = 0x00;
                        btnDown.Text = CurrentLanList[(int)Language.Key.下方向键];
                        mouseEntity.FunctionKey = 0x1D.ToString();
                        mouseEntity.FunctionName = btnDown.DefaultName;
                        btnDown.Invalidate();
                        #endregion
                        break;
                    default:
                        break;
                }
                // Set after all the case's fields are filled, so the entry is flagged with its
                // finished values; the default branch never runs because i stays within 0 to 8.
                mouseEntity.Send = true;
            }
        }
        #endregion

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
        }

        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the whole application's message loop, not only this control.
            Application.Exit();
        }

        private void 最大化ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Gets the hosting Form from the stored window handle; the handle must belong to a
            // Form, or "as" yields null and the next line throws.
            Form form = Control.FromHandle(this._handle) as Form;

            form.WindowState = FormWindowState.Normal;
            form.ShowInTaskbar = true;

            // Passes the form's handle on to the HID layer.
            DeviceInfo._HID.frmMainHandle = form.Handle;
            this.Show();
        }

        private void 最小化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hides only this user control; the form that hosts it stays as it is.
            this.Hide();
        }

        private void DPIX1_Scroll(object sender, EventArgs e)
        {
            // Only this level skips a zero index, keeping the previous lv1Value and label in that
            // case.
            if (DPIX1.Value > 0)
            {
                lv1Value = DPIX1.Value;
                labX1.Text = DPIToControl(DPIX1.Value);
            }
            Debug.WriteLine(lv1Value.ToString());
            // Refreshing the report-rate label also writes the slider's rate into CurRPRate
            // through RPSetting.
            labRp.Text = RPSetting(trackBarEx_New1.Value);
        }

        private void DPIX2_Scroll(object sender, EventArgs e)
        {
            lv2Value = DPIX2.Value;
            labX2.Text = DPIToControl(DPIX2.Value);
            labRp.Text = RPSetting(trackBarEx_New1.Value);
        }

        private void DPIX3_Scroll(object sender, EventArgs e)
        {
            lv3value = DPIX3.Value;
            labX3.Text = DPIToControl(DPIX3.Value);
            labRp.Text = RPSetting(trackBarEx_New1.Value);
        }

        private void DPIX4_Scroll(object sender, EventArgs e)
        {
            lv4value = DPIX4.Value;
            // Unlike the other level handlers, this one does not refresh labRp.
            labX4.Text = DPIToControl(DPIX4.Value);
        }

        private void DPIX5_Scroll(object sender, EventArgs e)
        {
            lv5Value = DPIX5.Value;
            labX5.Text = DPIToControl(DPIX5.Value);
            labRp.Text = RPSetting(trackBarEx_New1.Value);
        }

        /// <summary>
        /// Maps a slider index to DPI text: 1 to 8 step by 250 (index 4 gives "1000"), 9 gives
        /// "3000" and 10 gives "4000"; any other index gives "0".
        /// </summary>
        public string DPIToControl(int Value)
        {
            int apptingvalue = 0;
            switch (Value)
            {
                case 1: apptingvalue = 250; break;
                case 2: apptingvalue = 500; break;
                case 3: apptingvalue = 750; break;
                case 4: apptingvalue = 1000; break;
                case 5: apptingvalue = 1250; break;
                case 6: apptingvalue = 1500; break;
                case 7: apptingvalue = 1750; break;
                case 8: apptingvalue = 2000; break;
                case 9: apptingvalue = 3000; break;
                case 10: apptingvalue = 4000; break;
                default: break;
            }
            return apptingvalue.ToString();
        }

        public string HIDDPIToControl(int Value, int lv)
        {
            int apptingvalue = 0;
            // A device level of 0 is treated as index 10, so it shows as 4000 and moves the slider
            // to 10.
            if (Value == 0) Value = 10;
            // Moves the slider of the given level, 1 to 5; other levels leave all sliders alone
            // but still return the text.
            switch (lv)
            {
                case 1: this.DPIX1.Value = Value; break;
                case 2: this.DPIX2.Value = Value; break;
                case 3: this.DPIX3.Value = Value; break;
                case 4: this.DPIX4.Value = Value; break;
                case 5: this.DPIX5.Value = Value; break;
                default: break;
            }

            // Same table as DPIToControl, applied to the adjusted index.
            switch (Value)
            {
                case 1: apptingvalue = 250; break;
                case 2: apptingvalue = 500; break;
                case 3: apptingvalue = 750; break;
                case 4: apptingvalue = 1000; break;
                case 5: apptingvalue = 1250; break;
                case 6: apptingvalue = 1500; break;
                case 7: apptingvalue = 1750; break;
                case 8: apptingvalue = 2000; break;
                case 9: apptingvalue = 3000; break;
                case 10: apptingvalue = 4000; break;
                default: break;
            }
            return apptingvalue.ToString();
        }

        /// <summary>
        /// Reverse lookup from DPI text to index; text outside the table gives 0.
        /// </summary>
        public int DPIStringToValue(string txt)
        {
            int apptingvalue = 0;
            switch (txt)
            {
                case "250": apptingvalue = 1; break;
                case "500": apptingvalue = 2; break;
                case "750": apptingvalue = 3; break;
                case "1000": apptingvalue = 4; break;
                case "1250": apptingvalue = 5; break;
                case "1500": apptingvalue = 6; break;
                case "1750": apptingvalue = 7; break;
                case "2000": apptingvalue = 8; break;
                case "3000": apptingvalue = 9; break;
                // Returns 14, not the 10 that DPIToControl maps to "4000", so the round trip holds
                // only from 250 up to 3000.
                case "4000": apptingvalue = 14; break;
                default: break;
            }
            return apptingvalue;
        }

        private void trbarPP_Scroll(object sender, EventArgs e)
        {
            // Reads trackBarEx_New1, not the slider that raised the event.
            labRp.Text = RPSetting(trackBarEx_New1.Value);
        }

        /// <summary>
        /// Maps index 1 to 4 to "125", "250", "500" or "1000" and stores the matching RPRATE value
        /// in CurRPRate; other indices return an empty string and leave CurRPRate unchanged.
        /// </summary>
        public string RPSetting(int Value)
        {
            string apptingvalue = string.Empty;
            switch (Value)
            {
                case 1:
                    DeviceInfo._HID.CurRPRate = (byte)RPRATE._125;
                    apptingvalue = "125";
                    break;
                case 2:
                    DeviceInfo._HID.CurRPRate = (byte)RPRATE._250;
                    apptingvalue = "250";
                    break;
                case 3:
                    DeviceInfo._HID.CurRPRate = (byte)RPRATE._500;
                    apptingvalue = "500";
                    break;
                case 4:
                    DeviceInfo._HID.CurRPRate = (byte)RPRATE._1000;
                    apptingvalue = "1000";
                    break;
                default: break;
            }
            return apptingvalue;
        }

        private void imageButton6_Click(object sender, EventArgs e)
        {
            ImageButton image = sender as ImageButton;
            // Opens the csIE menu at (99, 23) relative to the clicked button, growing down and to
            // the left of that point.
            csIE.Show(image, new Point(99, 23), ToolStripDropDownDirection.BelowLeft);
        }
    }
}
