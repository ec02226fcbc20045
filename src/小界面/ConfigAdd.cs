using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Common;

namespace MG400.小界面
{
    /// <summary>
    /// The profiles: the *.xml files of the profile folder, the current one marked. New copies
    /// the default profile under the typed name, Import and Export copy profile files in and out,
    /// Delete removes one (not the current), Apply makes one current and reloads the window.
    /// </summary>
    public class ConfigAdd : Form
    {
        private MainForm main;
        private Label labTitle = new Label();
        private Label labName = new Label();
        private ImageButton btnClose = new ImageButton();
        private ListBoxExx listConfig = new ListBoxExx();
        private QQTextBox txtName = new QQTextBox();
        private ImageButton btnNew, btnImport, btnExport, btnApply, btnDelete;
        private Label[] labTools = new Label[5];

        public ConfigAdd(MainForm main)
        {
            this.main = main;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackgroundImage = Properties.Resources.ConfigBack;
            ClientSize = BackgroundImage.Size;
            labTitle.SetBounds(11, 9, 101, 27);
            labTitle.Image = Properties.Resources.右边_共用主题框;
            labTitle.TextAlign = ContentAlignment.MiddleCenter;
            btnClose.SetBounds(289, 12, 19, 19);
            btnClose.NormalImage = Properties.Resources.CloseNormal;
            btnClose.HoverImage = Properties.Resources.CloseHover;
            btnClose.DownImage = Properties.Resources.CloseDown;
            btnClose.DialogResult = DialogResult.Cancel;
            listConfig.SetBounds(12, 44, 200, 176);
            listConfig.ItemHeight = 22;
            listConfig.BorderStyle = BorderStyle.None;
            listConfig.BackColor = Color.Black;
            labName.SetBounds(12, 236, 100, 22);
            labName.TextAlign = ContentAlignment.MiddleLeft;
            txtName.SetBounds(112, 236, 196, 23);
            txtName.MaxLength = 20;
            btnNew = Tool(0, Properties.Resources.配置文件_新建原, Properties.Resources.配置文件_新建亮, Properties.Resources.配置文件_新建红, btnNew_Click);
            btnImport = Tool(1, Properties.Resources.配置文件_导入原, Properties.Resources.配置文件_导入亮, Properties.Resources.配置文件_导入红, btnImport_Click);
            btnExport = Tool(2, Properties.Resources.配置文件_导出原, Properties.Resources.配置文件_导出亮, Properties.Resources.配置文件_导出红, btnExport_Click);
            btnApply = Tool(3, Properties.Resources.配置文件_应用原, Properties.Resources.配置文件_应用亮, Properties.Resources.配置文件_应用红, btnApply_Click);
            btnDelete = Tool(4, Properties.Resources.配置文件_垃圾桶原, Properties.Resources.配置文件_垃圾桶亮, Properties.Resources.配置文件_垃圾桶红, btnDelete_Click);
            foreach (Control control in new Control[] { labTitle, labName, btnClose })
            {
                control.BackColor = Color.Transparent;
                control.ForeColor = Color.White;
            }
            Controls.AddRange(new Control[] { labTitle, btnClose, listConfig, labName, txtName });
            Load += ConfigAdd_Load;
        }

        /// <summary>
        /// An action's picture button in the right column, its text beside it.
        /// </summary>
        private ImageButton Tool(int row, Image normal, Image hover, Image down, EventHandler click)
        {
            ImageButton button = new ImageButton();
            button.SetBounds(224, 44 + row * 36, 32, 32);
            button.BackColor = Color.Transparent;
            button.NormalImage = normal;
            button.HoverImage = hover;
            button.DownImage = down;
            button.Click += click;
            labTools[row] = new Label();
            labTools[row].SetBounds(260, 44 + row * 36, 56, 32);
            labTools[row].TextAlign = ContentAlignment.MiddleLeft;
            labTools[row].BackColor = Color.Transparent;
            labTools[row].ForeColor = Color.White;
            Controls.Add(button);
            Controls.Add(labTools[row]);
            return button;
        }

