/*
 * Wires column-header sorting onto a ListView: BindingSorter installs a ListViewColumnSorter, and
 * BindingEvents adds a click handler that updates it and re-sorts. BindingSorter must come first,
 * because the handler reads the sorter with as and would get null.
 */
using System.Windows.Forms;

public static class ListViewColumnSorterExtend
{
    public static void BindingSorter(this ListView listView, bool attached = false)
    {
        listView.ListViewItemSorter = new ListViewColumnSorter { Attached = attached };
    }

    public static void BindingEvents(this ListView listView)
    {
        listView.ColumnClick += (sender, e) =>
        {
            var listViewSelf = sender as ListView;
            var sorterSelf = listViewSelf.ListViewItemSorter as ListViewColumnSorter;

            if (e.Column == sorterSelf.SortColumn)
            {
                // The sorter starts at column 0 with order None, so a first click on column 0
                // gives Descending.
                sorterSelf.SortOrders = sorterSelf.SortOrders == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            }
            else
            {
                sorterSelf.SortColumn = e.Column;
                sorterSelf.SortOrders = SortOrder.Ascending;
            }

            listViewSelf.Sort();

            if (listViewSelf.Items.Count > 0)
            {
                listViewSelf.Items[0].EnsureVisible();
            }
        };
    }
}
