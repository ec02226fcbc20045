/*
 * Edits the current profile's macros in a list that matches hooks index for index, with the
 * selected macro's key events shown beside it. Load reads the macros from the profile and selects
 * the first one. Each add, copy, delete or rename, and each end of a recording, calls Save.
 * Recording takes KeyDown and KeyUp through Record, with ProcessDialogKey passing navigation keys
 * through. It locks the macro list so the recorded macro stays the selected one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Common.Entity;
using HookEvent = Common.Entity.CmdHookWholeEntity.HookEvent;

namespace MG400.小界面
{
    /// <summary>
    /// The macro editor: the current profile's macros (New, Copy, Delete, Rename) and, for the
    /// selected one, its key events, recorded from the keys pressed while recording is on.
    /// Every change is saved into the profile and rebuilds the function menu's macro entries.
    /// </summary>
    public class MacroEditor : Form
    {
        private MainForm main;
        /// <summary>
        /// Position i here is item i of listMacro; every add and delete changes both together.
        /// </summary>
        private List<CmdHookWholeEntity> hooks = new List<CmdHookWholeEntity>();
        // The macro being recorded, and the time since its last key event.
        private CmdHookWholeEntity entity;
        /// <summary>
        /// Restarted on every recorded event, so its elapsed time becomes the next event's delay.
        /// </summary>
        private Stopwatch watch = new Stopwatch();
        /// <summary>
        /// True between the two presses of the record button; Record ignores keys while it is
        /// false.
        /// </summary>
        private bool recording;

        private Label labTitle = new Label(), labList = new Label(), labEvents = new Label();
        private ListBoxExx listMacro = new ListBoxExx(), listEvent = new ListBoxExx();
        private ImageButton btnClose = new ImageButton(), btnNew = new ImageButton(), btnCopy = new ImageButton(),
            btnDelete = new ImageButton(), btnRename = new ImageButton(), btnRecord = new ImageButton();

        public MacroEditor(MainForm main)
        {
            this.main = main;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            KeyPreview = true;
            BackgroundImage = Properties.Resources.BRIVERIA_Macro;
            ClientSize = BackgroundImage.Size;
            labTitle.SetBounds(12, 10, 200, 22);
            labList.SetBounds(12, 40, 200, 20);
            labEvents.SetBounds(228, 40, 190, 20);
            listMacro.SetBounds(12, 64, 200, 200);
            listEvent.SetBounds(228, 64, 190, 200);
            btnClose.SetBounds(399, 10, 19, 19);
            btnNew.SetBounds(12, 272, 32, 32);
            btnCopy.SetBounds(48, 272, 32, 32);
            btnDelete.SetBounds(84, 272, 32, 32);
            btnRename.SetBounds(135, 274, 77, 28);
            btnRecord.SetBounds(263, 274, 120, 28);
            foreach (Label label in new[] { labTitle, labList, labEvents })
            {
                label.BackColor = Color.Transparent;
                label.ForeColor = Color.White;
            }
            foreach (ListBoxExx list in new[] { listMacro, listEvent })
            {
                list.ItemHeight = 20;
                list.BorderStyle = BorderStyle.None;
                list.BackColor = Color.Black;
            }
            Images(btnClose, Properties.Resources.CloseNormal, Properties.Resources.CloseHover, Properties.Resources.CloseDown);
            Images(btnNew, Properties.Resources.宏_新建_原, Properties.Resources.宏_新建_高光_1, Properties.Resources.宏_新建_红);
            Images(btnCopy, Properties.Resources.宏_复制_原, Properties.Resources.宏_复制_高光, Properties.Resources.宏_复制_红);
            Images(btnDelete, Properties.Resources.宏_垃圾桶_原, Properties.Resources.宏_垃圾桶_高光_1, Properties.Resources.宏_垃圾桶_红);
            btnClose.DialogResult = DialogResult.Cancel;
            foreach (ImageButton button in new[] { btnRename, btnRecord })
            {
                Images(button, Properties.Resources.btnNormal, Properties.Resources.btnHover, Properties.Resources.btnDown);
                button.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            Controls.AddRange(new Control[] { labTitle, labList, labEvents, listMacro, listEvent, btnClose, btnNew, btnCopy, btnDelete, btnRename, btnRecord });
            btnNew.Click += btnNew_Click;
            btnCopy.Click += btnCopy_Click;
            btnDelete.Click += btnDelete_Click;
            btnRename.Click += btnRename_Click;
            btnRecord.Click += btnRecord_Click;
            listMacro.SelectedIndexChanged += (s, e) => ShowEvents();
            KeyDown += (s, e) => Record(e, true);
            KeyUp += (s, e) => Record(e, false);
            FormClosing += (s, e) => { if (recording) btnRecord_Click(null, null); };
            Load += MacroEditor_Load;
        }

        private static void Images(ImageButton button, Image normal, Image hover, Image down)
        {
            button.NormalImage = normal;
            button.HoverImage = hover;
            button.DownImage = down;
            button.BackColor = Color.Transparent;
            button.ForeColor = Color.White;
        }

        private void MacroEditor_Load(object sender, EventArgs e)
        {
            SetLanage();
            MyXML.ReadHooks(MainForm.m_sCurConfigFile, hooks);
            foreach (CmdHookWholeEntity hook in hooks)
                listMacro.Items.Add(new ListBoxItem { Title = hook.Name });
            // Setting the index raises SelectedIndexChanged, which fills the event list.
            if (hooks.Count > 0)
                listMacro.SelectedIndex = 0;
        }

        public void SetLanage()
        {
            List<string> t = MainForm.CurrentLanList;
            labTitle.Text = t[90];
            labList.Text = t[91];
            btnNew.ToolTipText = t[92];
            btnCopy.ToolTipText = t[93];
            btnDelete.ToolTipText = t[94];
            btnRename.Text = t[95];
            btnRecord.Text = t[96];
            labEvents.Text = t[98];
            btnClose.ToolTipText = t[101];
            foreach (Control control in new Control[] { labTitle, labList, labEvents, btnRename, btnRecord })
                control.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            int n = 1;
            // Takes the first free number: if the base name followed by 1 and by 2 is already
            // used, the new macro gets 3.
            while (hooks.Exists(h => h.Name == MainForm.CurrentLanList[102] + " " + n))
                n++;
            Add(new CmdHookWholeEntity { Name = MainForm.CurrentLanList[102] + " " + n });
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (listMacro.SelectedIndex < 0)
                return;
            CmdHookWholeEntity hook = hooks[listMacro.SelectedIndex], copy = new CmdHookWholeEntity { Name = Unique(MainForm.CurrentLanList[109] + hook.Name, null) };
            // The copy starts with the same events in the same order, under a unique name.
            copy.Events.AddRange(hook.Events);
            Add(copy);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int index = listMacro.SelectedIndex;
            if (index < 0 || new MessageBoxEx(MainForm.CurrentLanList[103]).ShowDialog() != DialogResult.OK)
                return;
            string name = hooks[index].Name;
            hooks.RemoveAt(index);
            listMacro.Items.RemoveAt(index);
            // Keeps the same position, or the new last one: deleting index 2 of three leaves index
            // 1, and deleting the only macro leaves -1 and an empty event list.
            listMacro.SelectedIndex = Math.Min(index, hooks.Count - 1);
            ShowEvents();
            Save();
            // The buttons that ran it go back to their default function.
            main.MacroUpdate(name);
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            int index = listMacro.SelectedIndex;
            if (index < 0)
                return;
            ListBoxItem item = (ListBoxItem)listMacro.Items[index];
            ChangeMacroName change = new ChangeMacroName(item);
            // Names are trimmed, as the function menu's entries are when a button takes one.
            if (change.ShowDialog() != DialogResult.OK || change.nametext.Trim() == string.Empty)
                return;
            string old = hooks[index].Name;
            // Passing the macro itself to Unique lets it keep its own name, while a name that
            // another macro has gets a number added.
            item.Title = hooks[index].Name = Unique(change.nametext.Trim(), hooks[index]);
            listMacro.Invalidate();
            Save();
            // The buttons that run it keep it under its new name, on screen and in the profile.
            foreach (NewMouseEntity cmd in main.MouseCmdList.FindAll(c => c.FunctionKey == "42" && c.FunctionName == old))
                cmd.btn.Text = cmd.FunctionName = item.Title;
            // The profile's saved per-button macro names are rewritten too, with each old name
            // replaced by the new one.
            MyXML.EditSaveMacroListData(MainForm.m_sCurConfigFile, Array.ConvertAll(MyXML.FindSaveMacroListData(MainForm.m_sCurConfigFile), n => n == old ? item.Title : n));
        }

        private void btnRecord_Click(object sender, EventArgs e)
        {
            // Starting needs a selected macro; stopping is always allowed.
            if (!recording && listMacro.SelectedIndex < 0)
                return;
            recording = !recording;
            btnRecord.Text = MainForm.CurrentLanList[recording ? 97 : 96];
            // Locking the list keeps the selection fixed while recording, and so the macro that
            // entity names.
            listMacro.Enabled = !recording;
            if (!recording)
            {
                // Stopping, by this button or by closing the form, is what writes the recorded
                // events into the profile.
                Save();
                return;
            }
            // A new recording replaces the macro's events.
            entity = hooks[listMacro.SelectedIndex];
            entity.Events.Clear();
            listEvent.Items.Clear();
        }

        // While recording, every other key reaches KeyDown too (Tab, arrows) and not the controls.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Returning false while recording leaves the key unprocessed as a dialog key, so it
            // goes on to the key events.
            return !recording && base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Adds a key event to the macro being recorded: its Windows key code (Ctrl, Shift and
        /// Alt as their left keys, since the side is not known) and the milliseconds since the
        /// previous event (0 for the first). A held key's repeated presses are left out.
        /// </summary>
        private void Record(KeyEventArgs e, bool down)
        {
            if (!recording)
                return;
            // The key press is consumed here, so no control also types it.
            e.SuppressKeyPress = true;
            int key = (int)KeyHot.SideKey(e.KeyCode, false);
            List<HookEvent> events = entity.Events;
            // Auto-repeat sends KeyDown again for a held key, so a down event for the same key as
            // the last recorded down event is dropped. Pressing A and holding it records one A
            // down.
            if (down && events.Count > 0 && events[events.Count - 1].Down && events[events.Count - 1].KeyCode == key)
                return;
            // The first event gets delay 0, and Restart then starts the watch, so each later delay
            // is the time since the event before it.
            HookEvent ev = new HookEvent { Down = down, KeyCode = key, Delay = events.Count == 0 ? 0 : (int)watch.ElapsedMilliseconds };
            watch.Restart();
            events.Add(ev);
            AddRows(ev);
        }

        private void AddRows(HookEvent ev)
        {
            // A delay row comes before the key row only for a nonzero delay; 250 ms gives a clock
            // row and then the key row.
            if (ev.Delay > 0)
                listEvent.Items.Add(new ListBoxItem { Title = MainForm.CurrentLanList[106] + " " + ev.Delay + " " + MainForm.CurrentLanList[107], Image = Properties.Resources.HongClock1 });
            listEvent.Items.Add(new ListBoxItem { Title = ((Keys)ev.KeyCode).ToString(), Image = ev.Down ? Properties.Resources.HongDown1 : Properties.Resources.HongUp1 });
            // Scrolls to the last row so the newest event is visible.
            listEvent.TopIndex = listEvent.Items.Count - 1;
        }

        private void ShowEvents()
        {
            listEvent.Items.Clear();
            if (listMacro.SelectedIndex >= 0)
                hooks[listMacro.SelectedIndex].Events.ForEach(AddRows);
        }

        private void Add(CmdHookWholeEntity hook)
        {
            hooks.Add(hook);
            listMacro.Items.Add(new ListBoxItem { Title = hook.Name });
            // Selecting the new last item raises SelectedIndexChanged and shows its events.
            listMacro.SelectedIndex = hooks.Count - 1;
            Save();
        }

        // The name, or with " 2", " 3"... after it if another macro has it.
        private string Unique(string name, CmdHookWholeEntity self)
        {
            string result = name;
            // With A and A 2 taken, the loop tries A 2, then A 3, and returns A 3. The self macro
            // is skipped, so a macro never clashes with itself.
            for (int i = 2; hooks.Exists(h => h != self && h.Name == result); i++)
                result = name + " " + i;
            return result;
        }

        // Writes the macros into the current profile and rebuilds the function menu's macro entries.
        private void Save()
        {
            MyXML.EditHooks(MainForm.m_sCurConfigFile, hooks);
            // MacroName is cleared and refilled, in list order, with the names now in hooks.
            DeviceInfo.MacroName.Clear();
            DeviceInfo.MacroName.AddRange(hooks.ConvertAll(h => h.Name));
            main.settool();
        }
    }
}
