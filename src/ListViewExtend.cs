/*
 * ListView helpers: a snapshot list of the rows with an optional filter, a chainable setter for
 * sub-item text, and a blinking effect that blocks while it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

public static class ListViewExtend
{
    /// <summary>
    /// 列表
    /// </summary>
    public static List<ListViewItem> Items(this ListView self, Func<ListViewItem, bool> predicate = null)
    {
        // Copies the rows into a new list, so the result works with LINQ and does not change when
        // rows are added or removed later.
        var items = new List<ListViewItem>();
        foreach (ListViewItem item in self.Items)
        {
            items.Add(item);
        }
        return predicate != null ? items.Where(predicate).ToList() : items;
    }
    /// <summary>
    /// 设置文本
    /// </summary>
    public static ListViewItem.ListViewSubItem SetText(this ListViewItem.ListViewSubItem self, string value)
    {
        self.Text = value;
        return self;
    }
    /// <summary>
    /// 闪烁
    /// </summary>
    public static ListViewItem.ListViewSubItem Flash(this ListViewItem.ListViewSubItem self, int loop = 3, int ms = 400)
    {
        var value = self.Text;
        var count = loop * 2;
        // Each blink is one blank step and one restore step: loop 3 and ms 400 give 6 steps of 66
        // ms each (integer division), and the last step restores the original text.
        var average = ms / count;
        for (int i = 0; i < count; i++)
        {
            self.Text = i % 2 == 0 ? string.Empty : value;
            // DoEvents lets each step repaint, because the loop sleeps on the calling thread.
            Application.DoEvents();
            System.Threading.Thread.Sleep(average);
        }
        return self;
    }
}