        private void ConfigAdd_Load(object sender, EventArgs e)
        {
            SetLanage();
            LoadList(MainForm.m_sCurConfigFile);
        }

        /// <summary>
        /// 设置控件字体、Text内容
        /// </summary>
        public void SetLanage()
        {
            Font font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            labTitle.Text = MainForm.CurrentLanList[110];
            ImageButton[] tools = { btnNew, btnImport, btnExport, btnApply, btnDelete };
            for (int i = 0; i < tools.Length; i++)
            {
                tools[i].ToolTipText = labTools[i].Text = MainForm.CurrentLanList[111 + i];
                labTools[i].Font = font;
            }
            labName.Text = MainForm.CurrentLanList[116];
            btnClose.ToolTipText = MainForm.CurrentLanList[119];
            labTitle.Font = labName.Font = listConfig.Font = font;
        }

        /// <summary>
        /// Lists the profile folder's profiles by name (Description holds the file), the current
        /// one marked, and selects the given file.
        /// </summary>
        private void LoadList(string select)
        {
            listConfig.Items.Clear();
            string[] files = Directory.GetFiles(MainForm.m_sXmlFolderDir, "*.xml");
            Array.Sort(files);
            foreach (string file in files)
            {
                ListBoxItem item = new ListBoxItem();
                item.Description = file;
                item.Title = Path.GetFileNameWithoutExtension(file);
                if (file == MainForm.m_sCurConfigFile)
                    item.Title += " " + MainForm.CurrentLanList[117];
                listConfig.Items.Add(item);
                if (file == select)
                    listConfig.SelectedItem = item;
            }
        }

        /// <summary>The file of the selected profile, or null.</summary>
        private string Selected
        {
            get { return listConfig.SelectedItem == null ? null : ((ListBoxItem)listConfig.SelectedItem).Description; }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            string file = Path.Combine(MainForm.m_sXmlFolderDir, txtName.Text.Trim() + ".xml");
            // An empty name or one already taken makes nothing.
            if (txtName.Text.Trim() == string.Empty || File.Exists(file))
                return;
            File.Copy(MainForm.m_sDefaultConfigFileDir, file);
            LoadList(file);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "*.xml|*.xml";
            if (open.ShowDialog() == DialogResult.OK)
                Import(open.FileName);
        }

        /// <summary>
        /// Copies a profile file into the profile folder; a profile of that name stays as it is.
        /// </summary>
        private void Import(string source)
        {
            string file = Path.Combine(MainForm.m_sXmlFolderDir, Path.GetFileName(source));
            if (File.Exists(file))
                return;
            File.Copy(source, file);
            LoadList(file);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (Selected == null)
                return;
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "*.xml|*.xml";
            save.FileName = Path.GetFileName(Selected);
            if (save.ShowDialog() == DialogResult.OK)
                Export(save.FileName);
        }

        /// <summary>
        /// Copies the selected profile to the chosen file (the save dialog has asked before
        /// replacing it).
        /// </summary>
        private void Export(string target)
        {
            File.Copy(Selected, target, true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The current profile cannot be deleted.
            if (Selected == null || Selected == MainForm.m_sCurConfigFile)
                return;
            if (new MessageBoxEx(MainForm.CurrentLanList[118]).ShowDialog() == DialogResult.OK)
            {
                File.Delete(Selected);
                LoadList(MainForm.m_sCurConfigFile);
            }
        }

        /// <summary>
        /// Makes the selected profile current, also for the next start, and reloads the window
        /// from it as MainForm_Load does.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (Selected == null)
                return;
            string file = Selected;
            MainForm.m_sCurConfigFile = file;
            MyXML.EditCurrentConfig(MainForm.m_sXmlFolderDir, Path.GetFileName(file));
            main.InitKey(file);
            main.InitMainMacro(file);
            main.LoadGjigongneng(file);
            main.InitSetup(file);
            LoadList(file);
        }
    }
}
