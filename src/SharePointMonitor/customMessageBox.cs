/*
 * Shows a borderless dialog with rounded corners, a draggable gradient title bar, a centered
 * message label and an OK button. The form and its header panel each paint a rounded outline built
 * by DrawcurvedRectangle. Each then clips itself to a second rounded path through its Region.
 * Dragging uses three title-label mouse handlers that share the static formMoveStatus, mouseX and
 * mouseY: MouseDown records where the form was grabbed, MouseMove follows the cursor while the
 * flag is set, and MouseUp clears it. The title and message labels are public, so their text can
 * be set from outside.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace SharePointMonitor
{
    public class customMessageBox : System.Windows.Forms.Form
    {
        #region "Variables Declaration"

        /// <summary>
        /// Static, so every instance of this dialog shares it; true only between MouseDown and
        /// MouseUp on the title label.
        /// </summary>
        public static bool formMoveStatus;
        /// <summary>
        /// Cursor offset from the form's left edge taken at MouseDown, so the grabbed point stays
        /// under the cursor while moving.
        /// </summary>
        public static int mouseX;
        public static int mouseY;
        private Panel messageHeaderPanel;
        private PictureBox ClosePicBox;
        public Label MessageHeaderLabel;
        private Button okButton;
        public Label messageTextBox;
        private System.ComponentModel.IContainer components = null;

        #endregion


        #region "Method definition"

        public customMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the path clockwise from the top-left corner, drawing each corner as a three-point
        /// curve through the arc start, its 45-degree point and its end. With allSideCurve false,
        /// only the top corners are rounded and the bottom is square. If rect is not wider and
        /// taller than twice the radius, the result is an ellipse instead.
        /// </summary>
        private static GraphicsPath DrawcurvedRectangle(Rectangle rect, int radius, bool allSideCurve)
        {
            GraphicsPath path = new GraphicsPath();
            if (rect.Width > (2 * radius) && rect.Height > (2 * radius))
            {
                //calculating the distance between the point of the circle and corner of rectangle
                float c = (float)(radius - (radius * (Math.Sin(DegreeToRadian(45)))));
                // draw top left curve
                PointF p1 = new PointF(rect.X, rect.Y + radius);
                // The middle point sits c in from both edges, with c = radius - radius*sin45; for
                // radius 5, c is about 1.46.
                PointF p2 = new PointF(rect.X + c, rect.Y + c);
                PointF p3 = new PointF(rect.X + radius, rect.Y);
                PointF[] T1 = new PointF[] { p1, p2, p3 };
                path.AddCurve(T1);
                // draw top line
                path.AddLine(rect.X + radius, rect.Y, rect.Right - 1 - radius, rect.Y);
                // draw the top right curve
                PointF p4 = new PointF(rect.Right - 1 - radius, rect.Y);
                PointF p5 = new PointF(rect.Right - 1 - c, rect.Y + c);
                PointF p6 = new PointF(rect.Right - 1, rect.Y + radius);
                PointF[] T2 = new PointF[] { p4, p5, p6 };
                path.AddCurve(T2);
                // True draws all four rounded corners; false gives a flat, square bottom edge for
                // the header panel.
                if (allSideCurve)
                {
                    // right line
                    path.AddLine(rect.Right - 1, rect.Y + radius, rect.Right - 1, rect.Bottom - 1 - radius);

                    // bottom right curve.
                    PointF p7 = new PointF(rect.Right - 1, rect.Bottom - 1 - radius);
                    PointF p8 = new PointF(rect.Right - 1 - c, rect.Bottom - 1 - c);
                    PointF p9 = new PointF(rect.Right - 1 - radius, rect.Bottom - 1);
                    PointF[] T3 = new PointF[] { p7, p8, p9 };
                    path.AddCurve(T3);

                    // bottom line
                    path.AddLine(rect.Right - 1 - radius, rect.Bottom - 1, rect.X + radius, rect.Bottom - 1);

                    // bottom left curve.
                    PointF p10 = new PointF(rect.X + radius, rect.Bottom - 1);
                    PointF p11 = new PointF(rect.X + c, rect.Bottom - 1 - c);
                    PointF p12 = new PointF(rect.X, rect.Bottom - 1 - radius);
                    PointF[] T4 = new PointF[] { p10, p11, p12 };
                    path.AddCurve(T4);

                    // left line
                    path.AddLine(rect.X, rect.Bottom - 1 - radius, rect.X, rect.Y + radius);
                }
                else
                {
                    //right line
                    path.AddLine(rect.Right - 1, rect.Bottom - 1, rect.X + radius, rect.Bottom - 1);
                    // GraphicsPath joins each new segment to the previous end point, so the right
                    // edge down to the bottom corner and the step to (X, Bottom-1) come from those
                    // joins.
                    path.AddLine(rect.X, rect.Bottom - 1, rect.X, rect.Y);
                }
            }
            else
            {
                // Radius too large for this rectangle, so an ellipse inside rect is used.
                path.AddEllipse(rect);
            }
            return path;
        }

        /// <summary>
        /// To convert the angle degree to radian
        /// </summary>
        /// <param name="degree"></param>
        /// <returns></returns>
        private static double DegreeToRadian(int degree)
        {
            // Dividing by 180f keeps the math in floating point; 45 gives 0.25 times pi, about
            // 0.785.
            return (degree / 180f) * Math.PI;
        }

        #endregion


        #region "Events"
        private void customMessageBox_Load(object sender, EventArgs e)
        {
            // Setting minimum and maximum to the panel size fixes the auto-sizing title label at
            // exactly the header's size.
            MessageHeaderLabel.MinimumSize = new Size(messageHeaderPanel.Width, messageHeaderPanel.Height);
            MessageHeaderLabel.MaximumSize = new Size(messageHeaderPanel.Width, messageHeaderPanel.Height);
        }

        private void customMessageBox_Paint(object sender, PaintEventArgs e)
        {
            // The header height divided by 30 acts as a scale factor; at height 30 the outline
            // starts at (1,1) and is 3 pixels smaller than the form.
            Rectangle Rect = new Rectangle(1, 1, this.Width - (Convert.ToInt32(3 * (messageHeaderPanel.Height / 30.0))), this.Height - (Convert.ToInt32(3*(messageHeaderPanel.Height/30.0))));
            // The factor is rounded before multiplying by 5: height 45 gives 1.5, which rounds to
            // 2, so the radius is 10.
            GraphicsPath path = DrawcurvedRectangle(Rect, (Convert.ToInt32(5 * (Convert.ToInt32(messageHeaderPanel.Height/30.0)))), true);
            // The clip shape uses the whole client area with a fixed radius of 5, so the drawn
            // outline falls just inside it.
            GraphicsPath path1 = DrawcurvedRectangle(this.ClientRectangle, 5, true);
            Region r = new Region(path1);
            System.Drawing.Brush fillBrush;
            fillBrush = new SolidBrush(Color.WhiteSmoke);
            e.Graphics.FillPath(fillBrush, path);
            e.Graphics.DrawPath(new System.Drawing.Pen(Color.FromArgb(19, 62, 89)), path);
            // Assigning Region clips the window to the rounded shape, so the corner pixels outside
            // it are not shown; this repeats on every paint.
            this.Region = r;
        }

        private void ClosePicBox_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ClosePicBox_MouseDown(object sender, MouseEventArgs e)
        {
            ClosePicBox.Image = global::SharePointMonitor.Properties.Resources.closebox_pressed;
        }

        private void ClosePicBox_MouseEnter(object sender, EventArgs e)
        {
            ClosePicBox.Image = global::SharePointMonitor.Properties.Resources.closebox_hover;
        }

        private void ClosePicBox_MouseLeave(object sender, EventArgs e)
        {
            ClosePicBox.Image = global::SharePointMonitor.Properties.Resources.closebox_default;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void okButton_MouseDown(object sender, MouseEventArgs e)
        {
            okButton.FlatAppearance.BorderColor = Color.SteelBlue;
        }

        private void okButton_MouseEnter(object sender, EventArgs e)
        {
            okButton.FlatAppearance.BorderColor = Color.Orange;
        }

        private void okButton_MouseLeave(object sender, EventArgs e)
        {
            okButton.FlatAppearance.BorderColor = Color.FromArgb(19, 62, 89);
        }

        private void messageHeaderPanel_Paint(object sender, PaintEventArgs e)
        {

           // Placed at y 2 with the panel's full height, so the square bottom edge lies below the
           // panel and is cut off, leaving only the rounded top and the sides visible.
           Rectangle Rect = new Rectangle(1,2,messageHeaderPanel.Width-(Convert.ToInt32(3*(messageHeaderPanel.Height/30.0))),messageHeaderPanel.Height);
             GraphicsPath path = DrawcurvedRectangle(Rect, (Convert.ToInt32(5 * (Convert.ToInt32(messageHeaderPanel.Height/30.0)))), false);
            GraphicsPath path1 = DrawcurvedRectangle(messageHeaderPanel.ClientRectangle, 5, false);
            Region r = new Region(path1);
            System.Drawing.Brush fillBrush;
            fillBrush = new SolidBrush(Color.FromArgb(126,195,226));
            // Vertical gradient running from the top of the panel to its bottom edge.
            LinearGradientBrush gradientBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, messageHeaderPanel.Height), Color.FromArgb(54, 104, 137), Color.FromArgb(75, 140, 184));
            e.Graphics.FillPath(gradientBrush, path);
            e.Graphics.DrawPath(new System.Drawing.Pen(Color.FromArgb(19, 62, 89)), path);
            // Clips the header panel to a square-bottomed shape so its top corners match the
            // form's rounded outline.
            messageHeaderPanel.Region = r;
        }

        protected override CreateParams CreateParams
        {
            get
            {

                CreateParams cp = base.CreateParams;
                cp.Style |= 0x00000040 | 0x00080000;
                cp.ExStyle |= (int) 0x02000000L; /* Turn on WS_EX_COMPOSITED */
                return cp;
            }
        }

        private void MessageHeaderLabel_MouseDown(object sender, MouseEventArgs e)
        {
            formMoveStatus = true;
            // Example: with the cursor at x 500 and the form's left edge at 400, mouseX is 100;
            // moving the cursor to 520 then puts the form at 420.
            mouseX = System.Windows.Forms.Cursor.Position.X - this.Left;
            mouseY = System.Windows.Forms.Cursor.Position.Y - this.Top;
        }

        private void MessageHeaderLabel_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMoveStatus)
            {
                this.Left = System.Windows.Forms.Cursor.Position.X - mouseX;
                this.Top = System.Windows.Forms.Cursor.Position.Y - mouseY;
            }
        }

        private void MessageHeaderLabel_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag stops MouseMove from moving the form until the next MouseDown.
            formMoveStatus = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only when called from Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(customMessageBox));
            this.messageHeaderPanel = new System.Windows.Forms.Panel();
            this.ClosePicBox = new System.Windows.Forms.PictureBox();
            this.MessageHeaderLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.messageTextBox = new System.Windows.Forms.Label();
            this.messageHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClosePicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // messageHeaderPanel
            // 
            this.messageHeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.messageHeaderPanel.Controls.Add(this.ClosePicBox);
            this.messageHeaderPanel.Controls.Add(this.MessageHeaderLabel);
            this.messageHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.messageHeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.messageHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.messageHeaderPanel.Name = "messageHeaderPanel";
            this.messageHeaderPanel.Size = new System.Drawing.Size(440, 30);
            this.messageHeaderPanel.TabIndex = 1;
            this.messageHeaderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.messageHeaderPanel_Paint);
            // 
            // ClosePicBox
            // 
            this.ClosePicBox.Image = global::SharePointMonitor.Properties.Resources.closebox_default;
            this.ClosePicBox.Location = new System.Drawing.Point(410, 7);
            this.ClosePicBox.Name = "ClosePicBox";
            this.ClosePicBox.Size = new System.Drawing.Size(18, 18);
            this.ClosePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ClosePicBox.TabIndex = 1;
            this.ClosePicBox.TabStop = false;
            this.ClosePicBox.MouseLeave += new System.EventHandler(this.ClosePicBox_MouseLeave);
            this.ClosePicBox.Click += new System.EventHandler(this.ClosePicBox_Click);
            this.ClosePicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClosePicBox_MouseDown);
            this.ClosePicBox.MouseEnter += new System.EventHandler(this.ClosePicBox_MouseEnter);
            // 
            // MessageHeaderLabel
            // 
            this.MessageHeaderLabel.AutoSize = true;
            this.MessageHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.MessageHeaderLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageHeaderLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.MessageHeaderLabel.Image = global::SharePointMonitor.Properties.Resources.messagebox_warning;
            this.MessageHeaderLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MessageHeaderLabel.Location = new System.Drawing.Point(10, 0);
            this.MessageHeaderLabel.MinimumSize = new System.Drawing.Size(300, 30);
            this.MessageHeaderLabel.Name = "MessageHeaderLabel";
            this.MessageHeaderLabel.Size = new System.Drawing.Size(300, 30);
            this.MessageHeaderLabel.TabIndex = 0;
            this.MessageHeaderLabel.Text = "      Message";
            this.MessageHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MessageHeaderLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MessageHeaderLabel_MouseDown);
            this.MessageHeaderLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MessageHeaderLabel_MouseMove);
            this.MessageHeaderLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MessageHeaderLabel_MouseUp);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(62)))), ((int)(((byte)(89)))));
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okButton.ForeColor = System.Drawing.Color.Black;
            this.okButton.Location = new System.Drawing.Point(185, 105);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(70, 25);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.MouseLeave += new System.EventHandler(this.okButton_MouseLeave);
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.okButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.okButton_MouseDown);
            this.okButton.MouseEnter += new System.EventHandler(this.okButton_MouseEnter);
            // 
            // messageTextBox
            // 
            this.messageTextBox.AutoSize = true;
            this.messageTextBox.BackColor = System.Drawing.Color.Transparent;
            this.messageTextBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageTextBox.ForeColor = System.Drawing.Color.Black;
            this.messageTextBox.Location = new System.Drawing.Point(5, 30);
            this.messageTextBox.MinimumSize = new System.Drawing.Size(430, 70);
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.Size = new System.Drawing.Size(430, 70);
            this.messageTextBox.TabIndex = 4;
            this.messageTextBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // customMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.ClientSize = new System.Drawing.Size(440, 140);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.messageHeaderPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "customMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "customMessageBox";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.customMessageBox_Paint);
            this.Load += new System.EventHandler(this.customMessageBox_Load);
            this.messageHeaderPanel.ResumeLayout(false);
            this.messageHeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClosePicBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
