/*
 * An IComparer for ListView items that compares the text of one sub-item column without regard to
 * case, ascending or descending as SortOrders says. With Attached set, a sub-item's Tag text is
 * put in front of its Text, so the Tag decides the order first.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

public class ListViewColumnSorter : IComparer
{
    private CaseInsensitiveComparer ObjectCompare;
    public int SortColumn { get; set; }
    public SortOrder SortOrders { get; set; }
    public bool Attached { get; set; }

    public ListViewColumnSorter()
    {
        SortColumn = 0;
        SortOrders = SortOrder.None;
        this.ObjectCompare = new CaseInsensitiveComparer();
    }

    public int Compare(object x , object y)
    {
        // With SortOrders None, every pair compares as equal.
        int result = ObjectCompare.Compare(GetValue((ListViewItem)x), GetValue((ListViewItem)y)); 

        if (SortOrders == System.Windows.Forms.SortOrder.Ascending)
            return result;        
        else if (SortOrders == System.Windows.Forms.SortOrder.Descending)        
            return (-result);        
        else        
        return 0;
    }

    private string GetValue(ListViewItem lvi)
    {
        if (Attached && lvi.SubItems[SortColumn].Tag != null)
        {
            // A Tag of "02" with Text "b" compares as "02b"; a null Tag falls back to the Text
            // alone.
            return lvi.SubItems[SortColumn].Tag.ToString() + lvi.SubItems[SortColumn].Text;
        }
        else
        {
            return lvi.SubItems[SortColumn].Text;
        }
    }
}
