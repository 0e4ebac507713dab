/*
 * A WinForms control that draws one horizontal line across its padded width, at the top, middle or
 * bottom of its height, in a chosen colour and pen weight. Each property setter stores the value
 * and requests a repaint, and OnPaint draws from the current fields.
 */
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
            // Middle is the centre of the padded area: with Height 20, Top 4 and Bottom 0, the
            // line is at 12.
            case VerticalAligns.Middle : line = this.Padding.Top + (this.Height - this.Padding.Bottom - this.Padding.Top)/2; break;
            // The last row inside the control is Height - 1.
            case VerticalAligns.Bottom: line = this.Height - this.Padding.Bottom - 1; break;
        }
        // Left and right padding shorten the line: a Width of 100 with padding 5 on each side
        // draws from x 5 to x 95.
        e.Graphics.DrawLine(pen, this.Padding.Left, line, this.Width - this.Padding.Right, line);
        pen.Dispose();
        base.OnPaint(e);
    }

    private void invalidate(object o = null)
    {
        this.Invalidate();
    }
}
