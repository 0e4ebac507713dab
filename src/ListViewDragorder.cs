/*
 * Lets the user reorder ListView rows by dragging them. A drag starts a move, DragOver places the
 * insertion mark before or after the nearest item, and DragDrop turns the mark's index into a sort
 * key for each item, which a DictionaryComparer applies in one Sort call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// https://stackoverflow.com/questions/363814/how-do-i-allow-the-user-to-rearrange-the-order-of-rows-in-a-multi-column-listvie
/// </summary>
public static class ListViewDragorder
{
    public static ListView Dragorder(this ListView lv)
    {
        lv.AllowDrop = true;

        lv.ItemDrag += (s, e) => 
            lv.DoDragDrop(e.Item, DragDropEffects.Move);

        lv.DragEnter += (s, e) => 
            e.Effect = e.AllowedEffect;

        lv.DragLeave += (s, e) => 
            lv.InsertionMark.Index = -1;

        lv.DragOver += (s, e) =>
        {
            Point location = lv.PointToClient(new Point(e.X, e.Y ));
            int index = lv.InsertionMark.NearestIndex(location);
            if (index > -1)
            {
                Rectangle nearest = lv.GetItemRect(index);
                // The upper half of an item puts the mark before it and the lower half after it:
                // with Top 40 and Height 20, a pointer at y 55 is past 50, so the mark goes after.
                if (location.Y > nearest.Top + nearest.Height / 2)
                {
                    lv.InsertionMark.AppearsAfterItem = true;                    
                }
                else
                {
                    lv.InsertionMark.AppearsAfterItem = false;
                }
            }
            // NearestIndex gives -1 when there is no item to mark, which hides the mark and makes
            // a drop do nothing.
            lv.InsertionMark.Index = index;
        };

        lv.DragDrop += (s, e) =>
        {
            int index = lv.InsertionMark.Index;
            if (index == -1)
            {
                return;
            }
            if (lv.InsertionMark.AppearsAfterItem)
            {
                index++;
            }
            DictionaryComparer comparer = new DictionaryComparer();
            for (int i = 0; i < lv.Items.Count; i++)
            {
                // Selected rows all get the drop index, unselected rows above it keep their
                // position, and the rest are pushed past it. With four rows, a drop after row 1
                // (index 2) with row 3 selected gives keys 0, 1, 5 and 2, so the order becomes 0,
                // 1, 3, 2.
                int value = lv.Items[i].Selected ? index : (i < index ? i : index + i + 1);
                comparer.Dictionary.Add(lv.Items[i], value);
            }
            // The previous sorter is put back after this one sort, so later sorts use it again.
            IComparer previous = lv.ListViewItemSorter;
            lv.ListViewItemSorter = comparer;
            lv.Sort();
            lv.ListViewItemSorter = previous;
            lv.InsertionMark.Index = -1;
        };

        return lv;
    }

    public class DictionaryComparer : IComparer
    {
        public Dictionary<ListViewItem, Int32> Dictionary { get; set; } = new Dictionary<ListViewItem, int>();
        public DictionaryComparer() { }
        public int Compare(object x, object y)
        {
            return GetIndex(x).CompareTo(GetIndex(y));
        }
        private int GetIndex(object o)
        {
            ListViewItem item = o as ListViewItem;
            if (item != null && Dictionary.ContainsKey(item))
            {
                return Dictionary[item];
            }
            // Items missing from the dictionary sort with key 0.
            return 0;
        }
    }
}
