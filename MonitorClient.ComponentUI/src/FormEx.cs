using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace MonitorClient.ComponentUI
{
    /// <summary>
    /// Borderless form with a title bar drawn by itself: icon, Text in TextFont and TextForeColor
    /// over a TextShadowColor shadow, and minimise / maximise / close buttons (MinimizeBox,
    /// MaximizeBox with CanResize, ShowCloseButton). Dragging the title moves the form; with
    /// CanResize the right and bottom edges resize it and a double click on the title maximises.
    /// ShowTitle false leaves the top bare. The forms put their controls on pnlContainer, the
    /// area under the title; controls added to the form itself stay in front of it.
    /// </summary>
    public class FormEx : Form
    {
        private const int ButtonWidth = 30;
        private const int Grip = 4;
        private static readonly Color TitleColor1 = Color.FromArgb(62, 147, 206);
        private static readonly Color TitleColor2 = Color.FromArgb(30, 104, 165);
        private static readonly Color FrameColor = Color.FromArgb(24, 84, 135);

        /// <summary>放置窗体内容的面板</summary>
        protected Panel pnlContainer;

        private bool canResize = true;
        private bool showCloseButton = true;
        private bool showTitle = true;
        private Font textFont = new Font("微软雅黑", 10.5F);
        private Color textForeColor = Color.White;
        private Color textShadowColor = Color.FromArgb(20, 60, 100);
        private int hotButton = -1;
        private int pressedButton = -1;
        private Point dragOffset;
        private bool dragging;
        private bool resizing;

        public FormEx()
        {
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            ToolTip = new ToolTip();
            pnlContainer = new Panel();
            pnlContainer.Name = "pnlContainer";
            pnlContainer.Location = new Point(1, TitleHeight);
            pnlContainer.Size = new Size(ClientSize.Width - 2, ClientSize.Height - TitleHeight - 1);
            pnlContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(pnlContainer);
        }

        public bool CanResize { get { return canResize; } set { canResize = value; Invalidate(); } }

        public bool ShowCloseButton { get { return showCloseButton; } set { showCloseButton = value; Invalidate(); } }

        public bool ShowTitle { get { return showTitle; } set { showTitle = value; Invalidate(); } }

        public ToolTip ToolTip { get; set; }

        public Font TextFont { get { return textFont; } set { textFont = value ?? Font; Invalidate(); } }

        public Color TextForeColor { get { return textForeColor; } set { textForeColor = value; Invalidate(); } }

        public Color TextShadowColor { get { return textShadowColor; } set { textShadowColor = value; Invalidate(); } }

        /// <summary>标题栏高度, from the title font.</summary>
        protected int TitleHeight
        {
            get { return showTitle ? Math.Max(29, textFont.Height + 12) : 0; }
        }

        /// <summary>The title buttons shown, right to left: 0 close, 1 maximise, 2 minimise.</summary>
        private Rectangle ButtonRect(int button)
        {
            if (!showTitle)
                return Rectangle.Empty;
            int slot = 0;
            for (int i = 0; i < button; i++)
                if (ButtonShown(i))
                    slot++;
            return ButtonShown(button) ? new Rectangle(ClientSize.Width - 1 - ButtonWidth * (slot + 1), 1, ButtonWidth, Math.Min(24, TitleHeight - 2)) : Rectangle.Empty;
        }

        private bool ButtonShown(int button)
        {
            return button == 0 ? showCloseButton : button == 1 ? MaximizeBox && canResize : MinimizeBox;
        }

        private int ButtonAt(Point p)
        {
            for (int i = 0; i < 3; i++)
                if (ButtonRect(i).Contains(p))
                    return i;
            return -1;
        }

        private bool OnEdge(Point p)
        {
            return canResize && WindowState == FormWindowState.Normal
                && (p.X >= ClientSize.Width - Grip || p.Y >= ClientSize.Height - Grip);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pnlContainer != null && e.Control != pnlContainer)
                Controls.SetChildIndex(pnlContainer, Controls.Count - 1);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int height = TitleHeight;
            if (height > 0)
            {
                Rectangle title = new Rectangle(0, 0, ClientSize.Width, height);
                using (LinearGradientBrush brush = new LinearGradientBrush(title, TitleColor1, TitleColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                    g.FillRectangle(brush, title);
                int x = 8;
                if (ShowIcon && Icon != null)
                {
                    g.DrawIcon(Icon, new Rectangle(x, (height - 16) / 2, 16, 16));
                    x += 22;
                }
                Size size = TextRenderer.MeasureText(Text, textFont);
                int y = (height - size.Height) / 2;
                TextRenderer.DrawText(g, Text, textFont, new Point(x + 1, y + 1), textShadowColor);
                TextRenderer.DrawText(g, Text, textFont, new Point(x, y), textForeColor);
                for (int i = 0; i < 3; i++)
                    DrawTitleButton(g, i);
            }
            using (Pen pen = new Pen(FrameColor))
                g.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }

        private void DrawTitleButton(Graphics g, int button)
        {
            Rectangle r = ButtonRect(button);
            if (r.IsEmpty)
                return;
            if (button == hotButton)
            {
                using (SolidBrush brush = new SolidBrush(button == 0 ? Color.FromArgb(220, 70, 60) : Color.FromArgb(70, Color.White)))
                    g.FillRectangle(brush, r);
            }
            int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
            using (Pen pen = new Pen(Color.White, 2))
            {
                if (button == 0)
                {
                    g.DrawLine(pen, cx - 5, cy - 5, cx + 5, cy + 5);
                    g.DrawLine(pen, cx + 5, cy - 5, cx - 5, cy + 5);
                }
                else if (button == 1)
                    g.DrawRectangle(pen, cx - 5, cy - 5, 10, 10);
                else
                    g.DrawLine(pen, cx - 5, cy + 4, cx + 5, cy + 4);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            pressedButton = ButtonAt(e.Location);
            if (pressedButton >= 0)
                return;
            if (OnEdge(e.Location))
            {
                resizing = true;
                dragOffset = new Point(ClientSize.Width - e.X, ClientSize.Height - e.Y);
            }
            else if (e.Y < TitleHeight && WindowState == FormWindowState.Normal)
            {
                dragging = true;
                dragOffset = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                Point screen = PointToScreen(e.Location);
                Location = new Point(screen.X - dragOffset.X, screen.Y - dragOffset.Y);
                return;
            }
            if (resizing)
            {
                Size = new Size(Math.Max(MinimumSize.Width, e.X + dragOffset.X), Math.Max(MinimumSize.Height, e.Y + dragOffset.Y));
                return;
            }
            Cursor = OnEdge(e.Location) ? Cursors.SizeNWSE : Cursors.Default;
            int hot = ButtonAt(e.Location);
            if (hot != hotButton)
            {
                hotButton = hot;
                Invalidate(new Rectangle(0, 0, ClientSize.Width, TitleHeight));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = resizing = false;
            int button = pressedButton;
            pressedButton = -1;
            if (button < 0 || ButtonAt(e.Location) != button)
                return;
            if (button == 0)
                Close();
            else if (button == 1)
                ToggleMaximized();
            else
                WindowState = FormWindowState.Minimized;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hotButton = -1;
            Cursor = Cursors.Default;
            Invalidate(new Rectangle(0, 0, ClientSize.Width, TitleHeight));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Y < TitleHeight && ButtonAt(e.Location) < 0 && canResize && MaximizeBox)
                ToggleMaximized();
        }

        private void ToggleMaximized()
        {
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }
    }
}
