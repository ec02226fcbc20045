/*
 * Holds the language-string list the dialogs read, plus MainForm handlers for a track bar, a
 * button that opens a MessageBoxEx, and two buttons that each create a numbered test file. One
 * file is an XML file with an empty ConfigFile root under C:\XML\, and the other is a UTF-16 text
 * file holding "ABCDEFG" under C:\File\. Both file handlers work the same way: raise their
 * counter, make sure the folder exists, then create the file if that name is free. If the name is
 * taken, they raise the counter once more and try that name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CSharpWin;
using Common;
using MG400.小界面;

using System.Xml;
using System.Text;


namespace MG400
{
    public partial class MainForm : UserControl
    {
        /// <summary>
        /// Other dialogs read this list by fixed index: ChangeMacroName uses 76, 77 and 156, and
        /// DPISetting uses 76, 77 and 84 to 87. It must be filled before those dialogs load, or
        /// indexing throws ArgumentOutOfRangeException.
        /// </summary>
        public static List<String> CurrentLanList = new List<string>();

        private void trackBarEx_New1_Scroll_1(object sender, EventArgs e)
        {
            // A value of 0 leaves both the label and rp at their previous values.
            if (trackBarEx_New1.Value == 0)
                return;

            labRp.Text = RPSetting(trackBarEx_New1.Value);
            rp = trackBarEx_New1.Value;
        }

        private void imageButton6_Click_1(object sender, EventArgs e)
        {
            MessageBoxEx m = new MessageBoxEx();
            // Shown modally, so this handler returns only after the box is closed.
            m.ShowDialog();
        }

        private void imageButton6_MouseDown(object sender, MouseEventArgs e)
        {
            //增加XML文档

            Count++;
            // Count is raised before the name is built, so numbering continues from its current
            // value.
            string filePath = "C:\\XML\\" + Count + ".xml";

            // The folder must exist before File.Create runs, or File.Create throws
            // DirectoryNotFoundException.
            if (!Directory.Exists("C:\\XML\\"))
            {
                Directory.CreateDirectory("C:\\XML\\");
            }
            if (!File.Exists(filePath))
            {
                // The empty file is created and closed first, and doc.Save then overwrites it with
                // the declaration and root.
                File.Create(filePath).Close();
                //创建XML文档
                XmlDocument doc = new XmlDocument();
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", ""));
                XmlNode CofigFile = doc.CreateNode(XmlNodeType.Element, "ConfigFile", "");
                doc.AppendChild(CofigFile);
                doc.Save(filePath);
            }
            else
            {
                // Worked example: with Count at 2, the handler tries 3.xml; if 3.xml exists, Count
                // becomes 4 and 4.xml is tried. If 4.xml also exists, nothing is written, but
                // Count still stays at 4.
                Count++;
                filePath = "C:\\XML\\" + Count + ".xml";
                if (!File.Exists(filePath))
                {
                    File.Create(filePath).Close();
                    //创建XML文档
                    XmlDocument doc = new XmlDocument();
                    doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", ""));
                    XmlNode CofigFile = doc.CreateNode(XmlNodeType.Element, "ConfigFile", "");
                    doc.AppendChild(CofigFile);
                    doc.Save(filePath);
                }

            }



        }

        private void imageButton15_MouseDown(object sender, MouseEventArgs e)
        {
            //增加.txt文档

            txtCount++;
            string filePath = "C:\\File\\" + txtCount + ".txt";

            if (!Directory.Exists("C:\\File\\"))
            {
                Directory.CreateDirectory("C:\\File\\");
            }

            if (!File.Exists(filePath))
            {
                FileStream f = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                // Encoding.Unicode writes UTF-16 with a byte-order mark, so the file is not plain
                // ASCII.
                StreamWriter m_streamWriter = new StreamWriter(f, Encoding.Unicode);
                m_streamWriter.WriteLine("ABCDEFG");
                m_streamWriter.Close();
                f.Close();
            }
            else
            {
                // This mirrors the XML handler: one extra try only, after which an existing file
                // is left untouched.
                txtCount++;
                filePath = "C:\\File\\" + txtCount + ".txt";
                if (!File.Exists(filePath))
                {
                    FileStream f = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                    StreamWriter m_streamWriter = new StreamWriter(f, Encoding.Unicode);
                    m_streamWriter.WriteLine("ABCDEFG");
                    m_streamWriter.Close();
                    f.Close();
                }
            }





        }
    }
}
