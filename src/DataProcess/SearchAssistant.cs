/*
 * Menu strip of saved search terms; clicking one types the term into the search box of a PDF
 * viewer whose window handle is given to Initialize. The terms, visibility and wrapping mode live
 * in a Configure object that is written to and read from user storage as JSON. Save rebuilds the
 * term list from the items on screen, and Load rebuilds the items from the configuration.
 * Initialize must be called once before use, since it stores the viewer handle, wires the context
 * menu and clicks, and performs the first Load.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DataProcess
{
    /// <summary>
    /// PDF快速搜索控件
    /// </summary>
    public class SearchAssistant : MenuStrip
    {
        private const int WM_SETTEXT = 0xc;//使用旧Ctrl+F检索 文档中有两个检索（页面检索、整体检索）,这里有新旧之分就不解释了

        [DllImport("User32.dll", EntryPoint = "FindWindowEx")]
        public extern static IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, string lParam);

        /// <summary>
        /// Cached once found; after a non-zero handle is stored, Search never looks it up again.
        /// </summary>
        private IntPtr SearchBox = IntPtr.Zero;

        private IntPtr PdfPtr = IntPtr.Zero;

        private Configure Config = new Configure();

        public class Configure
        {
            public bool Visible = true;

            public bool WordWrap = false;

            public List<string> Data = new List<string>();
        }

        /// <summary>
        /// Returns a new instance each time, with Visible true, WordWrap false and three starter
        /// terms, so changing one copy does not affect the next.
        /// </summary>
        private Configure Default
        {
            get
            {
                return new Configure
                {
                    Data = new List<string>{ "References", "@", "DOI" }
                };
            }
        }

        private void Search(string key)
        {
            if (SearchBox != IntPtr.Zero || (SearchBox = Find(PdfPtr)) != IntPtr.Zero)
            {
                SendMessage(SearchBox, WM_SETTEXT, IntPtr.Zero, key);
            }
        }

        /// <summary>
        /// Walks the child windows by class name from the viewer handle down to the toolbar, finds
        /// the toolbar's first Edit child, and returns the next Edit after it.
        /// </summary>
        private IntPtr Find(IntPtr PdfViewer)
        {
            IntPtr SUMATRA_PDF_FRAME = FindWindowEx(PdfViewer, IntPtr.Zero, "SUMATRA_PDF_FRAME", null);
            IntPtr ReBarWindow32 = FindWindowEx(SUMATRA_PDF_FRAME, IntPtr.Zero, "ReBarWindow32", null);
            IntPtr ToolbarWindow32 = FindWindowEx(ReBarWindow32, IntPtr.Zero, "ToolbarWindow32", null);
            IntPtr Edit = FindWindowEx(ToolbarWindow32, IntPtr.Zero, "Edit", null);
            return FindWindowEx(ToolbarWindow32, Edit, "Edit", null);
        }

        public SearchAssistant Initialize(IntPtr vHwnd, ToolStripMenuItem mainMenuItem)
        {
            PdfPtr = vHwnd;

            // The menu item's check mark mirrors this strip's Visible state, both now and on every
            // later change.
            mainMenuItem.Checked = this.Visible;
            this.VisibleChanged += (s, e) => mainMenuItem.Checked = this.Visible;
            // 设置右键菜单
            this.ContextMenu = new ContextMenu();
            this.ContextMenu.MenuItems.Add("多行模式", (s, e) => this.ToggleWordWrap());
            this.ContextMenu.MenuItems.Add("-");
            this.ContextMenu.MenuItems.Add("新增项", (s, e) => this.Insert());
            this.ContextMenu.MenuItems.Add("删除项", (s, e) => MessageBox.Show("要删除项，请按住Control键再点击要删除的项。", "删除项"));
            this.ContextMenu.MenuItems.Add("恢复默认", (s, e) => this.Reset());
            this.ContextMenu.MenuItems.Add("-");
            this.ContextMenu.MenuItems.Add("保存配置", (s, e) => this.Save());
            this.ContextMenu.MenuItems.Add("读取配置", (s, e) => this.Load());
            this.ContextMenu.MenuItems.Add("查看配置文档", (s, e) => Stav.UserStorage.SearchAssistant.Io().Open());
            // The first menu entry is the wrap toggle, so its check mark is refreshed from Config
            // each time the menu opens.
            this.ContextMenu.Popup += (s, e) => this.ContextMenu.MenuItems[0].Checked = Config.WordWrap;

            this.AllowItemReorder = true;
            this.ItemClicked += (s, e) =>
            {
                // 如果按住Control键  删除项
                if (ModifierKeys == Keys.Control)
                {
                    // Saving with the clicked text as block drops every item with that text, and
                    // Load then rebuilds the strip from the saved file. ModifierKeys must equal
                    // Control exactly, so Ctrl with Shift runs a search instead.
                    this.Save(e.ClickedItem.Text).Load();
                }
                else
                {
                    this.Search(e.ClickedItem.Text);
                }
            };

            Load();
            return this;
        }

        public void ToggleVisible()
        {
            this.Visible = Config.Visible = !Config.Visible; Save();
        }

        public void ToggleWordWrap()
        {
            this.LayoutStyle = (Config.WordWrap = !Config.WordWrap) ?  ToolStripLayoutStyle.Flow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            Save();
        }

        public void Insert()
        {
            try
            {
                string text = Clipboard.GetText();
                // Accepts only non-blank clipboard text of at most 31 characters and places it at
                // the front of the strip.
                if (!string.IsNullOrWhiteSpace(text) && text.Length < 32)
                {
                    this.Items.Insert(0, new ToolStripMenuItem(text));
                    this.Save();
                }
                else
                {
                    MessageBox.Show("剪贴板中没有有效数据，请先复制要新增的内容。", "新增项");
                }
            }
            catch (Exception ex) { MessageBox.Show("新增失败：" + ex.Message, "新增项"); }
        }

        private void Reset()
        {
            if(MessageBox.Show("确认要清空快速搜索的配置信息吗？","清空配置", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Load replaces Config with a fresh default and rebuilds the items before Save
                // writes it out.
                this.Load(Default).Save();
            }
        }

        private SearchAssistant Save(string block = null)
        {
            // Data is rebuilt from the items in their current display order, so reordering by drag
            // is kept on the next save.
            Config.Data = new List<string>();
            foreach (ToolStripItem m in this.Items)
            {
                if (m.Text != block)
                {
                    Config.Data.Add(m.Text);
                }
            }
            string json = JsonConvert.SerializeObject(Config, Formatting.Indented);

            Stav.UserStorage.SearchAssistant.Io().WriteAllText(json);

            return this;
        }

        private SearchAssistant Load(Configure config = null)
        {
            this.Config = config ?? this.Read();
            this.Visible = this.Config.Visible;
            this.LayoutStyle = this.Config.WordWrap ? ToolStripLayoutStyle.Flow : ToolStripLayoutStyle.HorizontalStackWithOverflow;

            this.Items.Clear();
            // A null Data leaves the strip empty.
            this.Config.Data?.ForEach(x => this.Items.Add(x));
            return this;
        }

        private Configure Read()
        {
            try
            {
                string json = Stav.UserStorage.SearchAssistant.Io().ReadAllText();
                // Any exception while reading or parsing, or a document that deserializes to null,
                // falls back to the defaults.
                return JsonConvert.DeserializeObject<Configure>(json) ?? Default;
            }
            catch
            {
                return Default;
            }
        }
    }
}
