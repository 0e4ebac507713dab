/*
 * Chainable Form helpers that return the form: one shows it inset from the primary screen, one
 * runs an action on the form's thread, and one wires up the Escape key.
 */
using System;
using System.Windows.Forms;

public static class FormExtend
{
    /// <summary>
    /// 弹出中央位置
    /// </summary>
    public static T ShowCentral<T>(this T self, int margin = 100) where T : Form
    {
        self.WindowState = FormWindowState.Normal;
        self.StartPosition = FormStartPosition.Manual;
        self.Location = new System.Drawing.Point(margin, margin);
        // With the default margin of 100 and a 1920×1040 working area, the form sits at (100,100)
        // and measures 1720×840.
        self.Size = Screen.PrimaryScreen.WorkingArea.Size + new System.Drawing.Size(margin * -2, margin * -2);
        self.Visible = true;
        self.Activate();
        return self;
    }
    /// <summary>
    /// Invoke方法
    /// </summary>
    /// <param name="action">动作</param>
    public static T Invoke<T>(this T self, Action action) where T : Form
    {
        // Skips forms that are not created yet or are being disposed, and swallows exceptions, so
        // the call then does nothing.
        try { if (self.Created && !self.IsDisposed && !self.Disposing) { self.Invoke(action); } } catch { }
        return self;
    }
    /// <summary>
    /// 设置ESC关闭
    /// </summary>
    public static T Esckey<T>(this T self, Action click = null) where T : Form
    {
        Action close = () => self.Close();
        // Escape triggers the form's CancelButton, whose Click runs the given action or, when none
        // was given, closes the form.
        self.CancelButton = new Button().Action(a => a.Click += (s, e) => (click ?? close)());
        return self;
    }
}
