/*
 * Paints the monitor window's rounded panels and buttons, and turns the readings in gv_spInfo into
 * the memory, CPU and disk displays. DrawMemoryGraph, DrawCPUGraph and DrawDiskGraph each compute
 * percentages rounded to two decimals, write the usage labels and pass the figures to
 * DrawDialMeter or DrawPieChart. The CPU and disk displays also show up to four selector labels
 * when there is more than one core or disk. Those selectors share per-item flag fields in which 1
 * marks the selected one. The CPU0Selected to Disk3Selected methods set exactly one flag and its
 * highlight, the hover and leave handlers leave the flagged label's colour alone, and mouse-down
 * reselects and redraws through GetSelectedCPUValue or GetSelectedDiskValue.
 */
#pragma warning disable 1591

using System;
using System.Drawing;
using System.Windows.Forms;

namespace SharePointMonitor
{
    public partial class MainForm1
    {
        private void CancelLabel_MouseLeave(object sender, EventArgs e)
        {
            CancelLabel.BackColor = Color.FromArgb(122, 171, 203);
            CancelLabel.BackColor = System.Drawing.Color.Transparent;

            SetStatePaint(CancelButtonPanel, mouseLeave_Paint);
        }

        /// <summary>
        /// Fills the panel with a vertical gradient, light blue at the top to near white at the
        /// bottom, because the brush runs from y 0 to the panel's height. It then outlines the
        /// panel with a 7-pixel corner radius through DrawRoundedRectangle.
        /// </summary>
        private void CPUGraphPanel_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Drawing2D.LinearGradientBrush FillColor = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, CPUGraphPanel.Height), Color.FromArgb(167, 218, 237), Color.FromArgb(251, 252, 254));
            System.Drawing.Pen DrawPen = new Pen(Color.FromArgb(185, 211, 238));
            DrawRoundedRectangle(e.Graphics, CPUGraphPanel.ClientRectangle, 7, DrawPen, FillColor);
        }

        /// <summary>
        /// Builds one closed path from four quarter-circle arcs, each inside a square of side
        /// 2·CornerRadius at a corner, and CloseAllFigures adds the straight sides between them.
        /// The fill goes down before the outline so the border stays visible. GDI+ angles start at
        /// 3 o'clock and sweep clockwise, so start 180 with sweep 90 is the top-left corner and
        /// start 0 with sweep 90 is the bottom-right.
        /// </summary>
        private void DrawRoundedRectangle(Graphics gfx, Rectangle Bounds, int CornerRadius, Pen DrawPen, System.Drawing.Drawing2D.LinearGradientBrush FillColor)
        {
            System.Drawing.Drawing2D.GraphicsPath gfxPath = new System.Drawing.Drawing2D.GraphicsPath();

            // This sets the caps on the caller's pen object itself, so the pen still has round
            // caps after the call returns.
            DrawPen.EndCap = DrawPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            gfxPath.AddArc(Bounds.X, Bounds.Y, CornerRadius * 2, CornerRadius * 2, 180, 90);
            // The extra −1 keeps the right and bottom arcs inside the client area, because an
            // outline drawn at x + width lands one pixel past the last visible column. For 100×50
            // bounds with radius 7, the right arcs start at x 85 and end at x 99.
            gfxPath.AddArc(Bounds.X + Bounds.Width - (CornerRadius * 2) - 1, Bounds.Y, CornerRadius * 2, CornerRadius * 2, 270, 90);
            gfxPath.AddArc(Bounds.X + Bounds.Width - (CornerRadius * 2) - 1, Bounds.Y + Bounds.Height - (CornerRadius * 2) - 1, CornerRadius * 2, CornerRadius * 2, 0, 90);
            gfxPath.AddArc(Bounds.X, Bounds.Y + Bounds.Height - (CornerRadius * 2) - 1, CornerRadius * 2, CornerRadius * 2, 90, 90);
            gfxPath.CloseAllFigures();
            gfx.FillPath(FillColor, gfxPath);
            gfx.DrawPath(DrawPen, gfxPath);
            gfxPath.Dispose();
        }

        /// <summary>
        /// Returns a path without drawing it: a rectangle whose corners are three-point curves,
        /// with only the top two corners rounded when allSideCurve is false. The caller owns the
        /// returned GraphicsPath and must dispose it.
        /// </summary>
        private static System.Drawing.Drawing2D.GraphicsPath DrawcurvedRectangle(Rectangle rect, int radius, bool allSideCurve)
        {
            System.Drawing.Drawing2D.GraphicsPath p = new System.Drawing.Drawing2D.GraphicsPath();
            // A rectangle that is not wider and taller than two radii has no room for straight
            // edges, so it becomes the ellipse inscribed in rect. For example, 16×40 at radius 8
            // fails the width test.
            bool draw = (rect.Width > (2 * radius)) && (rect.Height > (2 * radius));

            if (draw == false)
            {
                p.AddEllipse(rect);
                return p;
            }

            // This is the distance in from each side to the 45-degree point on a corner circle of
            // the given radius: r − r·sin 45°, which for radius 10 is 10 − 7.07 = 2.93. That point
            // is the middle of each three-point AddCurve, so the spline bends roughly like a
            // quarter circle.
            float cornerOffset = (float)(radius - (radius * Math.Sin(DegreeToRadian(45))));
            PointF p1, p2, p3, p4, p5, p6, p7, p8;
            PointF[] curve;

            p1 = new PointF(rect.X, rect.Y + radius);
            p2 = new PointF(rect.X + cornerOffset, rect.Y + cornerOffset);
            p3 = new PointF(rect.X + radius, rect.Y);
            curve = new PointF[] { p1, p2, p3 };

            p.AddCurve(curve);
            // Each straight edge starts where the preceding curve ended, so the figure stays one
            // connected outline.
            p.AddLine(rect.X + radius, rect.Y, rect.Right - 1 - radius, rect.Y);

            p4 = new PointF(rect.Right - 1 - radius, rect.Y);
            p5 = new PointF(rect.Right - 1 - cornerOffset, rect.Y + cornerOffset);
            p6 = new PointF(rect.Right - 1, rect.Y + radius);
            curve = new PointF[] { p4, p5, p6 };

            p.AddCurve(curve);

            if (allSideCurve)
            {
                p.AddLine(rect.Right - 1, rect.Y + radius, rect.Right - 1, rect.Bottom - 1 - radius);
                p7 = new PointF(rect.Right - 1, rect.Bottom - 1 - radius);
                p8 = new PointF(rect.Right - 1 - cornerOffset, rect.Bottom - 1 - cornerOffset);
                PointF p9 = new PointF(rect.Right - 1 - radius, rect.Bottom - 1);
                curve = new PointF[] { p7, p8, p9 };
                p.AddCurve(curve);
                p.AddLine(rect.Right - 1 - radius, rect.Bottom - 1, rect.X + radius, rect.Bottom - 1);
                PointF p10 = new PointF(rect.X + radius, rect.Bottom - 1);
                PointF p11 = new PointF(rect.X + cornerOffset, rect.Bottom - 1 - cornerOffset);
                PointF p12 = new PointF(rect.X, rect.Bottom - 1 - radius);
                curve = new PointF[] { p10, p11, p12 };
                p.AddCurve(curve);
                p.AddLine(rect.X, rect.Bottom - 1 - radius, rect.X, rect.Y + radius);
            }
            else
            {
                // This gives a square bottom. GraphicsPath joins each new segment to the previous
                // end point, so the right side down to the bottom-right corner comes from those
                // joins rather than from explicit lines. The stretch along the bottom from X +
                // radius back to X comes from them too.
                p.AddLine(rect.Right - 1, rect.Bottom - 1, rect.X + radius, rect.Bottom - 1);
                p.AddLine(rect.X, rect.Bottom - 1, rect.X, rect.Y);
            }
            return p;
        }

        private static double DegreeToRadian(int degree)
        {
            // Dividing by 180f forces floating-point division before the multiplication by π; 45
            // gives 0.25·π ≈ 0.785.
            return (degree/180f)*Math.PI;
        }

        /// <summary>
        /// Fills and outlines a four-arc path in the same way as DrawRoundedRectangle, then writes
        /// titleString in 8-point bold Arial at (x, y), so the text lands on top of the fill.
        /// topCurve chooses between two arc layouts; HostDetailButton_Paint passes true in both of
        /// its branches.
        /// </summary>
        private void DrawTopRoundedRectangle(Graphics gfx, Rectangle Bounds, int CornerRadius, Pen DrawPen, System.Drawing.Drawing2D.LinearGradientBrush FillColor, bool topCurve, string titleString, System.Drawing.Brush fontBrush, int x, int y)
        {
            // Winding fill mode fills every region the outline encloses, so any loops formed by
            // the arcs and their connecting lines are painted solid instead of left as holes.
            System.Drawing.Drawing2D.GraphicsPath gfxPath = new System.Drawing.Drawing2D.GraphicsPath(System.Drawing.Drawing2D.FillMode.Winding);

            if (topCurve)
            {
                gfxPath.AddArc(Bounds.X, Bounds.Y, CornerRadius * 2, CornerRadius * 2, 180, 90);
                gfxPath.AddArc(Bounds.X + Bounds.Width - (CornerRadius * 2) - 1, Bounds.Y, CornerRadius * 2, CornerRadius * 2, 270, 90);
                gfxPath.AddArc(Bounds.X + Bounds.Width, Bounds.Y + Bounds.Height, CornerRadius * 2, CornerRadius * 2, 0, 90);
                gfxPath.AddArc(Bounds.X, Bounds.Y + Bounds.Height, CornerRadius * 2, CornerRadius * 2, 90, 90);
            }
            else
            {
                gfxPath.AddArc(Bounds.X - 1, Bounds.Y-1, 1, 1, 180, 90);
                gfxPath.AddArc(Bounds.X + Bounds.Width, Bounds.Y, CornerRadius * 2, CornerRadius * 2, 270, 90);
                gfxPath.AddArc(Bounds.X + Bounds.Width - (CornerRadius * 2) - 1, Bounds.Y + Bounds.Height - (CornerRadius * 2) - 1, CornerRadius * 2, CornerRadius * 2, 0, 90);
                gfxPath.AddArc(Bounds.X, Bounds.Y + Bounds.Height - (CornerRadius * 2) - 1, CornerRadius * 2, CornerRadius * 2, 90, 90);
            }

            // CloseAllFigures adds the straight edges between consecutive arc end points and back
            // to the first arc.
            gfxPath.CloseAllFigures();
            gfx.FillPath(FillColor, gfxPath);
            gfx.DrawPath(DrawPen, gfxPath);
            gfx.DrawString(titleString, new System.Drawing.Font("Arial", 8, FontStyle.Bold), fontBrush, new PointF(x, y));
            gfxPath.Dispose();
        }

        /// <summary>
        /// Memory use is (total − free) / total as a percentage, rounded to two decimals. With
        /// total 8192 and free 3000 that is 5192 / 8192 = 63.378…%, shown as 63.38. If a null
        /// reference occurs while reading the values, the label shows 0 and the dial is drawn at 0.
        /// </summary>
        private void DrawMemoryGraph()
        {
            double totalMemoryValue;
            double memoryPercentage;
            double freeMemoryValue;
            double memoryUsage;
           
            
            try
            {
                totalMemoryValue = Convert.ToDouble(gv_spInfo.totalMemory);
                freeMemoryValue = Convert.ToDouble(gv_spInfo.freeMemory);
                memoryUsage = totalMemoryValue - freeMemoryValue;
                
                // This is double division, so a zero total gives NaN or an infinity instead of an
                // exception, and that value goes on to the label and the dial.
                memoryPercentage = (memoryUsage / totalMemoryValue) * 100;
                // Multiplying by 100, rounding and dividing by 100 keeps two decimal places.
                // Math.Round without a mode rounds a half to the nearest even digit.
                memoryPercentage = Math.Round(memoryPercentage * 100) / 100;
            }
            catch (NullReferenceException)
            {
                memoryPercentage = 0;
                
            }
            // The number is formatted with the current culture, so the decimal separator follows
            // the system locale.
            MemoryGraphUsageLabel.Text = "Memory Usage - " + memoryPercentage + " %";

            DrawDialMeter(MemoryChartViewer, memoryPercentage, MemoryWarValue, MemoryCricValue);
        }

        /// <summary>
        /// Always opens on core 0: the label and dial show loadCPU[0] whatever the core count, and
        /// the count is the length of loadCPU. The loop walks i upward and each case adds layout
        /// for one more core, so the effects build up. One core leaves every selector hidden, two
        /// show CPU0 and CPU1 side by side, three show CPU0 to CPU2 and four add CPU3. Counts above
        /// four reach no further case.
        /// </summary>
        private void DrawCPUGraph()
        {
            double cpuUsage;
            int cpuCoresNo;

            try
            {
                cpuUsage = Convert.ToDouble(gv_spInfo.cpuDet.loadCPU[0]) ;
                cpuCoresNo = gv_spInfo.cpuDet.loadCPU.Length;
            }
            catch (NullReferenceException)
            {
                // With the CPU data missing, the fallback is a load of 0 and one core, which keeps
                // every selector hidden and draws the single dial.
                cpuUsage = 0;
                cpuCoresNo = 1;
            }
            // All four selectors are hidden first, so a refresh with fewer cores than the last one
            // leaves no stale buttons showing.
            CPU0ButtonLabel.Hide();
            CPU1ButtonLabel.Hide();
            CPU2ButtonLabel.Hide();
            CPU3ButtonLabel.Hide();
            for (int i = 0; i < cpuCoresNo; i++)
            {
                switch (i)
                {
                    case 1:
                        // The new positions come from the memory labels, not from the CPU labels
                        // themselves, so every refresh puts them at the same spot, 7 pixels above
                        // the memory labels, and they never creep upward.
                        CPUGraphHeaderLabel.Location = new Point(MemoryGraphHeaderLabel.Location.X, MemoryGraphHeaderLabel.Location.Y - 7);
                        CPUGraphUsageLabel.Location = new Point(MemoryGraphUsageLabel.Location.X, MemoryGraphUsageLabel.Location.Y - 7);

                        if (cpuCoresNo == 2)
                        {
                            // Only with exactly two cores are the first two selectors moved into a
                            // row, 40 pixels right of the header with a 10-pixel gap between them.
                            // With three or four cores they keep their designer positions.
                            CPU0ButtonLabel.Location = new Point(CPUGraphHeaderLabel.Location.X + 40, CPU0ButtonLabel.Location.Y);
                            CPU1ButtonLabel.Location = new Point(CPUGraphHeaderLabel.Location.X + 40 + CPU0ButtonLabel.Width+10, CPU1ButtonLabel.Location.Y);
                            CPU0ButtonLabel.Show();
                            CPU1ButtonLabel.Show();
                        }
                        break;
                    case 2:
                        CPU0ButtonLabel.Show();
                        CPU1ButtonLabel.Show();
                        CPU2ButtonLabel.Show();
                        break;
                    case 3:
                        CPU3ButtonLabel.Show();
                        break;
                }
            }
            CPUGraphUsageLabel.Text = "CPU Usage - " + cpuUsage + " %";

            // Both branches draw the same dial with core 0's load. The multi-core branch also
            // resets the selection to core 0, so the highlight matches what the dial shows.
            if (cpuCoresNo == 1)
                DrawDialMeter(CPUChartViewer, cpuUsage, CPUWarValue, CPUCricValue);
            else
            {
                // Unselected selectors start with a pale fill. Once a selector is clicked, the
                // CPU0Selected to CPU3Selected methods switch the unselected ones to Transparent.
                CPU0ButtonLabel.BackColor = Color.FromArgb(157, 192, 210);
                CPU1ButtonLabel.BackColor = Color.FromArgb(242, 246, 253);
                CPU2ButtonLabel.BackColor = Color.FromArgb(242, 246, 253);
                CPU3ButtonLabel.BackColor = Color.FromArgb(242, 246, 253);
                CPU0ButtonFlag = 1;
                CPU1ButtonFlag = 0;
                CPU2ButtonFlag = 0;
                CPU3ButtonFlag = 0;
                DrawDialMeter(CPUChartViewer, cpuUsage, CPUWarValue, CPUCricValue);
            }
        }

        private void CPU0ButtonLabel_Paint(object sender, PaintEventArgs e)
        {
            // Draws a solid light-blue one-pixel border around the CPU0 selector on every repaint.
            ControlPaint.DrawBorder(e.Graphics, CPU0ButtonLabel.ClientRectangle, Color.LightBlue, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Works like DrawCPUGraph for disks. Disk 0's total and free byte counts are divided by
        /// 1073741824 (1024³) to give the GB shown, then turned into used and free percentages, all
        /// rounded to two decimals. For a 500 GB disk with 123.456 GB free, used is 376.544 GB or
        /// 75.3088%, shown as 75.31% (376.54 GB), and free shows as 24.69% (123.46 GB).
        /// </summary>
        private void DrawDiskGraph()
        {
            // These start at zero because the catch path leaves some of them unassigned while the
            // labels below still read them.
            double usedDiskSpace =0;
            double diskSpace;
            double usedDiskPercentage =0 ;
            double freeDiskPercentage =0 ;
            double freeDiskSpace=0 ;
            int diskCount;

            try
            {
                diskSpace = Convert.ToDouble(gv_spInfo.diskDet.totDiskSpace[0]) / 1073741824;
                freeDiskSpace = Convert.ToDouble(gv_spInfo.diskDet.freeSpace[0]) / 1073741824;
                usedDiskSpace = diskSpace - freeDiskSpace;            

                usedDiskPercentage = (usedDiskSpace / diskSpace) * 100;
                usedDiskPercentage = Math.Round(usedDiskPercentage * 100) / 100;

                freeDiskPercentage = (freeDiskSpace / diskSpace) * 100;
                freeDiskPercentage = Math.Round(freeDiskPercentage * 100) / 100;

                usedDiskSpace = Math.Round(usedDiskSpace * 100) / 100;
                freeDiskSpace = Math.Round(freeDiskSpace * 100) / 100;
                // The disk count is the number of total-space entries. freeSpace and nameDisk are
                // read at the same positions, so they need at least as many entries.
                diskCount = gv_spInfo.diskDet.totDiskSpace.Length;
            }
            catch (NullReferenceException)
            {
                usedDiskSpace = 0;
                // With the disk data missing the count falls back to 1, which keeps the loop from
                // reaching the nameDisk reads below, and the labels show zeros.
                diskCount = 1;
            }

            Disk0ButtonLabel.Hide();
            Disk1ButtonLabel.Hide();
            Disk2ButtonLabel.Hide();
            Disk3ButtonLabel.Hide();
            for (int i = 0; i < diskCount; i++)
            {
                switch (i)
                {
                    case 1:
                        if (diskCount == 2)
                        {
                            Disk0ButtonLabel.Location = new Point(DiskGraphHeaderLabel.Location.X + 40, Disk0ButtonLabel.Location.Y);
                            Disk1ButtonLabel.Location = new Point(DiskGraphHeaderLabel.Location.X + 40 + Disk0ButtonLabel.Width + 10, Disk1ButtonLabel.Location.Y);
                            Disk0ButtonLabel.Show();
                            Disk1ButtonLabel.Show();
                            // Selector captions come from nameDisk, which is read outside the try
                            // block, so the null-reference fallback does not cover these reads.
                            Disk0ButtonLabel.Text = gv_spInfo.diskDet.nameDisk[0];
                            Disk1ButtonLabel.Text = gv_spInfo.diskDet.nameDisk[1];
                        }
                        break;
                    case 2:
                        Disk0ButtonLabel.Show();
                        Disk1ButtonLabel.Show();
                        Disk2ButtonLabel.Show();
                        Disk0ButtonLabel.Text = gv_spInfo.diskDet.nameDisk[0];
                        Disk1ButtonLabel.Text = gv_spInfo.diskDet.nameDisk[1];
                        Disk2ButtonLabel.Text = gv_spInfo.diskDet.nameDisk[2];
                        break;
                    case 3:
                        Disk3ButtonLabel.Show();
                        Disk3ButtonLabel.Text = gv_spInfo.diskDet.nameDisk[3];
                        break;
                }
            }
            DiskGraphUsageLabel.Text = "Used Space - " + usedDiskPercentage + " % (" + usedDiskSpace + " GB)";
            DiskGraphFreeSpaceLabel.Text = "Free Space  - " + freeDiskPercentage + " % (" + freeDiskSpace + " GB)";
            DiskUsageSpaceStatusLabel.BackColor = Color.FromArgb(79, 183, 41);
            DiskFreeSpaceStatusLabel.BackColor = Color.FromArgb(21, 45, 144);

            // As with the CPU dial, both branches draw disk 0; the multi-disk branch first marks
            // disk 0 as selected.
            if (diskCount == 1)
            {
                DrawPieChart(usedDiskSpace, freeDiskSpace);
            }
            else
            {
                Disk0ButtonLabel.BackColor = Color.FromArgb(157, 192, 210);
                Disk1ButtonLabel.BackColor = Color.FromArgb(242, 246, 253);
                Disk2ButtonLabel.BackColor = Color.FromArgb(242, 246, 253);
                Disk3ButtonLabel.BackColor = Color.FromArgb(242, 246, 253);
                Disk0ButtonFlag = 1;
                Disk1ButtonFlag = 0;
                Disk2ButtonFlag = 0;
                Disk3ButtonFlag = 0;
                DrawPieChart(usedDiskSpace, freeDiskSpace);
            }
        }

        private void CPU0ButtonLabel_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void CPU1ButtonLabel_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void CPU2ButtonLabel_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void CPU3ButtonLabel_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Mouse-down does the work, not click. The selector is marked first, so its flag protects
        /// it from the hover and leave handlers, and then the dial is redrawn with that core's
        /// load.
        /// </summary>
        private void CPU0ButtonLabel_MouseDown(object sender, MouseEventArgs e)
        {
            CPU0Selected();
            GetSelectedCPUValue(0);
        }

        private void CPU1ButtonLabel_MouseDown(object sender, MouseEventArgs e)
        {
            CPU1Selected();
            GetSelectedCPUValue(1);
        }

        private void CPU2ButtonLabel_MouseDown(object sender, MouseEventArgs e)
        {
            CPU2Selected();
            GetSelectedCPUValue(2);
        }

        private void CPU3ButtonLabel_MouseDown(object sender, MouseEventArgs e)
        {
            CPU3Selected();
            GetSelectedCPUValue(3);
        }

        /// <summary>
        /// Hover tints only an unselected selector; the selected one (flag 1) keeps its highlight.
        /// </summary>
        private void CPU0ButtonLabel_MouseHover(object sender, EventArgs e)
        {
            if (CPU0ButtonFlag != 1)
            {
                CPU0ButtonLabel.BackColor = Color.FromArgb(207, 233, 244);
            }
        }

        private void CPU1ButtonLabel_MouseHover(object sender, EventArgs e)
        {
            if (CPU1ButtonFlag != 1)
            {
                CPU1ButtonLabel.BackColor = Color.FromArgb(207, 233, 244);
            }
        }

        private void CPU2ButtonLabel_MouseHover(object sender, EventArgs e)
        {
            if (CPU2ButtonFlag != 1)
            {
                CPU2ButtonLabel.BackColor = Color.FromArgb(207, 233, 244);
            }
        }

        private void CPU3ButtonLabel_MouseHover(object sender, EventArgs e)
        {
            if (CPU3ButtonFlag != 1)
            {
                CPU3ButtonLabel.BackColor = Color.FromArgb(207, 233, 244);
            }
        }

        /// <summary>
        /// Leaving restores Transparent, again skipping the selected selector so its highlight
        /// survives.
        /// </summary>
        private void CPU0ButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            if (CPU0ButtonFlag != 1)
            {
                CPU0ButtonLabel.BackColor = Color.Transparent;
            }
        }

        private void CPU1ButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            if (CPU1ButtonFlag != 1)
            {
                CPU1ButtonLabel.BackColor = Color.Transparent;
            }
        }

        private void CPU2ButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            if (CPU2ButtonFlag != 1)
            {
                CPU2ButtonLabel.BackColor = Color.Transparent;
            }
        }

        private void CPU3ButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            if (CPU3ButtonFlag != 1)
            {
                CPU3ButtonLabel.BackColor = Color.Transparent;
            }
        }

        private void Disk0ButtonLabel_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void Disk1ButtonLabel_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void Disk2ButtonLabel_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void Disk3ButtonLabel_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Follows the CPU selector pattern: mark disk 0 as selected, then recompute and redraw the
        /// figures for that disk.
        /// </summary>
        private void Disk0ButtonLabel_MouseDown(object sender, MouseEventArgs e)
        {
            Disk0Selected();
            GetSelectedDiskValue(0);
        }

        private void Disk1ButtonLabel_MouseDown(object sender, MouseEventArgs e)
        {
            Disk1Selected();
            GetSelectedDiskValue(1);
        }

        private void Disk2ButtonLabel_MouseDown(object sender, MouseEventArgs e)
        {
            Disk2Selected();
            GetSelectedDiskValue(2);
        }

        private void Disk3ButtonLabel_MouseDown(object sender, MouseEventArgs e)
        {
            Disk3Selected();
            GetSelectedDiskValue(3);
        }

        private void Disk0ButtonLabel_MouseHover(object sender, EventArgs e)
        {
            if (Disk0ButtonFlag != 1)
            {
                Disk0ButtonLabel.BackColor = Color.FromArgb(207, 233, 244);
            }
        }

        private void Disk1ButtonLabel_MouseHover(object sender, EventArgs e)
        {
            if (Disk1ButtonFlag != 1)
            {
                Disk1ButtonLabel.BackColor = Color.FromArgb(207, 233, 244);
            }
        }

        private void Disk2ButtonLabel_MouseHover(object sender, EventArgs e)
        {
            if (Disk2ButtonFlag != 1)
            {
                Disk2ButtonLabel.BackColor = Color.FromArgb(207, 233, 244);
            }
        }

        private void Disk3ButtonLabel_MouseHover(object sender, EventArgs e)
        {
            if (Disk3ButtonFlag != 1)
            {
                Disk3ButtonLabel.BackColor = Color.FromArgb(207, 233, 244);
            }
        }

        private void Disk0ButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            if (Disk0ButtonFlag != 1)
            {
                Disk0ButtonLabel.BackColor = Color.Transparent;
            }
        }

        private void Disk1ButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            if (Disk1ButtonFlag != 1)
            {
                Disk1ButtonLabel.BackColor = Color.Transparent;
            }
        }

        private void Disk2ButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            if (Disk2ButtonFlag != 1)
            {
                Disk2ButtonLabel.BackColor = Color.Transparent;
            }
        }

        private void Disk3ButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            if (Disk3ButtonFlag != 1)
            {
                Disk3ButtonLabel.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Keeps exactly one CPU flag at 1, and only that label carries the selected colour; the
        /// hover and leave handlers depend on these flags.
        /// </summary>
        private void CPU0Selected()
        {
            CPU0ButtonFlag = 1;
            CPU1ButtonFlag = 0;
            CPU2ButtonFlag = 0;
            CPU3ButtonFlag = 0;
            CPU0ButtonLabel.BackColor = Color.FromArgb(157, 192, 210);
            CPU1ButtonLabel.BackColor = Color.Transparent;
            CPU2ButtonLabel.BackColor = Color.Transparent;
            CPU3ButtonLabel.BackColor = Color.Transparent;
        }

        private void CPU1Selected()
        {
            CPU0ButtonFlag = 0;
            CPU1ButtonFlag = 1;
            CPU2ButtonFlag = 0;
            CPU3ButtonFlag = 0;
            CPU0ButtonLabel.BackColor = Color.Transparent;
            CPU1ButtonLabel.BackColor = Color.FromArgb(157, 192, 210);
            CPU2ButtonLabel.BackColor = Color.Transparent;
            CPU3ButtonLabel.BackColor = Color.Transparent;
        }

        private void CPU2Selected()
        {
            CPU0ButtonFlag = 0;
            CPU1ButtonFlag = 0;
            CPU2ButtonFlag = 1;
            CPU3ButtonFlag = 0;
            CPU0ButtonLabel.BackColor = Color.Transparent;
            CPU1ButtonLabel.BackColor = Color.Transparent;
            CPU2ButtonLabel.BackColor = Color.FromArgb(157, 192, 210);
            CPU3ButtonLabel.BackColor = Color.Transparent;
        }

        private void CPU3Selected()
        {
            CPU0ButtonFlag = 0;
            CPU1ButtonFlag = 0;
            CPU2ButtonFlag = 0;
            CPU3ButtonFlag = 1;
            CPU0ButtonLabel.BackColor = Color.Transparent;
            CPU1ButtonLabel.BackColor = Color.Transparent;
            CPU2ButtonLabel.BackColor = Color.Transparent;
            CPU3ButtonLabel.BackColor = Color.FromArgb(157, 192, 210);
        }

        /// <summary>
        /// Keeps the same rule for the disk selectors: exactly one flag at 1, and only that label
        /// highlighted.
        /// </summary>
        private void Disk0Selected()
        {
            Disk0ButtonFlag = 1;
            Disk1ButtonFlag = 0;
            Disk2ButtonFlag = 0;
            Disk3ButtonFlag = 0;
            Disk0ButtonLabel.BackColor = Color.FromArgb(157, 192, 210);
            Disk1ButtonLabel.BackColor = Color.Transparent;
            Disk2ButtonLabel.BackColor = Color.Transparent;
            Disk3ButtonLabel.BackColor = Color.Transparent;
        }

        private void Disk1Selected()
        {
            Disk0ButtonFlag = 0;
            Disk1ButtonFlag = 1;
            Disk2ButtonFlag = 0;
            Disk3ButtonFlag = 0;
            Disk0ButtonLabel.BackColor = Color.Transparent;
            Disk1ButtonLabel.BackColor = Color.FromArgb(157, 192, 210);
            Disk2ButtonLabel.BackColor = Color.Transparent;
            Disk3ButtonLabel.BackColor = Color.Transparent;
        }

        private void Disk2Selected()
        {
            Disk0ButtonFlag = 0;
            Disk1ButtonFlag = 0;
            Disk2ButtonFlag = 1;
            Disk3ButtonFlag = 0;
            Disk0ButtonLabel.BackColor = Color.Transparent;
            Disk1ButtonLabel.BackColor = Color.Transparent;
            Disk2ButtonLabel.BackColor = Color.FromArgb(157, 192, 210);
            Disk3ButtonLabel.BackColor = Color.Transparent;
        }

        private void Disk3Selected()
        {
            Disk0ButtonFlag = 0;
            Disk1ButtonFlag = 0;
            Disk2ButtonFlag = 0;
            Disk3ButtonFlag = 1;
            Disk0ButtonLabel.BackColor = Color.Transparent;
            Disk1ButtonLabel.BackColor = Color.Transparent;
            Disk2ButtonLabel.BackColor = Color.Transparent;
            Disk3ButtonLabel.BackColor = Color.FromArgb(157, 192, 210);
        }

        /// <summary>
        /// Reads one core's load by index and redraws the label and dial. Only a null reference
        /// falls back to 0; an index past the end of loadCPU throws IndexOutOfRangeException out of
        /// the handler.
        /// </summary>
        private void GetSelectedCPUValue(int SelectedCPU)
        {
            double cpuUsage;
            try
            {
                cpuUsage = Convert.ToDouble(gv_spInfo.cpuDet.loadCPU[SelectedCPU]);
            }
            catch (NullReferenceException)
            {
                cpuUsage = 0;

            }
            CPUGraphUsageLabel.Text = "CPU Usage - " + cpuUsage + " %";

            DrawDialMeter(CPUChartViewer, cpuUsage, CPUWarValue, CPUCricValue);
        }


        /// <summary>
        /// Repeats DrawDiskGraph's arithmetic for the given disk index without touching the
        /// selectors. The empty catch leaves each value as it was before the null reference, which
        /// is 0 if nothing had been assigned yet, so the labels and pie can show zeros.
        /// </summary>
        private void GetSelectedDiskValue(int SelectedDisk)
        {
            double usedDiskSpace = 0;
            double diskSpace;
            double usedDiskPercentage = 0;
            double freeDiskPercentage = 0;
            double freeDiskSpace = 0;
            
            try
            {
                diskSpace = Convert.ToDouble(gv_spInfo.diskDet.totDiskSpace[SelectedDisk]) / 1073741824;
                freeDiskSpace = Convert.ToDouble(gv_spInfo.diskDet.freeSpace[SelectedDisk]) / 1073741824;
                usedDiskSpace = diskSpace - freeDiskSpace;

                usedDiskPercentage = (usedDiskSpace / diskSpace) * 100;
                usedDiskPercentage = Math.Round(usedDiskPercentage * 100) / 100;

                freeDiskPercentage = (freeDiskSpace / diskSpace) * 100;
                freeDiskPercentage = Math.Round(freeDiskPercentage * 100) / 100;

                usedDiskSpace = Math.Round(usedDiskSpace * 100) / 100;
                freeDiskSpace = Math.Round(freeDiskSpace * 100) / 100;
            }
            catch (NullReferenceException)
            {
            }
            
            DiskGraphUsageLabel.Text = "Used Space - " + usedDiskPercentage + " % (" + usedDiskSpace + " GB)";
            DiskGraphFreeSpaceLabel.Text = "Free Space  - " + freeDiskPercentage + " % (" + freeDiskSpace + " GB)";
            DiskUsageSpaceStatusLabel.BackColor = Color.FromArgb(79, 183, 41);
            DiskFreeSpaceStatusLabel.BackColor = Color.FromArgb(21, 45, 144);
            
            DrawPieChart(usedDiskSpace, freeDiskSpace);
        }

        /// <summary>
        /// Draws the host-detail button in one of two looks chosen by hostButtonFlag. When it is
        /// true the body is white with a light-gray outline; when it is false the body and outline
        /// are both the colour (30, 72, 96). Each gradient brush has the same colour at both ends,
        /// so the fill is flat.
        /// </summary>
        private void HostDetailButton_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Drawing2D.LinearGradientBrush FillColor = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, HostDetailButton.Height), Color.White, Color.White);
            
            System.Drawing.Pen DrawPen = new Pen(Color.LightGray);
            int CornerRadius = 7;
            System.Drawing.Rectangle Bounds = new Rectangle(0, 0, HostDetailButton.Width, HostDetailButton.Height);

            if(hostButtonFlag)
            {
                // The title is empty, so no visible text is written and the font brush passed here
                // does not change the button.
                DrawTopRoundedRectangle(e.Graphics, Bounds, CornerRadius, DrawPen, FillColor, true, "",
                    new System.Drawing.SolidBrush(Color.FromArgb(30,72,96)),
                    Bounds.X, Bounds.Y);
            }
            else
            {
                DrawPen = new Pen(Color.FromArgb(30, 72, 96));                
                FillColor = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, HostDetailButton.Height),
                    Color.FromArgb(30,72,96), Color.FromArgb(30, 72, 96));
                DrawTopRoundedRectangle(e.Graphics, Bounds, CornerRadius, DrawPen, FillColor, true, "",
                    new System.Drawing.SolidBrush(Color.FromArgb(255,255,255)),
                    Bounds.X, Bounds.Y);
            }
            // Drawn last so it sits over the shape: a vertical line along the right edge from the
            // corner radius down, using whichever pen the branch chose, so it matches the outline
            // colour.
            e.Graphics.DrawLine(DrawPen, HostDetailButton.Width - 1, CornerRadius, HostDetailButton.Width - 1, HostDetailButton.Height);
        }
    }
}
