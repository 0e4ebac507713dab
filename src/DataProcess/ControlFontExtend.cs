/*
 * Opens a font dialog for any control and chains back the control. Apply previews the font on the
 * control at once. OK keeps the font and passes it to the optional callback. Any other result
 * restores the font the control had before.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DataProcess
{
    public static class ControlFontExtend
    {
        public static T SetFont<T>(this T self, System.Action<System.Drawing.Font> action = null) where T : System.Windows.Forms.Control
        {
            // The old font is kept because Apply may already have changed the control's font when
            // the dialog is cancelled.
            Font old = self.Font;
            var fd = new FontDialog
            {
                ShowApply = true,
                ShowColor = false,
                ShowEffects = true,
                ShowHelp = false,
                Font = self.Font,
            };
            fd.Apply += (s, f) => self.Font = fd.Font;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                self.Font = fd.Font;
                action?.Invoke(fd.Font);
            }
            else
            {
                self.Font = old;
            }
            return self;
        }
    }
}
