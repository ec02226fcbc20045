/*
 * WinForms controls in the program's dark look. ImageButton swaps among three pictures as the
 * pointer enters, presses, releases and leaves, paints its Text centred over the picture, and can
 * set its form's DialogResult the way a Button does. ListBoxExx draws each ListBoxItem itself,
 * with an optional image before the title. The remaining classes set a dark menu or double
 * buffering, or add nothing to their base control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// A picture button: NormalImage, HoverImage while the pointer is over it, DownImage while it
    /// is pressed, its Text drawn over the image, and a tooltip.
    /// </summary>
    public class ImageButton : PictureBox
    {
        /// <summary>
        /// The resting picture, kept apart from Image because the mouse handlers overwrite Image
        /// with HoverImage or DownImage.
        /// </summary>
        private Image normalImage;
        /// <summary>
        /// Pointer state that picks the picture; OnMouseLeave clears both flags, so a press
        /// released outside the button falls back to the resting picture.
        /// </summary>
        private bool isHover;
        private bool isDown;
        private string toolTipText;
        /// <summary>
        /// Created on the first ToolTipText assignment and reused afterwards, so each button holds
        /// at most one ToolTip.
        /// </summary>
        private ToolTip toolTip;

        public int action { get; set; }
        public byte flag { get; set; }
        public int id { get; set; }
        public int value { get; set; }
        public byte temptag { get; set; }
        public bool IsSmall { get; set; }
        /// <summary>The text of the button's default function.</summary>
        public string DefaultName { get; set; }
        /// <summary>The code of the button's default function (MouseFunctionForm's Default entry).</summary>
        public int DefaultValue { get; set; }
        /// <summary>Given to the form when the button is clicked, as a Button does.</summary>
        public DialogResult DialogResult { get; set; }
        public Image HoverImage { get; set; }
        public Image DownImage { get; set; }

        public Image NormalImage
        {
            get { return normalImage; }
            // The new picture shows at once only while idle; during hover or press it waits until
            // OnMouseLeave or OnMouseUp puts normalImage back.
            set
            {
                normalImage = value;
                if (!isHover && !isDown)
                    Image = value;
            }
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                if (toolTip == null)
                    toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// Shown in the designer, and a change repaints because OnPaint draws the text itself over
        /// the picture.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        /// <summary>
        /// Repaints on change for the same reason, since the drawn text uses this font.
        /// </summary>
        [Browsable(true)]
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            isHover = true;
            // Without a HoverImage the resting picture stays.
            Image = HoverImage ?? normalImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            isHover = false;
            isDown = false;
            Image = normalImage;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            isDown = true;
            // Takes the first picture that is set, in the order down, hover, normal.
            Image = DownImage ?? HoverImage ?? normalImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            isDown = false;
            // If the pointer is still over the button the hover picture returns; otherwise the
            // resting one.
            Image = isHover ? (HoverImage ?? normalImage) : normalImage;
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // Click handlers run first; only then is the form's DialogResult set, which closes a
            // modal form. None, or a button not on a form, leaves the form alone.
            base.OnClick(e);
            Form form = FindForm();
            if (DialogResult != DialogResult.None && form != null)
                form.DialogResult = DialogResult;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The picture is drawn first and the text on top, centred and cut with an ellipsis
            // when wider than the client area.
            base.OnPaint(pe);
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class PanelEx : Panel
    {
        public PanelEx()
        {
            // Painting off-screen avoids flicker when the panel redraws.
            DoubleBuffered = true;
        }
    }

    public class PictureBoxEx : PictureBox
    {
    }

    /// <summary>
    /// A menu in the program's dark look.
    /// </summary>
    public class ContextMenuStripEx : ContextMenuStrip
    {
        public ContextMenuStripEx()
        {
            // Dark grey background, white text, and no image margin at the left of the items.
            BackColor = Color.FromArgb(48, 48, 48);
            ForeColor = Color.White;
            ShowImageMargin = false;
        }

        public ContextMenuStripEx(IContainer container) : this()
        {
            // Joins the container so it is disposed with it; the designer creates the menus
            // through this constructor.
            container.Add(this);
        }
    }

    /// <summary>
    /// A row of ListBoxExx: a title, with an image before it when there is one.
    /// </summary>
    public class ListBoxItem
    {
        public string Title;
        public string Description;
        public Image Image;

        /// <summary>
        /// ListBoxExx draws this text as the row's title.
        /// </summary>
        public override string ToString()
        {
            return Title;
        }
    }

    /// <summary>
    /// An owner-drawn list of ListBoxItems.
    /// </summary>
    public class ListBoxExx : ListBox
    {
        public Color BodyColor { get; set; }
        public Color TitleColor { get; set; }
        public Color DescriptionColor { get; set; }
        public Color SelectedColor { get; set; }
        public bool canDoubleClick { get; set; }

        public ListBoxExx()
        {
            // OwnerDrawVariable makes the list call OnMeasureItem and OnDrawItem for every row.
            DrawMode = DrawMode.OwnerDrawVariable;
            BodyColor = Color.Black;
            TitleColor = Color.White;
            DescriptionColor = Color.White;
            SelectedColor = Color.White;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            // Every row still gets the same height, ItemHeight.
            e.ItemHeight = ItemHeight;
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Draw requests can come with index -1, for example for an empty list, and are
            // ignored.
            if (e.Index < 0 || e.Index >= Items.Count)
                return;
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            // A selected row takes SelectedColor as background and BodyColor as text, reversing
            // the normal colours.
            using (Brush back = new SolidBrush(selected ? SelectedColor : BodyColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            ListBoxItem item = Items[e.Index] as ListBoxItem;
            Rectangle text = e.Bounds;
            if (item != null && item.Image != null)
            {
                // The image sits 2 px from the left edge, centred vertically; the text then moves
                // right by the image width plus 6, so a 16 px image shifts it 22 px and narrows it
                // by 22.
                e.Graphics.DrawImage(item.Image, e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - item.Image.Height) / 2);
                text.X += item.Image.Width + 6;
                text.Width -= item.Image.Width + 6;
            }
            // Convert.ToString calls ToString, so a ListBoxItem shows its Title and any other item
            // its own text.
            TextRenderer.DrawText(e.Graphics, Convert.ToString(Items[e.Index]), Font, text,
                selected ? BodyColor : TitleColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    public class QQRadioButton : RadioButton
    {
    }

    public class QQTextBox : TextBox
    {
        /// <summary>The hint shown while the box is empty.</summary>
        public string EmptyTextTip { get; set; }
        public Color EmptyTextTipColor { get; set; }
    }

    public class ProgressBarEx : ProgressBar
    {
    }

    public class ProgressBarEx_New : ProgressBar
    {
    }
}
