/*
 * Computes positions that align one control against another from Location and size. It also opens
 * the post editor dialog and returns whether it was accepted, together with the edited HTML.
 */
using System;
using System.Net;
using System.Windows.Forms;

using WinFormsLibrary.NaverEdior2;

namespace WinFormsLibrary.Lib;

public static class Forms
{
    public static System.Drawing.Point CalCenterPosForButton(this Control label, Control button)
    {
        // Centers the label on the button in both axes, and integer division truncates. For
        // example, button X 100 with width 80 and label width 40 give X = 100+40-20 = 120.
        return new System.Drawing.Point(button.Location.X + (button.Width / 2) - (label.Width / 2), button.Location.Y + (button.Height / 2) - (label.Height / 2));
    }
    /// <summary>
    /// Left
    /// </summary>
    public static System.Drawing.Point CalLabelPosForTextEdit(this Control label, Control textEdit)
    {
        // Puts the label's right edge 15 pixels left of the text edit and centers it vertically.
        return new System.Drawing.Point(textEdit.Location.X - label.Width - 15, textEdit.Location.Y + (textEdit.Height / 2) - (label.Height / 2));
    }

    public static System.Drawing.Point CalYPosForButton(this Control control, Control button)
    {
        return new System.Drawing.Point(control.Location.X, button.Location.Y + (button.Height / 2) - (control.Height / 2));
    }

    public static System.Drawing.Point CalLabelYPosForBottomControl(this Control label, Control control)
    {
        // Aligns to the control's left edge, 20 pixels above it, whatever the label's height.
        return new System.Drawing.Point(control.Location.X, control.Location.Y - 20);
    }

    public static Tuple<bool /* bSaved */, string /* html */> OpenEdtiorFromDocJson(CommonLibrary.Info.DocJson.EType type,string html,string[] tags, string naverID,
        CookieContainer cookieContainer, bool bIsProxy)
    {
        // Any type outside the three named values falls back to kin.
        WriterNaverEditorAdvenced.EType newType = type switch
        {
            CommonLibrary.Info.DocJson.EType.kin => WriterNaverEditorAdvenced.EType.kin,
            CommonLibrary.Info.DocJson.EType.blog => WriterNaverEditorAdvenced.EType.blog,
            CommonLibrary.Info.DocJson.EType.cafe => WriterNaverEditorAdvenced.EType.cafe,
            _ => WriterNaverEditorAdvenced.EType.kin,
        };


        using var form = new WriterNaverEditorAdvenced(newType, html, tags, cookieContainer, naverID, bIsProxy);
        // Only OK returns the edited Html; any other result gives false with a fixed text.
        if (form.ShowDialog() == DialogResult.OK)
        {
            return new Tuple<bool, string>(true, form.Html);
        }
        return new Tuple<bool, string>(false, "self close");

    }
}
