/*
 * Chainable helpers for any Control: each one sets or inverts Visible or Enabled and returns the
 * same control, typed as its own subclass, so further calls can still use that subclass's members.
 */
using System.Windows.Forms;

public static class ControlExtend
{
    /// <summary>
    /// 设置显示状态
    /// </summary>
    public static T SetVisible<T>(this T self, bool value) where T : Control
    {
        self.Visible = value;
        return self;
    }
    /// <summary>
    /// 反转显示状态
    /// </summary>
    public static T TogVisible<T>(this T self) where T : Control
    {
        // Inverting reads the current value first, so two calls in a row restore the original
        // state.
        self.Visible = !self.Visible;
        return self;
    }
    /// <summary>
    /// 设置启用状态
    /// </summary>
    public static T SetEnabled<T>(this T self, bool value) where T : Control
    {
        self.Enabled = value;
        return self;
    }
    /// <summary>
    /// 反转启用状态
    /// </summary>
    public static T TogEnabled<T>(this T self) where T : Control
    {
        self.Enabled = !self.Enabled;
        return self;
    }
}
