/*
 * Shows every configured text-processing field as a row in a list-view grid and lets the user edit
 * it. Each row has the field name, one column per standard switch, and the constraint and filter
 * columns. Moving the mouse stores the column under the pointer in index and shows that column's
 * description in the status bar. A double-click then either flips one switch cell in place or,
 * like the Return key, opens FormIStringSettingDetail for the whole row. Each change is written
 * back to the row's TextProcessField and saved at once through Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DataProcess
{
    public partial class FormIStringSetting : Form
    {
        /// <summary>
        /// Glyphs for a switch's on and off states; Initialize, Showdetail and the double-click
        /// handler all write this same pair.
        /// </summary>
        const string BOOL_TRUE = "○";
        const string BOOL_FALSE = "×";

        /// <summary>
        /// Column index last hovered, set only by ListView_MouseMove; it stays -1 until the pointer
        /// crosses a cell, so a double-click before that opens the detail dialog.
        /// </summary>
        int index = -1;

        public FormIStringSetting()
        {
            InitializeComponent();

            this.Initialize();
        }

        /// <summary>
        /// Clears and rebuilds columns and rows, so it can be called again to refresh the grid.
        /// Column order is Field, then each entry of TextProcessExtend.Standard (12, including
        /// Constraint), then FilterSetting, giving 14 columns. Each column's Tag holds the IString
        /// shown in the status bar.
        /// </summary>
        public void Initialize()
        {
            this.Text = $"字段整理 | {About.General}";

            this.listview.Clear();

            Action<IString, int, HorizontalAlignment> addColumns = (x, w, a) =>
            {
                var column = new ColumnHeader
                {
                    Text = x.Name,
                    TextAlign = a,
                    Width = w,
                    Tag = x,
                };
                this.listview.Columns.Add(column);
            };

            addColumns(IStringAction.Field, 180, HorizontalAlignment.Left);
            TextProcessExtend.Standard.ForEach(x => addColumns(x.IString, 60, HorizontalAlignment.Center));
            addColumns(IStringAction.FilterSetting, 184, HorizontalAlignment.Left);

            // Sub-items must line up with those columns: the name, the non-Constraint switches in
            // Config order, the constraint text, then the filters joined with " | ". The row Tag
            // keeps the TextProcessField so the handlers can write changes back.
            Stav.TextProcess.Setting?.ForEach(x =>
            {
                var lvi = new ListViewItem(x.Name);
                x.Config.Where(c => c.Name != "Constraint").ToList().ForEach(c =>
                {
                    lvi.SubItems.Add(c.Status ? BOOL_TRUE : BOOL_FALSE);
                });
                lvi.SubItems.Add(x.Constraint);
                lvi.SubItems.Add(x.Filter.AsString(separator: " | "));
                lvi.Tag = x;
                this.listview.Items.Add(lvi);
            });
        }

        /// <summary>
        /// Opens the modal detail dialog for the one selected row and does nothing otherwise. The
        /// callback copies returned state i into Config[i] and sub-item i+1, replaces Filter,
        /// refreshes the last column and saves.
        /// </summary>
        private void Showdetail()
        {
            if (this.listview.SelectedItems.Count == 1)
            {
                var tpf = this.listview.SelectedItems[0].Tag as TextProcessField;

                Action<List<bool>, List<string>> callback = (x, y) =>
                {
                    // Invoke runs the grid and config update on the form's UI thread.
                    this.Invoke(new Action(() =>
                    {
                        for (int i = 0; i < x.Count; i++)
                        {
                            this.listview.SelectedItems[0].SubItems[i + 1].Text = (tpf.Config[i].Status = x[i]) ? BOOL_TRUE : BOOL_FALSE;
                        }
                        this.listview.SelectedItems[0].SubItems[this.listview.Columns.Count - 1].Text = (tpf.Filter = y).AsString(separator: " | ");
                        Save();
                    }));
                };

                var detail = new FormIStringSettingDetail
                {
                    TextProcessField = tpf,
                    Callback = callback,
                };

                detail.Initialize();
                detail.ShowDialog();
            }
        }

        private void Save()
        {
            Stav.TextProcess.Save();
        }

        private void ListView_MouseMove(object sender, MouseEventArgs e)
        {
            var item = this.listview.GetItemAt(e.X, e.Y);
            item?.Action(x =>
            {
                var subItem = x.GetSubItemAt(e.X, e.Y);
                subItem?.Action(y =>
                {
                    // Assigning index here is the side effect the double-click handler depends on.
                    this.toolStripStatusLabel2.Text = (this.listview.Columns[index = x.SubItems.IndexOf(y)].Tag as IString)?.AsString();
                });
            });
        }

        private void ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.listview.SelectedItems.Count == 1)
            {
                var tpf = this.listview.SelectedItems[0].Tag as TextProcessField;
                // With 14 columns, index 1 to 11 are switch cells and toggle Config[index-1] in
                // place. Index 0 (name), 12 (constraint) and 13 (filter) open the detail dialog
                // instead.
                if (this.index > 0 && this.index < (this.listview.Columns.Count - 2))
                {
                    this.listview.SelectedItems[0].SubItems[this.index].Text = tpf.Config[this.index - 1].Toggle() ? BOOL_TRUE : BOOL_FALSE;
                    Save();
                }
                else
                {
                    this.Showdetail();
                }
            }
        }

        private void ListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Showdetail();
            }
        }
    }
}
