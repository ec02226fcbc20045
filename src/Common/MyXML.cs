/*
 * Reads the language text list and reads and edits XML profiles. Each profile method loads the
 * file fresh through Load, so nothing is cached between calls. Each Edit method loads the whole
 * document, changes one element or attribute, and saves it all back, which keeps every other part
 * of the profile. When the file is missing, reads give empty strings or empty lists, and the first
 * Edit creates the file with a ConfigFile root. ReadHooks shares the macro names it finds through
 * the static liHookName, which it clears on each call.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Common.Entity;

namespace Common
{
    /// <summary>
    /// The language file and the profiles. A profile is an XML file with the root ConfigFile:
    /// Keys (the nine function numbers), Setup (the DPI steps, attribute Level), Gjigongneng
    /// (Wheel, DoubleClick, Rate), MacroType, MacroList (the macro of each button), Light, Buttons
    /// (per button: RunPath, DPIMode, DPITime, KeyHot) and Macros (each Macro's key events).
    /// </summary>
    public class MyXML
    {
        /// <summary>The macro names that ReadHooks found, in the profile's order.</summary>
        public static List<string> liHookName = new List<string>();

        /// <summary>
        /// The texts of English.xml in the language folder, by position.
        /// </summary>
        public List<string> GetLanguageList(string folder)
        {
            List<string> list = new List<string>();
            XmlDocument doc = new XmlDocument();
            // The file name is fixed inside the given folder, and Load throws when it is missing;
            // positions in the returned list are the lookup keys, such as Language.Key values.
            doc.Load(Path.Combine(folder, "English.xml"));
            foreach (XmlNode node in doc.DocumentElement.SelectNodes("Text"))
                list.Add(node.InnerText);
            return list;
        }

        /// <summary>
        /// Each button's macro run type and count as "type,count".
        /// </summary>
        public string[] ReadMacroType(string path)
        {
            string data = ReadText(path, "MacroType");
            // Both a missing MacroType element and an empty one give string.Empty, so either falls
            // back to nine "0,1" entries, one per button.
            if (data == string.Empty)
                data = "0,1 0,1 0,1 0,1 0,1 0,1 0,1 0,1 0,1";
            // Split on single spaces, so "0,1 2,5" gives two entries, "0,1" and "2,5".
            return data.Split(' ');
        }

        public static void EditMacroType(string path, string[] types)
        {
            // The inverse of ReadMacroType's split; an entry that itself holds a space would read
            // back as two entries.
            EditText(path, "MacroType", string.Join(" ", types));
        }

        public static string ReadKeys(string path)
        {
            // The raw space-separated codes as MacroUpdate writes them, for example "27 2 3 33 34
            // 25 26 28 29" after all nine defaults are restored, or empty when the element is
            // absent.
            return ReadText(path, "Keys");
        }

        public static void EditKeys(string path, string keys)
        {
            EditText(path, "Keys", keys);
        }

        /// <summary>
        /// The DPI levels' steps ("3 5 6 8 3") and the current level, or nothing.
        /// </summary>
        public static ArrayList FindSetup(string path)
        {
            ArrayList list = new ArrayList();
            // The element indexer returns the first child with that name, or null, and unlike Node
            // it adds nothing; the result therefore holds two entries or none, and callers must
            // check Count.
            XmlElement setup = Load(path).DocumentElement["Setup"];
            if (setup != null)
            {
                list.Add(setup.InnerText);
                // GetAttribute gives an empty string when Level is absent, so the second entry
                // need not be a number.
                list.Add(setup.GetAttribute("Level"));
            }
            return list;
        }

        public static void EditSetup(string path, string levels, int level)
        {
            XmlDocument doc = Load(path);
            // Node adds Setup when it is missing, so the first save creates it.
            XmlElement setup = Node(doc, "Setup");
            setup.InnerText = levels;
            setup.SetAttribute("Level", level.ToString());
            doc.Save(path);
        }

        /// <summary>
        /// The wheel lines, the double-click slider and the report-rate slider, or nothing.
        /// </summary>
        public static ArrayList ReadGjigongneng(string path)
        {
            ArrayList list = new ArrayList();
            XmlElement node = Load(path).DocumentElement["Gjigongneng"];
            if (node != null)
            {
                // The entries are always in the order Wheel, DoubleClick, Rate, and any missing
                // attribute reads as an empty string rather than a number.
                list.Add(node.GetAttribute("Wheel"));
                list.Add(node.GetAttribute("DoubleClick"));
                list.Add(node.GetAttribute("Rate"));
            }
            return list;
        }

        public static void EditGjigongneng(string path, int wheel, int doubleClick, int rate)
        {
            XmlDocument doc = Load(path);
            XmlElement node = Node(doc, "Gjigongneng");
            node.SetAttribute("Wheel", wheel.ToString());
            node.SetAttribute("DoubleClick", doubleClick.ToString());
            node.SetAttribute("Rate", rate.ToString());
            doc.Save(path);
        }

        public static void EditLight(string path, byte light0, byte light1, byte light2)
        {
            // Written as decimal text, so bytes 1, 35 and 8 give "1 35 8".
            EditText(path, "Light", light0 + " " + light1 + " " + light2);
        }

        /// <summary>
        /// A DPI switch button's mode and time, or nothing.
        /// </summary>
        public static ArrayList ReadDPISetting(string path, string btnName)
        {
            ArrayList list = new ArrayList();
            XmlElement button = Button(Load(path), btnName, false);
            // A Button without DPIMode gives an empty list even when it has RunPath or KeyHot;
            // DPITime is added whether it exists or not.
            if (button != null && button.HasAttribute("DPIMode"))
            {
                list.Add(button.GetAttribute("DPIMode"));
                list.Add(button.GetAttribute("DPITime"));
            }
            return list;
        }

        public static void EditDPISetting(string path, string btnName, int mode, int time)
        {
            XmlDocument doc = Load(path);
            // With create true, both the Buttons container and the named Button are added when
            // missing.
            XmlElement button = Button(doc, btnName, true);
            button.SetAttribute("DPIMode", mode.ToString());
            button.SetAttribute("DPITime", time.ToString());
            doc.Save(path);
        }

        /// <summary>
        /// A button's key combination: the keys' codes, space-separated.
        /// </summary>
        public static string ReadKeyHot(string path, string btnName)
        {
            // Empty both when the button is absent and when it lacks the attribute, so the two
            // cases cannot be told apart.
            return ReadButton(path, btnName, "KeyHot");
        }

        public static void EditKeyHot(string path, string btnName, string keys)
        {
            EditButton(path, btnName, "KeyHot", keys);
        }

        /// <summary>
        /// The program that a Launch Program button starts, or nothing.
        /// </summary>
        public static string ReadRunPath(string path, string btnName)
        {
            return ReadButton(path, btnName, "RunPath");
        }

        public static void EditRunPath(string path, string btnName, string runPath)
        {
            EditButton(path, btnName, "RunPath", runPath);
        }

        /// <summary>
        /// The macro name of each of the nine buttons, by button position.
        /// </summary>
        public static string[] FindSaveMacroListData(string path)
        {
            string[] names = new string[9];
            XmlElement list = Load(path).DocumentElement["MacroList"];
            for (int i = 0; i < names.Length; i++)
                names[i] = list != null && i < list.ChildNodes.Count ? list.ChildNodes[i].InnerText : string.Empty;
            return names;
        }

        public static void EditSaveMacroListData(string path, string[] names)
        {
            XmlDocument doc = Load(path);
            XmlElement list = Node(doc, "MacroList");
            // RemoveAll also drops MacroList's attributes; rebuilding from the array keeps the
            // saved order equal to array order, which FindSaveMacroListData relies on.
            list.RemoveAll();
            foreach (string name in names)
                list.AppendChild(doc.CreateElement("Name")).InnerText = name;
            doc.Save(path);
        }

        /// <summary>
        /// Counts the profile's macros and puts their names into liHookName; fills hooks with
        /// them when it is given.
        /// </summary>
        public static int ReadHooks(string path, List<CmdHookWholeEntity> hooks)
        {
            // Cleared first, so the names reflect only this profile, even when it has no Macros
            // and 0 is returned.
            liHookName.Clear();
            XmlElement macros = Load(path).DocumentElement["Macros"];
            if (macros == null)
                return 0;
            foreach (XmlElement macro in macros.SelectNodes("Macro"))
            {
                liHookName.Add(macro.GetAttribute("Name"));
                // With a null list only the names are gathered, which gives a count without
                // building entities.
                if (hooks == null)
                    continue;
                CmdHookWholeEntity hook = new CmdHookWholeEntity();
                hook.Name = macro.GetAttribute("Name");
                foreach (XmlElement ev in macro.SelectNodes("Event"))
                {
                    CmdHookWholeEntity.HookEvent e = new CmdHookWholeEntity.HookEvent();
                    // Only "1" means down; any other value, or a missing attribute, reads as up.
                    e.Down = ev.GetAttribute("Down") == "1";
                    // int.Parse throws on a missing or non-numeric Key or Delay, leaving
                    // liHookName and hooks holding only what was read before it.
                    e.KeyCode = int.Parse(ev.GetAttribute("Key"));
                    e.Delay = int.Parse(ev.GetAttribute("Delay"));
                    hook.Events.Add(e);
                }
                hooks.Add(hook);
            }
            // Counts every Macro element found, including ones with empty or duplicate names.
            return liHookName.Count;
        }

        /// <summary>
        /// Writes all the profile's macros, in the given order.
        /// </summary>
        public static void EditHooks(string path, List<CmdHookWholeEntity> hooks)
        {
            XmlDocument doc = Load(path);
            XmlElement macros = Node(doc, "Macros");
            // Every stored macro is removed first, so a list missing some macros deletes them from
            // the file.
            macros.RemoveAll();
            foreach (CmdHookWholeEntity hook in hooks)
            {
                XmlElement macro = (XmlElement)macros.AppendChild(doc.CreateElement("Macro"));
                macro.SetAttribute("Name", hook.Name);
                foreach (CmdHookWholeEntity.HookEvent e in hook.Events)
                {
                    XmlElement ev = (XmlElement)macro.AppendChild(doc.CreateElement("Event"));
                    ev.SetAttribute("Down", e.Down ? "1" : "0");
                    ev.SetAttribute("Key", e.KeyCode.ToString());
                    ev.SetAttribute("Delay", e.Delay.ToString());
                }
            }
            doc.Save(path);
        }

        /// <summary>
        /// The file name of the current profile, kept in Current.txt of the profile folder.
        /// </summary>
        public static string ReadCurrentConfig(string folder)
        {
            string file = Path.Combine(folder, "Current.txt");
            // Trim drops any trailing newline or spaces; a missing Current.txt gives an empty
            // name.
            return File.Exists(file) ? File.ReadAllText(file).Trim() : string.Empty;
        }

        public static void EditCurrentConfig(string folder, string name)
        {
            // Overwrites the whole file with the bare name; the folder must already exist.
            File.WriteAllText(Path.Combine(folder, "Current.txt"), name);
        }

        private static XmlDocument Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(path))
                doc.Load(path);
            // An existing file that is not well-formed XML makes doc.Load throw before this check,
            // so only a missing file reaches it without a root.
            if (doc.DocumentElement == null)
                doc.AppendChild(doc.CreateElement("ConfigFile"));
            return doc;
        }

        private static XmlElement Node(XmlDocument doc, string name)
        {
            XmlElement node = doc.DocumentElement[name];
            if (node == null)
                node = (XmlElement)doc.DocumentElement.AppendChild(doc.CreateElement(name));
            return node;
        }

        private static XmlElement Button(XmlDocument doc, string btnName, bool create)
        {
            // Reads pass create false, so a missing Buttons container gives null, while edits add
            // it through Node.
            XmlElement buttons = create ? Node(doc, "Buttons") : doc.DocumentElement["Buttons"];
            if (buttons == null)
                return null;
            // The first Button whose Name matches wins, and any later duplicates are ignored.
            foreach (XmlElement button in buttons.SelectNodes("Button"))
                if (button.GetAttribute("Name") == btnName)
                    return button;
            if (!create)
                return null;
            XmlElement added = (XmlElement)buttons.AppendChild(doc.CreateElement("Button"));
            added.SetAttribute("Name", btnName);
            return added;
        }

        private static string ReadButton(string path, string btnName, string attribute)
        {
            XmlElement button = Button(Load(path), btnName, false);
            return button == null ? string.Empty : button.GetAttribute(attribute);
        }

        private static void EditButton(string path, string btnName, string attribute, string value)
        {
            XmlDocument doc = Load(path);
            // Button with create true always returns an element here, so SetAttribute cannot
            // receive null.
            Button(doc, btnName, true).SetAttribute(attribute, value);
            doc.Save(path);
        }

        private static string ReadText(string path, string name)
        {
            XmlElement node = Load(path).DocumentElement[name];
            return node == null ? string.Empty : node.InnerText;
        }

        private static void EditText(string path, string name, string text)
        {
            XmlDocument doc = Load(path);
            // Setting InnerText replaces all of the element's children with one text node.
            Node(doc, name).InnerText = text;
            doc.Save(path);
        }
    }
}
