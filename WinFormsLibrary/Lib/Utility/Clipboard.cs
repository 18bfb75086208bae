/*
 * Copies plain text or an HTML fragment to the clipboard. The HTML is wrapped in the clipboard
 * HTML format: a header of offsets, followed by the fragment between marker comments.
 */
using System.Text;
using System.Windows.Forms;

namespace WinFormsLibrary.Lib.Utility;

public class Clipboard
{
    public static void SetText(string text)
    {
        System.Windows.Forms.Clipboard.SetText(text);
    }

    public static void SetHtml(string html)
    {
        // Each offset starts as a ten-character placeholder, so filling it in never changes the
        // string's length or any later offset.
        var baseHtml = "Version:1.0" + "\r\n" +
                       "StartHTML:aaaaaaaaaa" + "\r\n" +
                       "EndHTML:bbbbbbbbbb" + "\r\n" +
                       "StartFragment:cccccccccc" + "\r\n" +
                       "EndFragment:dddddddddd" + "\r\n" +
                       "<HTML><BODY><!--StartFragment -->" + html + "<!--EndFragment --></BODY></HTML>";


        // StartHTML is the header length: 13+22+20+26+24 = 105, written as 0000000105.
        baseHtml = baseHtml.Replace("aaaaaaaaaa", ("Version:1.0" + "\r\n" +
                       "StartHTML:aaaaaaaaaa" + "\r\n" +
                       "EndHTML:bbbbbbbbbb" + "\r\n" +
                       "StartFragment:cccccccccc" + "\r\n" +
                       "EndFragment:dddddddddd" + "\r\n").Length.ToString().PadLeft(10, '0'));
        // EndHTML counts the UTF-8 bytes of the whole string, so multi-byte characters in the
        // fragment count by their bytes.
        baseHtml = baseHtml.Replace("bbbbbbbbbb", (Encoding.UTF8.GetByteCount(baseHtml).ToString().PadLeft(10, '0')));
        // StartFragment adds the 33 characters of the opening tags and marker to the header,
        // giving 138.
        baseHtml = baseHtml.Replace("cccccccccc", ("Version:1.0" + "\r\n" +
                       "StartHTML:aaaaaaaaaa" + "\r\n" +
                       "EndHTML:bbbbbbbbbb" + "\r\n" +
                       "StartFragment:cccccccccc" + "\r\n" +
                       "EndFragment:dddddddddd" + "\r\n" +
                       "<HTML><BODY><!--StartFragment -->").Length.ToString().PadLeft(10, '0'));
        baseHtml = baseHtml.Replace("dddddddddd", Encoding.UTF8.GetByteCount("Version:1.0" + "\r\n" +
                       "StartHTML:aaaaaaaaaa" + "\r\n" +
                       "EndHTML:bbbbbbbbbb" + "\r\n" +
                       "StartFragment:cccccccccc" + "\r\n" +
                       "EndFragment:dddddddddd" + "\r\n" +
                       "<HTML><BODY><!--StartFragment -->" + html).ToString().PadLeft(10, '0'));

        DataObject dataObject = new DataObject();
        dataObject.SetData(DataFormats.Html, baseHtml);
        // Passing true keeps the data on the clipboard after the application exits.
        System.Windows.Forms.Clipboard.SetDataObject(dataObject, true);
    }
}
