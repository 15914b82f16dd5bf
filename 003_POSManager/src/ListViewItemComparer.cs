using System.Collections;
using System.Windows.Forms;

namespace POSManager
{
    /// <summary>
    /// Orders ListViewItems by the text of one column.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private int column;

        public ListViewItemComparer(int column)
        {
            this.column = column;
        }

        public int Compare(object x, object y)
        {
            return string.Compare(((ListViewItem)x).SubItems[column].Text, ((ListViewItem)y).SubItems[column].Text);
        }
    }
}
