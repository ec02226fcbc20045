/*
 * Handles the menu and panel widgets of MainForm. A click on a menu item turns the item's numeric
 * tag into a custom command held in the shared _Cmd object. The command's CmdType is
 * HID_KEYFUNCTION_CUSTOM and it carries a four-byte payload. The tag number is also stored in
 * DeviceInfo.KeyFunction for the current button, and the button's caption becomes the item's text.
 * Some tags open a modal dialog (file picker, DPISetting, KeyHot, MacroType), and that dialog's
 * result decides whether the caption changes. The other methods refresh labels and sliders from
 * DeviceInfo._HID fields, copy slider positions into fields, and translate key codes through fixed
 * tables. settool builds the submenu whose items all carry tag 42 and so reach the macro case of
 * the click handler. The hot form is state shared by the click handler and the two window buttons.
 */
using System;
using System.Windows.Forms;
using MG400.小界面;
using Common;
using System.Drawing;
using System.Security.Cryptography;
using System.Diagnostics;
using CSharpWin;

namespace MG400
{
    public partial class MainForm : UserControl
    {
         
        /// <summary>
        /// Fills _Cmd from the clicked item's Tag. Most tags only set Byte3–Byte6, and Byte3 is the
        /// button index plus a base of 33 or 17, depending on the tag. For example, MouseIndex 2
        /// gives 35 or 19. Flag and MacroFlag start true and are cleared only by dialogs that were
        /// cancelled or produced nothing. Together they decide at the end whether the button
        /// caption is replaced by the item text.
        /// </summary>
        private void csIE_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Cleared by the DPISetting case (37) on a non-OK result and by the KeyHot case (41)
            // when its buffer comes back all zero. A false value keeps the old button caption.
            bool Flag = true;
            // Cleared only by the macro case (42), and set back to true only when its dialog
            // returns OK.
            bool MacroFlag = true;
            // Nothing below runs for an item without a Tag, and the caption check at the end also
            // requires a non-null Tag.
            if ((e.ClickedItem != null) && (e.ClickedItem.Tag != null))
            { 
                 if (e.ClickedItem.Tag != "")
                { 
                    // Reset on every click. Only a confirmed macro choice in case 42 sets it back
                    // to true, so a later non-macro choice does not keep the earlier macro state.
                    DeviceInfo._HID.isMacroSend = false;
                string Tagger = e.ClickedItem.Tag.ToString();
                // These header fields are written before the switch so every tag starts from the
                // same state: no key send, no DPI setting, Send set, and fixed report ID and
                // CmdType. Case 41 later turns isKeySend back on.
                _Cmd.isKeySend = false;
                _Cmd.DPISetting = false;
                _Cmd.Send = true;
                _Cmd.ID = (byte)Report.HID;
                _Cmd.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;

                // The tag is parsed and stored for this button before the switch, so it is
                // recorded even when a dialog below is cancelled. A tag that is not an Int16
                // integer string throws here, after the fields above were already changed and
                // before any bytes are set.
                DeviceInfo.KeyFunction[_Cmd.MouseIndex] = Convert.ToInt16( e.ClickedItem.Tag);
                _Cmd.FunctionKey = Tagger;
                // There is no default case. Any tag not listed leaves Byte3–Byte6 holding whatever
                // an earlier selection put there, while Flag stays true and the caption still
                // changes.
                switch (Tagger)
                {
                    case "1":
                        // Each fixed-byte case picks a base of 33 or 17 for Byte3 and three
                        // constant bytes after it. With MouseIndex 0, the +33 base yields 33 and
                        // the +17 base yields 17.
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xFF;
                        _Cmd.Byte5 = 0x02;
                        _Cmd.Byte6 = 0x23;
                        break;
                    case "2":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x04;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "3":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x02;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "4":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xF7;
                        _Cmd.Byte5 = 0x33;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "5":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xFF;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0xCD;
                        break;
                    case "6":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xFF;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0xE9;
                        break;
                    case "7":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xFF;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0xEA;
                        break;
                    case "8":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xFF;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0xB5;
                        break;
                    case "9":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xFF;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0xB6;
                        break;
                    case "10":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xFF;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0xB7;
                        break;
                    case "11":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xFF;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0xE2;
                        break;
                    case "12":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x2C;
                        _Cmd.Byte5 = 0x04;
                        _Cmd.Byte6 = 0x1B;
                        break;
                    case "13":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x2C;
                        _Cmd.Byte5 = 0x04;
                        _Cmd.Byte6 = 0x11;
                        break;
                    case "14":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xFF;
                        _Cmd.Byte5 = 0x01;
                        _Cmd.Byte6 = 0x94;
                        break;
                    case "15":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xFF;
                        _Cmd.Byte5 = 0x01;
                        _Cmd.Byte6 = 0x92;
                        break;
                    case "16":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xF7;
                        _Cmd.Byte5 = 0x11;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "17":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x08;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "18":
                        // The menu is hidden and isShow cleared before the modal file dialog
                        // opens, so the menu is no longer shown while the dialog runs.
                        csIE.Hide();
                        isShow = false;
                        OpenFileDialog ofd = new OpenFileDialog();
                        if (ofd.ShowDialog() == DialogResult.OK)
                        {
                            string strFilePath = ofd.FileName;
                            // The chosen path is written to the current config file under the
                            // button's Name, and the bytes are set only on OK. On cancel,
                            // Byte3–Byte6 keep their earlier values, yet Flag stays true, so the
                            // caption is still replaced.
                            MyXML.EditRunPath(m_sCurConfigFile ,
                                _Cmd.btn.Name, strFilePath);
                            _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                            _Cmd.Byte4 = 0xF7;
                            _Cmd.Byte5 = 0x22;
                            _Cmd.Byte6 = 0x00;
                        }
                        // Reached on both the OK and cancel paths, so the dialog is released
                        // either way.
                        ofd.Dispose();
                        break;
                    case "19":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x2B;
                        _Cmd.Byte5 = 0x04;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "20":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x2B;
                        _Cmd.Byte5 = 0x08;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "21":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x06;
                        _Cmd.Byte5 = 0x01;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "22":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x19;
                        _Cmd.Byte5 = 0x01;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "23":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x1B;
                        _Cmd.Byte5 = 0x01;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "24":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x1D;
                        _Cmd.Byte5 = 0x01;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "25":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x20;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "26":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x40;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "27":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x01;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "28":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x08;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "29":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x10;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "30":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0x01;
                        break;
                    case "31":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0x02;
                        break;
                    case "32":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0x20;
                        break;
                    case "33":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0x80;
                        break;
                    case "34":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0x40;
                        break;
                    case "35":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 17);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0x04;
                        break;
                    case "37":


                        // Only Byte3 is written in this case, and the DPISetting dialog receives
                        // _Cmd itself. Any result other than OK clears Flag so the caption keeps
                        // its old text.
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);

                        DPISetting dpi = new DPISetting(_Cmd);
                        if (dpi.ShowDialog() != DialogResult.OK)
                            Flag = false;
                        break;
                    case "38":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xF8;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0x03;
                        break;
                    case "39":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xF8;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0x05;
                        break;
                    case "40":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xF8;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0xFE;
                        break;
                    case "41":
                        // Turns back on the key-send flag that was cleared above the switch, so
                        // the command built from _Cmd.buff is marked as a key send.
                        _Cmd.isKeySend = true;
                        // Any earlier KeyHot form is closed before a new one is built, so hot
                        // refers to one form at a time. Both branches then place and show the new
                        // form the same way, handing it _Cmd.buff.
                        if (hot == null)
                        {
                            hot = new KeyHot(_Cmd.buff);
                           
                            hot.StartPosition = FormStartPosition.Manual;
                            
                            // The form is placed below and to the right of the button: the
                            // button's screen point plus width + 120 and height + 30. A button at
                            // screen (100, 200) sized 60 by 20 puts the form at (280, 250).
                            Point p = this.PointToScreen(_Cmd.btn.Location);
                            
                           
                            hot.Location = new Point(p.X + _Cmd.btn.Width + 120, p.Y + _Cmd.btn.Height + 30);
                            // ShowDialog blocks until the form closes, so the loop below reads
                            // _Cmd.buff only after the user has finished.
                            hot.ShowDialog();
                        }
                        else
                        {
                            hot.CloseForm();
                            hot = new KeyHot(_Cmd.buff);
                           
                            hot.StartPosition = FormStartPosition.Manual;
                            
                            Point p = this.PointToScreen(_Cmd.btn.Location);
                            
                            hot.Location = new Point(p.X + _Cmd.btn.Width + 120, p.Y + _Cmd.btn.Height + 30);
                            hot.ShowDialog();
                        }
                        // Flag ends true only if at least one byte of _Cmd.buff is nonzero. An
                        // all-zero buffer leaves the caption unchanged.
                        Flag = false;
                        
                        for (int i = 0; i < _Cmd.buff.Length; i++)
                        {
                            if (_Cmd.buff[i] != 0)
                                Flag = true;
                        }
                        
                        break;
                    case "42":
                        
                        // The settings stored for this button are passed to the dialog as its
                        // starting value.
                        string ss = ReadMacroType[_Cmd.MouseIndex];
                        MacroType type = new MacroType(ss);
                        // Cleared before the dialog so that a cancel stops the caption update at
                        // the end of the method.
                        MacroFlag = false;
                        
                        if (type.ShowDialog() == DialogResult.OK)
                        {
                            MacroFlag = true;
                           _Cmd.FunctionName = e.ClickedItem.Text.Trim();
                           _Cmd.MacroType = type.Type;
                           _Cmd.MacroCount = type.Time;
                           // The type and count are saved back as one comma-separated string: if
                           // MacroType prints as 1 and MacroCount is 3, the entry becomes "1,3".
                           // This case never writes Byte3–Byte6.
                           ReadMacroType[_Cmd.MouseIndex] = _Cmd.MacroType.ToString() + "," + _Cmd.MacroCount;
                            DeviceInfo._HID.isMacroSend = true;
                        }
                        
                        break;
                    case "43":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xF7;
                        _Cmd.Byte5 = 0x55;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "44":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xFF;
                        _Cmd.Byte5 = 0x01;
                        _Cmd.Byte6 = 0x83;
                        break;
                    case "45":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x0F;
                        _Cmd.Byte5 = 0x08;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "46":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x07;
                        _Cmd.Byte5 = 0x09;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "47":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x3D;
                        _Cmd.Byte5 = 0x09;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "48":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x0E;
                        _Cmd.Byte5 = 0x08;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "49":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x0B;
                        _Cmd.Byte5 = 0x08;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "50":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0x04;
                        _Cmd.Byte5 = 0x08;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "51":
                        _Cmd.Byte3 = (byte)(_Cmd.MouseIndex + 33);
                        _Cmd.Byte4 = 0xF7;
                        _Cmd.Byte5 = 0x44;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "100":
                        // Uses base 17 with the same Byte4–Byte6 as tag 44, which uses base 33, so
                        // the two tags differ only in Byte3. With MouseIndex 1 that is 18 against
                        // 34.
                        _Cmd.Byte3 = (byte)(17 + _Cmd.MouseIndex);
                        _Cmd.Byte4 = 0xFF;
               _Cmd.Byte5 = 0x01;
                        _Cmd.Byte6 = 0x83;
                        break;
                    case "101":

                        // ID and CmdType are set to the same values already assigned above the
                        // switch, so cases 101–104 end with the same header as every other tag.
                        _Cmd.ID = (byte)Report.HID;
                        _Cmd.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        _Cmd.Byte3 = (byte)(17 + _Cmd.MouseIndex);
                        _Cmd.Byte4 = 0x00;
               _Cmd.Byte5 = 0x02;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "102":

                        _Cmd.ID = (byte)Report.HID;
                        _Cmd.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        _Cmd.Byte3 = (byte)(17 + _Cmd.MouseIndex);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x04;
                        _Cmd.Byte6 = 0x00;
                        break;
                    case "103":

                        _Cmd.ID = (byte)Report.HID;
                        _Cmd.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        _Cmd.Byte3 = (byte)(17 + _Cmd.MouseIndex);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0x80;
                        break;
                    case "104":

                        _Cmd.ID = (byte)Report.HID;
                        _Cmd.CmdType = (byte)HIDCMDTYPE.HID_KEYFUNCTION_CUSTOM;
                        _Cmd.Byte3 = (byte)(17 + _Cmd.MouseIndex);
                        _Cmd.Byte4 = 0x00;
                        _Cmd.Byte5 = 0x00;
                        _Cmd.Byte6 = 0x40;
                        break;

                }
              
            }
            }

            // The caption is updated only when neither a dialog case cleared Flag nor the macro
            // case cleared MacroFlag.
            if (Flag && e.ClickedItem.Tag != null&&MacroFlag)
            { 
                   // This if has no braces, so it guards only the Text assignment. Invalidate on
                   // the next line runs whenever the outer condition holds.
                   if (e.ClickedItem.Tag != "")
                _Cmd.btn.Text = e.ClickedItem.Text.Trim();
                _Cmd.btn.Invalidate();
            }
        }
        private void toolStripMenuItem2_Paint(object sender, PaintEventArgs e)
        {

        }

        //设置面板上的字为白色
        public void setPanel()
        {
            // labRPtxt is set to red here, while HighlightLevel and ResultPanel set it to white.
            // The four level labels all become white, with none highlighted.
            labRPtxt.ForeColor = Color.Red;
            lv1.ForeColor = Color.White;
            lv2.ForeColor = Color.White;
            lv3.ForeColor = Color.White;
            lv4.ForeColor = Color.White;
        }

        /// <summary>
        /// Resets the four level labels and labRPtxt to white, then marks only label lv in red. A
        /// value outside 1–4 leaves every label white. Unlike ResultPanel, it neither stores lv nor
        /// refreshes the value labels.
        /// </summary>
        public void HighlightLevel(int lv)
        {
            lv1.ForeColor = Color.White;
            lv2.ForeColor = Color.White;
            lv3.ForeColor = Color.White;
            lv4.ForeColor = Color.White;
            labRPtxt.ForeColor = Color.White;
            switch (lv)
            { 
                case 1:
                    lv1.ForeColor = Color.Red;
                    break;
                case 2:
                    lv2.ForeColor = Color.Red;
                    break;
                case 3:
                    lv3.ForeColor = Color.Red;
                    break;
                case 4:
                    lv4.ForeColor = Color.Red;
                    break;
            }
        }


        //设置选中DPI的值并把相应的DPI选中
        public void ResultPanel(int lv)
        {
            // All highlights are cleared first so that exactly one label is red for lv 1–4, and
            // none for any other value.
            lv1.ForeColor = Color.White;
            lv2.ForeColor = Color.White;
            lv3.ForeColor = Color.White;
            lv4.ForeColor = Color.White;
            labRPtxt.ForeColor = Color.White;
            // The cast keeps only the low byte, so lv 257 would store 1 while the switch below
            // highlights nothing.
            seletDPILV = (byte)lv;
            switch(lv)
            {
                case 1:
                    lv1.ForeColor = Color.Red;
                    break;
                case 2:
                    lv2.ForeColor = Color.Red;
                    break;
                case 3:
                    lv3.ForeColor = Color.Red;
                    break;
                case 4:
                    lv4.ForeColor = Color.Red;
                    break;
            }
            // Each label shows its slot of DeviceInfo._HID.arr passed through HIDDPIToControl with
            // a 1-based position. arr needs at least five entries, or indexing throws before all
            // labels are set.
            labX1.Text = HIDDPIToControl(Convert.ToInt16(DeviceInfo._HID.arr[0]), 1);
            labX2.Text =HIDDPIToControl(Convert.ToInt16(DeviceInfo._HID.arr[1]),2);
            labX3.Text = HIDDPIToControl(Convert.ToInt16(DeviceInfo._HID.arr[2]), 3);
            labX4.Text = HIDDPIToControl(Convert.ToInt16(DeviceInfo._HID.arr[3]), 4);
            labX5.Text = HIDDPIToControl(Convert.ToInt16(DeviceInfo._HID.arr[4]), 5);

            
            // The raw values, not the converted label text, are kept in lv1Value–lv5Value, so
            // later code reading these fields sees the numbers as they came from arr.
            lv1Value = Convert.ToInt16(DeviceInfo._HID.arr[0]);
            lv2Value = Convert.ToInt16(DeviceInfo._HID.arr[1]);
            lv3value = Convert.ToInt16(DeviceInfo._HID.arr[2]);
            lv4value = Convert.ToInt16(DeviceInfo._HID.arr[3]);
            lv5Value = Convert.ToInt16(DeviceInfo._HID.arr[4]);

        }

        /// <summary>
        /// Maps code 4, 3, 2 or 1 to the RPRATE values and labels 125, 250, 500 and 1000. The
        /// slider is set to 5 minus the code, so code 4 gives slider 1 and code 1 gives slider 4.
        /// Any other code leaves CurRPRate unchanged, blanks the label and moves the slider to 1.
        /// </summary>
        public void RPData(int rpdata)
        {
            string rpValue=string.Empty;
            int num = 0;
            switch(rpdata)
            {
                case 4:
                    DeviceInfo._HID.CurRPRate = (byte)RPRATE._125;
                    rpValue = "125";
                    num=0;
                    break;
                case 3:
                    DeviceInfo._HID.CurRPRate = (byte)RPRATE._250;
                    rpValue = "250";
                    num=1;
                    break;
                case 2:
                    DeviceInfo._HID.CurRPRate = (byte)RPRATE._500;
                    rpValue = "500";
                    num=2;
                    break;
                case 1:
                    DeviceInfo._HID.CurRPRate = (byte)RPRATE._1000;
                    rpValue = "1000";
                    num=3;
                    break;
            }
            // num runs 0–3, so the slider takes 1–4. rp copies the slider position, not the input
            // code.
            trackBarEx_New1.Value = num + 1;
            rp = trackBarEx_New1.Value;
            labRp.Text = rpValue;
        }

        /// <summary>
        /// Copies the first three entries of myLight into LightColorCmd, splitting the second entry
        /// into its high and low four bits. For example, 0x5A gives Byte5 0x05 and Byte6 0x0A. An
        /// empty list leaves LightColorCmd unchanged.
        /// </summary>
        public void LightData()
        {
            // Count > 0 is the only check here, but myLight must hold at least three entries.
            if (DeviceInfo._HID.myLight.Count > 0)
            {
                LightColorCmd.Byte4 = DeviceInfo._HID.myLight[0];
                LightColorCmd.Byte5 = (byte)(DeviceInfo._HID.myLight[1] >> 4);
                LightColorCmd.Byte6 = (byte)(DeviceInfo._HID.myLight[1] & 0xf);
                LightColorCmd.Byte7 = DeviceInfo._HID.myLight[2];
            }
        }

        /// <summary>
        /// The slider position is stored as-is in DoubleClick and inverted into TempValue as 11
        /// minus it: slider 3 gives 8 and slider 10 gives 1. The Debug line produces output only in
        /// builds with DEBUG defined.
        /// </summary>
        private void trDoubleclick_Scroll(object sender, EventArgs e)
        {
            DoubleClick = trDoubleclick.Value;
            TempValue = 11-DoubleClick ;
            Debug.WriteLine(TempValue.ToString());
            
        }

        /// <summary>
        /// Copies the slider into both the text box and WheelValue on every scroll step. This
        /// handler writes the text box and never reads it.
        /// </summary>
        private void trackBarWheel_Scroll(object sender, EventArgs e)
        {
            textBox.Text = trackBarWheel.Value.ToString();
            WheelValue = trackBarWheel.Value;
            Debug.WriteLine("bar:" + trackBarWheel.Value + "    value:" + WheelValue);
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the characters '0' to '9' (codes 48–57) and backspace (8) get through. Setting
            // Handled on any other key stops the character from reaching the text box.
            int c = e.KeyChar;

            if (!(c >= 48 && c <= 57 || c == 8))
                e.Handled = true;
        }
        /// <summary>
        /// Returns a distinct power of two (1, 2, 4 up to 128) for each of eight key codes, so
        /// results for several keys can be combined with OR into one byte without overlap. For
        /// example, 162 and 160 give 1 and 2, which combine to 3. Any other code returns 0.
        /// </summary>
        public int ConvertToSpecialIndex(int keyCode)
        {
            switch (keyCode)
            {
                case 91:
                    {
                        return 8;
                    }
                case 163:
                    {
                        return 16;
                    }
                case 160:
                    {
                        return 2;
                    }
                case 162:
                    {
                        return 1;
                    }
                case 164:
                    {
                        return 4;
                    }
                case 161:
                    {
                        return 32;
                    }
                case 92:
                    {
                        return 128;
                    }
                case 165:
                    {
                        return 64;
                    }
            }
            return 0;
        }
        

        /// <summary>
        /// The parameter is a byte, so only codes 0–255 can be looked up. Codes outside the three
        /// offset ranges fall through to the switch, and an unlisted code returns 0.
        /// </summary>
        public int mapkey(byte tem, bool isMapKey)
        {
            byte UsageKey = 0;
            // Three contiguous input ranges are mapped by fixed offsets. 0x41–0x5A becomes 4–29
            // (for example, 0x41 - 61 = 4); 0x31–0x39 becomes 30–38; 0x70–0x7B becomes 58–69.
            if (tem >= 0x41 && tem <= 0x5A)
            {
                return tem - 61;
            }
            else if (tem >= 0x31 && tem <= 0x39)
            {
                return tem - 19;
            }
            else if (tem >= 0x70 && tem <= 0x7B)
            {
                return tem - 54;
            }
            else
            {
                // 0x30 lies outside the 0x31–0x39 range above, so it is handled here as 48 and
                // maps to 39, one past the 38 given to 0x39.
                switch (tem)
                {

                    case 0x20:
                        UsageKey = 44;
                        break;
                    case 0x91:
                        UsageKey = 71;
                        break;
                    case 13:
                        UsageKey = 40;
                        break;
                    case 27:
                        UsageKey = 41;
                        break;
                    case 187:
                        UsageKey = 46;
                        break;
                    case 189:
                        UsageKey = 45;
                        break;
                    case 8:
                        UsageKey = 42;
                        break;
                    case 37:
                        UsageKey = 80;
                        break;
                    case 38:
                        UsageKey = 82;
                        break;
                    case 39:
                        UsageKey = 79;
                        break;
                    case 40:
                        UsageKey = 81;
                        break;
                    case 144:
                        UsageKey = 83;
                        break;
                    case 45:
                        UsageKey = 73;
                        break;
                    case 36:
                        UsageKey = 74;
                        break;
                    case 35:
                        UsageKey = 77;
                        break;
                    case 9:
                        UsageKey = 43;
                        break;
                    case 20:
                        UsageKey = 57;
                        break;
                    case 19:
                        UsageKey = 72;
                        break;
                    case 106:
                        UsageKey = 85;
                        break;
                    case 111:
                        UsageKey = 84;
                        break;
                    case 109:
                        UsageKey = 86;
                        break;
                    case 107:
                        UsageKey = 87;
                        break;
                    case 108:
                        UsageKey = 88;
                        break;
                    case 34:
                        UsageKey = 78;
                        break;
                    case 33:
                        UsageKey = 75;
                        break;
                    case 46:
                        UsageKey = 76;
                        break;
                    case 48:
                        UsageKey = 39;
                        break;
                    case 44:
                        UsageKey = 70;
                        break;
                    case 188:
                        UsageKey = 54;
                        break;
                    case 190:
                        UsageKey = 55;
                        break;
                    case 191:
                        UsageKey = 56;
                        break;
                    case 192:
                        UsageKey = 53;
                        break;
                    case 222:
                        UsageKey = 52;
                        break;
                    case 219:
                        UsageKey = 47;
                        break;
                    case 221:
                        UsageKey = 48;
                        break;
                    case 220:
                        UsageKey = 49;
                        break;
                    case 93:
                        UsageKey = 101;
                        break;
                    case 186:
                        UsageKey = 51;
                        break;
                    // 96 maps to 98, while 97–105 map to 89–97 in order, so 96 is not placed at
                    // the start of that run.
                    case 96:
                        UsageKey = 98;
                        break;
                    case 97:
                        UsageKey = 89;
                        break;
                    case 98:
                        UsageKey = 90;
                        break;
                    case 99:
                        UsageKey = 91;
                        break;
                    case 100:
                        UsageKey = 92;
                        break;
                    case 101:
                        UsageKey = 93;
                        break;
                    case 102:
                        UsageKey = 94;
                        break;
                    case 103:
                        UsageKey = 95;
                        break;
                    case 104:
                        UsageKey = 96;
                        break;
                    case 105:
                        UsageKey = 97;
                        break;
                    case 110:
                        UsageKey = 99;
                        break;
                    default:
                        UsageKey = 0;
                        break;

                }
                // No listed case yields 0, so a return of 0 from this path always means the code
                // was not in the table.
                return UsageKey;

            }

        }

        /// <summary>
        /// Rebuilds the submenu from DeviceInfo.MacroName, clearing it first so repeated calls do
        /// not stack duplicate items. Each item's Tag is "42", which sends its click to the macro
        /// case of csIE_ItemClicked. Its Name is its list index as text, and its Text becomes
        /// _Cmd.FunctionName when chosen. An empty list leaves the submenu empty.
        /// </summary>
        public void settool()
        {
            toolStripMenuItem1.DropDownItems.Clear();
            for (int i = 0; i < DeviceInfo.MacroName.Count; i++)
            {

                ToolStripMenuItem ts = new ToolStripMenuItem();
                ts.Text = DeviceInfo.MacroName[i];
                ts.ForeColor = Color.White;
                ts.Tag = "42";
                ts.Name = i.ToString();

                toolStripMenuItem1.DropDownItems.Add(ts);
            }
        }

        private void csIE_ItemClicked(object sender, EventArgs e)
        {

        }
        //关闭主窗体
        private void imageButton1_MouseUp(object sender, MouseEventArgs e)
        {
            // Any KeyHot form is closed before the exit message is posted, so it does not stay
            // open behind the exit request.
            if (hot != null)
            {
                hot.CloseForm();
            }
            // The exit is not performed here. A WM_USER_EXIT message with WM_CALLBACK_LOGOFF as
            // its last argument is posted to _handle, and whatever handles that message decides
            // what follows.
            Common.FileIO.PostMessage(_handle, (uint)WindowsMessage.WM_USER_EXIT, 0, (int)WindowsMessage.WM_CALLBACK_LOGOFF);
        }
        /// <summary>
        /// Minimizes the Form behind _handle, then closes any KeyHot form. _handle must belong to a
        /// Form: otherwise the as-cast gives null and the next line throws.
        /// </summary>
        private void imageButton2_MouseUp(object sender, MouseEventArgs e)
        {
            Form f = Control.FromHandle(_handle) as Form;
            f.WindowState = FormWindowState.Minimized;
            if (hot != null)
                hot.CloseForm();
        }

        private void btnMacro_MouseUp(object sender, MouseEventArgs e)
        {
            // MacroEditor receives this control, and ShowDialog keeps the handler waiting until
            // the editor closes.
            MacroEditor me = new MacroEditor(this);
            me.ShowDialog();
        }

        public void SetImage()
        {
            // A new Bitmap is built from the resource on each call, and
            // BitmapRegion.CreateControlRegion uses it to set labNum4's region.
            BitmapRegion.CreateControlRegion(this.labNum4, new Bitmap(Properties.Resources.数白_4));
        }

    }
}
