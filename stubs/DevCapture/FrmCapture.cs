// Stand-in for the outside library DevCapture: the screenshot form IMTalk opens with FrmCapture(RichTextBox).
// It covers the screen with a still picture of it; the user drags a rectangle, and that area is put on the
// clipboard and pasted into the RichTextBox. Esc or a right click cancels.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevCapture
{
    public class FrmCapture : Form
    {
        private readonly RichTextBox target;
        private Bitmap screen;
        private Point start;
        private Rectangle selection;
        private bool dragging;

        public FrmCapture(RichTextBox target)
        {
            this.target = target;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            KeyPreview = true;
            Cursor = Cursors.Cross;
            DoubleBuffered = true;
            Text = "截图";
        }

        protected override void OnLoad(EventArgs e)
        {
            Rectangle bounds = SystemInformation.VirtualScreen;
            screen = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(screen))
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            Bounds = bounds;
            base.OnLoad(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right)
            {
                Close();
                return;
            }
            if (e.Button != MouseButtons.Left)
                return;
            dragging = true;
            start = e.Location;
            selection = Rectangle.Empty;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging)
                return;
            selection = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y),
                Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
            selection.Intersect(new Rectangle(Point.Empty, screen.Size));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging || e.Button != MouseButtons.Left)
                return;
            dragging = false;
            if (selection.Width < 2 || selection.Height < 2)
                return;
            using (Bitmap part = screen.Clone(selection, screen.PixelFormat))
            {
                // A copy goes to the clipboard: it must outlive part while the program owns the X clipboard.
                Clipboard.SetImage(new Bitmap(part));
                if (target != null && !target.IsDisposed)
                {
                    target.Focus();
                    target.Paste();
                }
            }
            Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.DrawImage(screen, 0, 0);
            using (SolidBrush shade = new SolidBrush(Color.FromArgb(110, Color.Black)))
            {
                Region outside = new Region(ClientRectangle);
                if (selection.Width > 0 && selection.Height > 0)
                    outside.Exclude(selection);
                g.FillRegion(shade, outside);
                outside.Dispose();
            }
            if (selection.Width > 0 && selection.Height > 0)
            {
                using (Pen p = new Pen(Color.DodgerBlue, 2))
                    g.DrawRectangle(p, selection);
                string size = selection.Width + " × " + selection.Height;
                g.DrawString(size, Font, Brushes.White, selection.X, Math.Max(0, selection.Y - Font.Height - 2));
            }
            else
                g.DrawString("拖动鼠标选择截图区域，Esc 或右键取消", Font, Brushes.White, 10, 10);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (screen != null)
                screen.Dispose();
        }
    }
}
