/*
 * Colours list rows by the status of the MemoryRecord in their Tag, and rebuilds their sub-items
 * from a column list using that record's values. ContentBuilds copies the first sub-item's colour
 * to the new ones, so a row coloured beforehand keeps its colour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Internal;

namespace DataProcess
{
    /// <summary>
    /// 按记录状态为列表行着色
    /// </summary>
    public static class ListViewItemShader
    {
        /// <summary>
        /// Only the exact values listed get their own colour; any other value, such as 3, falls
        /// through to black.
        /// </summary>
        public static Color Mapping(int status)
        {
            switch (status)
            {
                case 0: return Color.Black;
                case 1: return Color.Blue;
                case 2: return Color.Red;
                case 4: return Color.DarkCyan;
                case 8: return Color.DarkOrange;
                case 16: return Color.Green;
                case 32: return Color.Purple;
                case 64: return Color.DarkGreen;
                case 65536: return Color.Gray;
                default: return Color.Black;
            }
        }

        public static ListViewItem Coloring(this ListViewItem self)
        {
            var color = Mapping((self.Tag as MemoryRecord)?.Status ?? 0);
            foreach (ListViewItem.ListViewSubItem sub in self.SubItems) sub.ForeColor = color;
            return self;
        }

        /// <summary>
        /// 按列生成子项，子项以字段键命名；用户字段显示昵称
        /// </summary>
        public static ListViewItem ContentBuilds(this ListViewItem self, List<Field> columns)
        {
            var record = self.Tag as MemoryRecord;
            var color = self.SubItems[0].ForeColor;
            while (self.SubItems.Count > 1) self.SubItems.RemoveAt(1);
            columns.ForEach(x =>
            {
                var text = record?.Get(x.Key) is System.DateTime time ? time.IfInvalid("") : record?.Get(x.Key)?.ToString() ?? "";
                // Keys ending in _user are replaced by what Stav.Namely returns for them.
                if (x.Key.EndsWith("_user")) text = Stav.Namely.Get(text);
                self.SubItems.Add(new ListViewItem.ListViewSubItem(self, text) { Name = x.Key, ForeColor = color });
            });
            return self;
        }
    }
}
