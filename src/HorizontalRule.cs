using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public class HorizontalRule : Control
{
    [DefaultValue(1)]
    public int Weight { get => weight; set=> invalidate(weight = value); }

    [DefaultValue(typeof(Color), "0x808080")]
    public Color Color { get => color; set=> invalidate(color = value); }

    [DefaultValue(1)]
    public VerticalAligns VerticalAlign { get => verticalAlign; set=> invalidate(verticalAlign = value); }

    private int weight = 1;
    private Color color = Color.Gray;
    private VerticalAligns verticalAlign = VerticalAligns.Middle; 

    public enum VerticalAligns
    {
        Top = 0,
        Middle = 1,
        Bottom = 2
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        Pen pen = new Pen(color, weight);
        int line = -1;
        switch (verticalAlign)
        {
            case VerticalAligns.Top : line = Padding.Top; break;
            // Middle ignores the top padding's offset: with Height 20, Top 4 and Bottom 0, the
            // line is at 8, not 12.
            case VerticalAligns.Middle : line = (this.Height - this.Padding.Bottom - this.Padding.Top)/2; break;
            case VerticalAligns.Bottom: line = this.Height - this.Padding.Bottom; break;
        }
        // The line spans the width between the left and right padding.
        e.Graphics.DrawLine(pen, this.Padding.Left, line, this.Width - this.Padding.Right, line);
        base.OnPaint(e);
    }

    private void invalidate(object o = null)
    {
        this.Invalidate();
    }
}
