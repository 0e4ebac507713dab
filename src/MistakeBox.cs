/*
 * Shows an error message box with a Hand icon unless Silent is set, and returns the text either
 * way so the caller can pass it on.
 */
using DataProcess;
using System.Windows.Forms;

/// <summary>
/// 弹框提示
/// </summary>
public class MistakeBox
{
    public bool Silent { get; set; } = false;
    public string Caption { get; set; } = "Error";

    public MistakeBox() { }
    public MistakeBox(string caption, bool silent)
    {
        this.Caption = caption; this.Silent = silent;
    }

    public string Show(string text)
    {
        if (!Silent)
        {
            return Show(text, Caption);
        }
        else return text;
    }
    
    public static string Show(string text, string caption) 
    {
        MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return text;
    }
}
