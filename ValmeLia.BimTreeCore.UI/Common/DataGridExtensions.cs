using System.Windows.Controls;
using System.Windows.Input;

namespace ValmeLia.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// For a letter or digit key, selects the next row after the current one whose text starts
        /// with that character, wrapping round, and scrolls it into view; other keys change nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            string typed = key >= Key.A && key <= Key.Z ? key.ToString()
                : key >= Key.D0 && key <= Key.D9 ? (key - Key.D0).ToString()
                : key >= Key.NumPad0 && key <= Key.NumPad9 ? (key - Key.NumPad0).ToString()
                : null;
            if (typed == null) return;

            int count = dataGrid.Items.Count;
            for (int step = 1; step <= count; step++)
            {
                object item = dataGrid.Items[(dataGrid.SelectedIndex + step) % count];
                if (item?.ToString().StartsWith(typed, StringComparison.OrdinalIgnoreCase) == true)
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
