// Stand-in for the framework's themed forms: a plain form base class and a container drawn with a
// gradient from its ParentContainer's colour and a border.
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    public class StandardForm : Form
    {
    }

    public class ThemedContainer : Panel
    {
        public ThemedContainer()
        {
            ResizeRedraw = true;
        }

        public Control ParentContainer { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A gradient brush can't be made for an empty rectangle.
            if (Width == 0 || Height == 0)
                return;
            var color = (ParentContainer ?? this).BackColor;
            using (var brush = new LinearGradientBrush(ClientRectangle, ControlPaint.LightLight(color), ControlPaint.Dark(color), LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ControlPaint.DarkDark(color), ButtonBorderStyle.Solid);
        }
    }
}
