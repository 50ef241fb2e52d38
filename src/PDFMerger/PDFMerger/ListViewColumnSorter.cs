using System;
using System.Collections;
using System.Windows.Forms;

namespace PDFMerger
{
    /// <summary>
    /// Compares two list items by the text of the sort column: numbers as numbers, other text case-insensitively.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        #region Properties

        public int SortColumn { get; set; }

        public SortOrder Order { get; set; }

        #endregion

        #region IComparer

        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None)
            {
                // Keeps the order as it is: the list's own sort need not be stable.
                return ((ListViewItem)x).Index.CompareTo(((ListViewItem)y).Index);
            }

            string textX = ((ListViewItem)x).SubItems[SortColumn].Text;
            string textY = ((ListViewItem)y).SubItems[SortColumn].Text;
            double numberX, numberY;
            int result = double.TryParse(textX, out numberX) && double.TryParse(textY, out numberY)
                ? numberX.CompareTo(numberY)
                : string.Compare(textX, textY, StringComparison.CurrentCultureIgnoreCase);

            return Order == SortOrder.Descending ? -result : result;
        }

        #endregion
    }
}
