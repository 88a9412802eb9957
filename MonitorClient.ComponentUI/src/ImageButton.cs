using System;
using System.Drawing;
using System.Windows.Forms;
namespace MonitorClient.ComponentUI
{
    /// <summary>
    /// Picture that acts as a button: it shows ImageNormal at rest, ImageHover under the mouse and
    /// ImageDown while pressed, over its BackgroundImage. ButtonStatus holds a look from outside:
    /// Presed and Selected (the chosen tab of a button row) keep it pressed (ImageDown), Mask keeps the hover look; the other statuses rest on
    /// ImageNormal. Where the image for a look is missing, a light wash over the background
    /// marks it. IngoreLeave leaves the look to the owner when the mouse leaves. A click sets
    /// the form's DialogResult when this DialogResult is not None.
    /// </summary>
    public class ImageButton : PictureBox
    {
        public enum Status { Normal, Presed, Leave, Enable, ImageNormal, Mask, Selected }

        private Status buttonStatus = Status.Normal;
        private Image imageNormal;
        private Image imageHover;
        private Image imageDown;
        private bool hover;
        private bool down;

        public ImageButton()
        {
            BackColor = Color.Transparent;
        }

        public Status ButtonStatus
        {
            get { return buttonStatus; }
            set { buttonStatus = value; hover = down = false; Invalidate(); }
        }

        public Image ImageNormal { get { return imageNormal; } set { imageNormal = value; Invalidate(); } }

        public Image ImageHover { get { return imageHover; } set { imageHover = value; Invalidate(); } }

        public Image ImageDown { get { return imageDown; } set { imageDown = value; Invalidate(); } }

        /// <summary>鼠标离开时不恢复：the owner sets ButtonStatus itself on leaving.</summary>
        public bool IngoreLeave { get; set; }

        public DialogResult DialogResult { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (!IngoreLeave)
            {
                hover = down = false;
                Invalidate();
            }
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                down = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            down = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Form form = FindForm();
            if (DialogResult != DialogResult.None && form != null)
                form.DialogResult = DialogResult;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            bool pressed = buttonStatus == Status.Presed || buttonStatus == Status.Selected || down;
            bool hot = buttonStatus == Status.Mask || hover;
            Image image = pressed ? imageDown : hot ? imageHover : null;
            if (image == null)
                image = imageNormal;
            if (image != null)
                pe.Graphics.DrawImage(image, ClientRectangle);
            if ((pressed && imageDown == null) || (hot && !pressed && imageHover == null))
            {
                using (SolidBrush wash = new SolidBrush(Color.FromArgb(pressed ? 90 : 50, Color.White)))
                    pe.Graphics.FillRectangle(wash, ClientRectangle);
            }
        }
    }
}
