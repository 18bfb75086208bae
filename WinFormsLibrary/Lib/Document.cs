/*
 * Refills the list box with the items Sort returns for the word, and returns each shown item's
 * position in the original list.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using static CommonLibrary.Lib.Common.Document;

namespace WinFormsLibrary.Lib;


public static class Document
{
    public static int[] SearchWord(this ListBox listBox, List<string> arr, string word)
    {
        listBox.Items.Clear();

        List<string> items = Sort(arr, word);

        List<int> indexes = new List<int>();
        foreach (string item in items)
        {
            // Duplicate items map to their first index.
            indexes.Add(arr.IndexOf(item));
            listBox.Items.Add(item);
        }

        return indexes.ToArray();
    }
}
