/*
 * Renders a chart of logger readings into two off-screen bitmaps sized to picCurve. drawChart
 * rebuilds the bitmaps and has drawFrame paint the border, value grid, legend and time labels onto
 * bmp_Frame. It then calls drawCurve once per logger to draw the readings onto bmp_Curve, and
 * copies the plot area of bmp_Curve onto bmp_Frame, so bmp_Frame ends up holding frame and curves
 * together. All three methods share one mapping from data to pixels. A value v sits at (50 +
 * (p_m_Y - v) / y_invertal) percent of the height, and a time t sits at (XWidth / 2 + seconds from
 * p_m_time to t / x_invertal) * width / XWidth, which puts p_m_Y and p_m_time at the centre.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace RC_4H
{
    public partial class FrmData : Form
    {
        /// <summary>
        /// Rebuilds the chart in a fixed order: new bitmaps, a cleared frame, drawFrame, the curve
        /// of each logger, then the copy of the plot area. X only affects which condition drawCurve
        /// receives.
        /// </summary>
        public void drawChart(int X)
        {
            // New bitmaps are made on every call so they match the current size of picCurve; those
            // of the last call are released first.
            if (bmp_Curve != null)
            {
                graph_Curve.Dispose();
                graph_Frame.Dispose();
                bmp_Curve.Dispose();
                bmp_Frame.Dispose();
            }
            // A picCurve of zero width or height makes the Bitmap constructor throw, and drawChart
            // has no catch of its own.
            bmp_Curve = new Bitmap(picCurve.Width, picCurve.Height);
            bmp_Frame = new Bitmap(picCurve.Width, picCurve.Height);
            graph_Curve = Graphics.FromImage(bmp_Curve);
            graph_Frame = Graphics.FromImage(bmp_Frame);
            // Only the frame bitmap is cleared to backColor; bmp_Curve is left as created and
            // receives only the segments drawCurve draws.
            graph_Frame.Clear(backColor);
            drawFrame();
            // condition stays 0 unless one of the branches below sets it. X == 1 follows the radio
            // buttons, as the legend does: 1 with rad1 and one RC-4HA or TMS33 logger, 3 with rad3,
            // otherwise 2. X == 2 or 3 with exactly one logger gives 1 for the RC-4HA and TMS33
            // models and 2 for any other model. X == 2 with several loggers leaves it at 0.
            int condition = 0;
            if (X == 1)
            {
                if (rad1.Checked && Communal.Dic_GetPar.Count == 1 && (Communal.Dic_GetPar[0].Model == "RC-4HA" || Communal.Dic_GetPar[0].Model == "TMS33"))
                {
                    condition = 1;
                }
                else if (rad3.Checked)
                {
                    condition = 3;
                }
                else
                {
                    condition = 2;
                }
            }
            else if (X == 2)
            {
                if (Communal.Dic_GetPar.Count == 1)
                {
                    if (Communal.Dic_GetPar[0].Model == "RC-4HA" || Communal.Dic_GetPar[0].Model == "TMS33")
                    {
                        condition = 1;
                    }
                    else
                    {
                        condition = 2;
                    }
                }
            }
            else if (X == 3 && Communal.Dic_GetPar.Count == 1)
            {
                if (Communal.Dic_GetPar[0].Model == "RC-4HA" || Communal.Dic_GetPar[0].Model == "TMS33")
                {
                    condition = 1;
                }
                else
                {
                    condition = 2;
                }
            }
            // Any X other than 1, 2 or 3, and X == 3 with several loggers, also leaves condition
            // at 0, which drawCurve handles in its final temperature branch.
            if (Communal.Dic_GetPar.Count == 1)
            {
                // drawLog1 can hide this curve on screen, but Communal.export forces it to be
                // drawn; the same holds for each logger below.
                if (drawLog1 || Communal.export)
                {
                    // With one logger each reading class gets its own pen: Curve1_color for normal
                    // temperature, Curve2_color for humidity, separate alarm colours, and a 3 px
                    // Wrong_color pen for out-of-range readings.
                    drawCurve(Communal.Dic_GetPar[0].RecordDT, 0, new Pen(Communal.Curve1_color, 1f), new Pen(Communal.Curve2_color), new Pen(Communal.AlarmTUp_color), new Pen(Communal.AlarmTDown_color), new Pen(Communal.AlarmH_color), new Pen(Communal.Wrong_color, 3f), condition);
                }
            }
            else if (Communal.Dic_GetPar.Count > 1)
            {
                // With several loggers, logger i uses its own CurveN colour for every pen except
                // p_wrong, so alarm crossings are not coloured apart and only out-of-range runs
                // stand out. Only indices 0 to 5 have a case, so a seventh or later logger is not
                // drawn.
                for (int i = 0; i < Communal.Dic_GetPar.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            if (drawLog1 || Communal.export)
                            {
                                drawCurve(Communal.Dic_GetPar[i].RecordDT, i, new Pen(Communal.Curve1_color, 1f), new Pen(Communal.Curve1_color, 1f), new Pen(Communal.Curve1_color, 1f), new Pen(Communal.Curve1_color, 1f), new Pen(Communal.Curve1_color, 1f), new Pen(Communal.Wrong_color, 3f), condition);
                            }
                            break;
                        case 1:
                            if (drawLog2 || Communal.export)
                            {
                                drawCurve(Communal.Dic_GetPar[i].RecordDT, i, new Pen(Communal.Curve2_color, 1f), new Pen(Communal.Curve2_color, 1f), new Pen(Communal.Curve2_color, 1f), new Pen(Communal.Curve2_color, 1f), new Pen(Communal.Curve2_color, 1f), new Pen(Communal.Wrong_color, 3f), condition);
                            }
                            break;
                        case 2:
                            if (drawLog3 || Communal.export)
                            {
                                drawCurve(Communal.Dic_GetPar[i].RecordDT, i, new Pen(Communal.Curve3_color, 1f), new Pen(Communal.Curve3_color, 1f), new Pen(Communal.Curve3_color, 1f), new Pen(Communal.Curve3_color, 1f), new Pen(Communal.Curve3_color, 1f), new Pen(Communal.Wrong_color, 3f), condition);
                            }
                            break;
                        case 3:
                            if (drawLog4 || Communal.export)
                            {
                                drawCurve(Communal.Dic_GetPar[i].RecordDT, i, new Pen(Communal.Curve4_color, 1f), new Pen(Communal.Curve4_color, 1f), new Pen(Communal.Curve4_color, 1f), new Pen(Communal.Curve4_color, 1f), new Pen(Communal.Curve4_color, 1f), new Pen(Communal.Wrong_color, 3f), condition);
                            }
                            break;
                        case 4:
                            if (drawLog5 || Communal.export)
                            {
                                drawCurve(Communal.Dic_GetPar[i].RecordDT, i, new Pen(Communal.Curve5_color, 1f), new Pen(Communal.Curve5_color, 1f), new Pen(Communal.Curve5_color, 1f), new Pen(Communal.Curve5_color, 1f), new Pen(Communal.Curve5_color, 1f), new Pen(Communal.Wrong_color, 3f), condition);
                            }
                            break;
                        case 5:
                            if (drawLog6 || Communal.export)
                            {
                                drawCurve(Communal.Dic_GetPar[i].RecordDT, i, new Pen(Communal.Curve6_color, 1f), new Pen(Communal.Curve6_color, 1f), new Pen(Communal.Curve6_color, 1f), new Pen(Communal.Curve6_color, 1f), new Pen(Communal.Curve6_color, 1f), new Pen(Communal.Wrong_color, 3f), condition);
                            }
                            break;
                    }
                }
            }
            // The same rectangle is used on both sides, so the copy is 1:1 with no scaling.
            // Example with picCurve at 800 x 500: x = 41, y = 47, width = 719, height = 405. This
            // lies just inside the border lines at x 40 and 760 and y 45 and 455, so segments
            // running outside the plot are left off the frame.
            Rectangle destRect = new Rectangle((int)(picCurve.Width * 0.05 + 1.0), (int)(picCurve.Height * 0.1 - 3.0), (int)(Math.Truncate(picCurve.Width * 0.9) - 1.0), (int)(Math.Truncate(picCurve.Height * 0.8) + 5.0));
            Rectangle srcRect = new Rectangle((int)(picCurve.Width * 0.05 + 1.0), (int)(picCurve.Height * 0.1 - 3.0), (int)(Math.Truncate(picCurve.Width * 0.9) - 1.0), (int)(Math.Truncate(picCurve.Height * 0.8) + 5.0));
            graph_Frame.DrawImage(bmp_Curve, destRect, srcRect, GraphicsUnit.Pixel);
        }
        /// <summary>
        /// Paints everything but the curves onto graph_Frame: border, dashed grid with value
        /// labels, a legend that depends on logger count, model and radio buttons, and date and
        /// time labels along the bottom. Any exception is caught and ignored, which leaves the
        /// frame partly drawn while drawChart carries on.
        /// </summary>
        public void drawFrame()
        {
            try
            {
                float step = 0f;
                // The border spans 5% to 95% of the width and runs from 10% of the height minus 5
                // px to 90% plus 5 px. These are the pixel positions of the top and bottom of the
                // value range, moved 5 px outward.
                graph_Frame.DrawLine(Pens.Black, (int)(picCurve.Width * 0.05), (int)(picCurve.Height * 0.1) - 5, (int)(picCurve.Width * 0.05), (int)(picCurve.Height * 0.9) + 5);
                graph_Frame.DrawLine(Pens.Black, (int)(picCurve.Width * 0.05), (int)(picCurve.Height * 0.1) - 5, (int)(picCurve.Width * 0.95), (int)(picCurve.Height * 0.1) - 5);
                graph_Frame.DrawLine(Pens.Black, (int)(picCurve.Width * 0.05), (int)(picCurve.Height * 0.9) + 5, (int)(picCurve.Width * 0.95), (int)(picCurve.Height * 0.9) + 5);
                graph_Frame.DrawLine(Pens.Black, (int)(picCurve.Width * 0.95), (int)(picCurve.Height * 0.1) - 5, (int)(picCurve.Width * 0.95), (int)(picCurve.Height * 0.9) + 5);
                // y_invertal * 80 is the value span of the plot, since the plot covers 80% of the
                // height. The grid step is picked from it. Example: y_invertal 0.75 gives a span
                // of 60, which is above 40 but not above 80, so the step is 10. If y_invertal is 0
                // or below, step stays 0.
                if (y_invertal > 0f)
                {
                    if (y_invertal * 80f > 80f)
                    {
                        step = 20f;
                    }
                    else if (y_invertal * 80f > 40f)
                    {
                        step = 10f;
                    }
                    else if (y_invertal * 80f > 10f)
                    {
                        step = 5f;
                    }
                    else if (y_invertal * 80f > 4f)
                    {
                        step = 1f;
                    }
                    else
                    {
                        step = 0.5f;
                    }
                }
                pen_xuxian.DashStyle = DashStyle.Dash;
                Font font = new Font("Arial", 8f);
                // This pen is used only for its Brush to fill text; its 5 px width plays no part.
                Pen pen = new Pen(Color.Black, 5f);
                // Every string here is drawn with this right-to-left format, so each one is laid
                // out leftward from the x it is given.
                StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                // The start is Truncate(low / step) * step, where low = p_m_Y - 40 * y_invertal;
                // the factors of 10 cancel. When step is 0, the start works out as NaN, the loop
                // test fails at once, and no grid is drawn.
                for (float gridValue = (float)(Math.Truncate(10f * (p_m_Y - 40f * y_invertal) / (10f * step)) * step); gridValue <= p_m_Y + 40f * y_invertal; gridValue += step)
                {
                    // Example: p_m_Y 25, y_invertal 0.5 (step 5), height 500. The value 5 maps to
                    // (50 + 20 / 0.5) * 5 = 450 px, the bottom of the range, and 45 maps to 50 px,
                    // the top.
                    int gridY = (int)((50f + (p_m_Y - gridValue) / y_invertal) * bmp_Frame.Height / 100.0);
                    // Truncating toward zero can put the first value below the range when low is
                    // positive. For example, low 7 with step 5 starts at 5, and this test skips
                    // that line and its label.
                    if (gridValue >= p_m_Y - 40f * y_invertal)
                    {
                        if (gridValue <= p_m_Y + 40f * y_invertal)
                        {
                            graph_Frame.DrawLine(pen_xuxian, (int)(picCurve.Width * 0.05), gridY, (int)(picCurve.Width * 0.95), gridY);
                            // A short tick from 4% to 5% of the width sits left of the axis, and
                            // the value label ends at its left end.
                            graph_Frame.DrawLine(Pens.Black, (int)(picCurve.Width * 0.04), gridY, (int)(picCurve.Width * 0.05), gridY);
                        }
                        if (gridValue >= 0f)
                        {
                            graph_Frame.DrawString(gridValue.ToString("0.0"), font, pen.Brush, (int)(picCurve.Width * 0.04), gridY - 5, format);
                        }
                        else
                        {
                            // For a negative value, the label is built as the magnitude with the
                            // minus sign appended after the digits.
                            string s = Math.Abs(gridValue).ToString("0.0") + "-";
                            graph_Frame.DrawString(s, font, pen.Brush, (int)(picCurve.Width * 0.04), gridY - 5, format);
                        }
                    }
                }
                // Legends are drawn only with a single logger. RC-4HA and TMS33 follow the radio
                // buttons, other models get temperature plus over, below and special swatches, and
                // several loggers get only an axis title.
                if (Communal.Dic_GetPar.Count == 1)
                {
                    if (Communal.Dic_GetPar[0].Model == "RC-4HA" || Communal.Dic_GetPar[0].Model == "TMS33")
                    {
                        if (rad1.Checked)
                        {
                            graph_Frame.DrawString(Language.LNG_Temperature + Communal.TemUnit, font, pen.Brush, (int)(picCurve.Width * 0.05) + 30, (int)(picCurve.Height * 0.1) - 30, format);
                            graph_Frame.DrawLine(LineT, (int)(picCurve.Width * 0.05) + 40, (int)(picCurve.Height * 0.1) - 30, (int)(picCurve.Width * 0.05) + 60, (int)(picCurve.Height * 0.1) - 30);
                            graph_Frame.DrawString(Language.LNG_Humidity + "%RH", font, pen.Brush, (int)(picCurve.Width * 0.05) + 150, (int)(picCurve.Height * 0.1) - 30, format);
                            graph_Frame.DrawLine(LineH, (int)(picCurve.Width * 0.05) + 160, (int)(picCurve.Height * 0.1) - 30, (int)(picCurve.Width * 0.05) + 180, (int)(picCurve.Height * 0.1) - 30);
                        }
                        else if (rad2.Checked)
                        {
                            graph_Frame.DrawString(Language.LNG_Temperature + Communal.TemUnit, font, pen.Brush, (int)(picCurve.Width * 0.05) + 30, (int)(picCurve.Height * 0.1) - 30, format);
                            graph_Frame.DrawLine(LineT, (int)(picCurve.Width * 0.05) + 40, (int)(picCurve.Height * 0.1) - 30, (int)(picCurve.Width * 0.05) + 60, (int)(picCurve.Height * 0.1) - 30);
                            // The first logger's temperature limits and the grid step go to
                            // drawLmitLine only under rad2 here and for other models below. rad1,
                            // rad3 and several loggers pass no limits.
                            drawLmitLine(Communal.Dic_GetPar[0].UplimitT, Communal.Dic_GetPar[0].DownlimitT, Communal.Dic_GetPar[0].Sgl_maxT, Communal.Dic_GetPar[0].Sgl_minT, step);
                        }
                        else if (rad3.Checked)
                        {
                            graph_Frame.DrawString(Language.LNG_Humidity + "%RH", font, pen.Brush, (int)(picCurve.Width * 0.05) + 30, (int)(picCurve.Height * 0.1) - 30, format);
                            graph_Frame.DrawLine(LineH, (int)(picCurve.Width * 0.05) + 40, (int)(picCurve.Height * 0.1) - 30, (int)(picCurve.Width * 0.05) + 60, (int)(picCurve.Height * 0.1) - 30);
                        }
                        else
                        {
                            graph_Frame.DrawString(Language.LNG_Temperature + Communal.TemUnit, font, pen.Brush, (int)(picCurve.Width * 0.05) + 30, (int)(picCurve.Height * 0.1) - 30, format);
                            graph_Frame.DrawLine(LineT, (int)(picCurve.Width * 0.05) + 40, (int)(picCurve.Height * 0.1) - 30, (int)(picCurve.Width * 0.05) + 60, (int)(picCurve.Height * 0.1) - 30);
                        }
                    }
                    else
                    {
                        // For other models, text offsets of 50, 100, 160 and 260 px from the left
                        // border leave room for the swatch that follows each label.
                        graph_Frame.DrawString(Language.LNG_Temperature + Communal.TemUnit, font, pen.Brush, (int)(picCurve.Width * 0.05) + 50, (int)(picCurve.Height * 0.1) - 30, format);
                        graph_Frame.DrawLine(LineT, (int)(picCurve.Width * 0.05) + 60, (int)(picCurve.Height * 0.1) - 25, (int)(picCurve.Width * 0.05) + 70, (int)(picCurve.Height * 0.1) - 25);
                        graph_Frame.DrawString(Language.LNG_Over, font, pen.Brush, (int)(picCurve.Width * 0.05) + 100, (int)(picCurve.Height * 0.1) - 30, format);
                        // Each swatch is a 6 px line in the matching alarm or event colour, and
                        // the using block disposes the pen straight after.
                        using (Pen legend = new Pen(Communal.AlarmTUp_color, 6f))
                        {
                            graph_Frame.DrawLine(legend, (int)(picCurve.Width * 0.05) + 110, (int)(picCurve.Height * 0.1) - 25, (int)(picCurve.Width * 0.05) + 120, (int)(picCurve.Height * 0.1) - 25);
                        }
                        graph_Frame.DrawString(Language.LNG_below, font, pen.Brush, (int)(picCurve.Width * 0.05) + 160, (int)(picCurve.Height * 0.1) - 30, format);
                        using (Pen legend = new Pen(Communal.AlarmTDown_color, 6f))
                        {
                            graph_Frame.DrawLine(legend, (int)(picCurve.Width * 0.05) + 170, (int)(picCurve.Height * 0.1) - 25, (int)(picCurve.Width * 0.05) + 180, (int)(picCurve.Height * 0.1) - 25);
                        }
                        graph_Frame.DrawString(Language.LNG_Special, font, pen.Brush, (int)(picCurve.Width * 0.05) + 260, (int)(picCurve.Height * 0.1) - 30, format);
                        using (Pen legend = new Pen(Communal.SpecialEvent_color, 6f))
                        {
                            graph_Frame.DrawLine(legend, (int)(picCurve.Width * 0.05) + 270, (int)(picCurve.Height * 0.1) - 25, (int)(picCurve.Width * 0.05) + 280, (int)(picCurve.Height * 0.1) - 25);
                        }
                        drawLmitLine(Communal.Dic_GetPar[0].UplimitT, Communal.Dic_GetPar[0].DownlimitT, Communal.Dic_GetPar[0].Sgl_maxT, Communal.Dic_GetPar[0].Sgl_minT, step);
                    }
                }
                else if (rad2.Checked)
                {
                    graph_Frame.DrawString(Language.LNG_Temperature + Communal.TemUnit, font, pen.Brush, (int)(picCurve.Width * 0.05) + 50, (int)(picCurve.Height * 0.1) - 30, format);
                }
                else if (rad3.Checked)
                {
                    graph_Frame.DrawString(Language.LNG_Humidity + "%RH", font, pen.Brush, (int)(picCurve.Width * 0.05) + 50, (int)(picCurve.Height * 0.1) - 30, format);
                }
                else
                {
                    graph_Frame.DrawString(Language.LNG_Temperature + Communal.TemUnit, font, pen.Brush, (int)(picCurve.Width * 0.05) + 50, (int)(picCurve.Height * 0.1) - 30, format);
                }
                // windowStart and windowEnd bound the visible window, XScaleValue * x_invertal
                // seconds either side of p_m_time. They are used only to count how many records
                // are in view.
                DateTime windowStart = p_m_time.AddSeconds(-(int)(XScaleValue * x_invertal));
                DateTime windowEnd = p_m_time.AddSeconds((int)(XScaleValue * x_invertal));
                // The Time caption is placed 40 px past the right border, level with the bottom of
                // the plot.
                graph_Frame.DrawString(Language.LNG_Time, font, pen.Brush, (int)(picCurve.Width * 0.95) + 40, (int)(picCurve.Height * 0.9), format);
                int inWindow = 0;
                int centreIndex = 0;
                // inWindow counts the records inside the visible window. centreIndex ends as the
                // index of the last record at or before p_m_time.
                for (int i = 0; i < x_record_count; i++)
                {
                    // Record times are taken as a regular grid: record i is at x_min_Time plus i *
                    // x_Min_Interval seconds. No DataTable is read here.
                    if (x_min_Time.AddSeconds(i * x_Min_Interval) >= windowStart && x_min_Time.AddSeconds(i * x_Min_Interval) <= windowEnd)
                    {
                        inWindow++;
                    }
                    if (x_min_Time.AddSeconds(i * x_Min_Interval) <= p_m_time)
                    {
                        centreIndex = i;
                    }
                }
                int stride = 0;
                // stride is the number of records between labels, chosen to give about ten labels
                // across the window. Example: 250 records in view gives a stride of 25. With ten or
                // fewer records in view, every record is a candidate.
                if (inWindow > 10)
                {
                    // inWindow / 10 is at least 1 when inWindow exceeds 10, so stride is never 0
                    // and the label loop always advances.
                    stride = inWindow / 10;
                }
                else
                {
                    stride = 1;
                }
                int lastLabelX = 0;
                // Starting at centreIndex % stride keeps the labelled records on a grid that
                // passes through centreIndex, the last record at or before p_m_time. The labels
                // therefore stay put relative to the centre time when the view scrolls.
                for (int i = centreIndex % stride; i < x_record_count; i += stride)
                {
                    // Example: XWidth 100, x_invertal 60, width 800, record 1800 s after p_m_time
                    // gives (50 + 30) * 8 = 640 px. A record at p_m_time lands at 400 px, the
                    // middle.
                    int labelX = (int)((XWidth / 2f + DateAndTime.DateDiff(DateInterval.Second, p_m_time, x_min_Time.AddSeconds(i * x_Min_Interval), Constants.vbSunday, Constants.vbFirstJan1) / x_invertal) * picCurve.Width / XWidth);
                    // A label is drawn only inside the plot's horizontal span, and only if it is
                    // more than 60 px right of the previous one, so date and time text never
                    // overlaps. lastLabelX == 0 lets the first label through.
                    if (labelX >= (int)(picCurve.Width * 0.05) && labelX <= (int)(picCurve.Width * 0.95) && (labelX - lastLabelX > 60 || lastLabelX == 0))
                    {
                        lastLabelX = labelX;
                        // A label exactly on a border passes the test above and still becomes
                        // lastLabelX, but this stricter test keeps it from being drawn.
                        if (labelX > picCurve.Width * 0.05 && labelX < Math.Truncate(picCurve.Width * 0.95))
                        {
                            // The tick hangs below the bottom border, from 90% plus 5 px to 90.5%
                            // plus 5 px of the height.
                            graph_Frame.DrawLine(Pens.Black, labelX, (int)(picCurve.Height * 0.9) + 5, labelX, (int)(picCurve.Height * 0.905) + 5);
                            // Date and time go on two rows, formatted with Communal.datetype and
                            // Communal.timetype, each ending 2.7% of the width to the right of the
                            // tick.
                            graph_Frame.DrawString(x_min_Time.AddSeconds(i * x_Min_Interval).ToString(Communal.datetype), font, pen.Brush, (int)(labelX + 0.027 * picCurve.Width), (int)(picCurve.Height * 0.91) + 2, format);
                            graph_Frame.DrawString(x_min_Time.AddSeconds(i * x_Min_Interval).ToString(Communal.timetype), font, pen.Brush, (int)(labelX + 0.027 * picCurve.Width), (int)(picCurve.Height * 0.94) + 2, format);
                        }
                    }
                }
                font.Dispose();
                pen.Dispose();
                format.Dispose();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Draws one logger's readings as joined segments. Each segment runs from the previous
        /// point to the current one and takes the pen of the current reading's class: out of range,
        /// at or past a limit, or normal. condition picks what is drawn. 1 and 2 draw the
        /// temperature series, with 1 also drawing humidity and 2 special-event markers. 3 draws
        /// humidity. Any other value falls through to the temperature branch at the end.
        /// </summary>
        public void drawCurve(DataTable datatable, int key, Pen p_normalT, Pen p_normalH, Pen p_alarmTUp, Pen p_alarmTDown, Pen p_alarmH, Pen p_wrong, int condition)
        {
            // fromT and toT are the ends of a temperature segment, and fromH and toH the ends of a
            // humidity one. Each loop pass draws from the from-point to the to-point and then
            // copies the to-point into the from-point.
            Point fromT = default(Point);
            Point toT = default(Point);
            Point fromH = default(Point);
            Point toH = default(Point);
            try
            {
                // The start point comes from row 0, so the first pass draws a segment of zero
                // length unless row 0 is out of range.
                if (condition == 1)
                {
                    // An out-of-range first reading puts the start at the Communal.Y_MinV level.
                    // The loop then keeps that height for as long as readings stay out of range,
                    // so a bad run at the start is drawn flat there.
                    if (Convert.ToSingle(datatable.Rows[0]["temp"]) > Communal.maxT || Convert.ToSingle(datatable.Rows[0]["temp"]) < Communal.minT)
                    {
                        // DateDiff counts whole seconds from p_m_time to the row time, which is
                        // negative for rows before the centre time and puts them left of the
                        // middle.
                        fromT.X = (int)((XWidth / 2f + DateAndTime.DateDiff(DateInterval.Second, p_m_time, (DateTime)datatable.Rows[0]["time"], Constants.vbSunday, Constants.vbFirstJan1) / x_invertal) * bmp_Curve.Width / XWidth);
                        fromT.Y = (int)((50f + (p_m_Y - Communal.Y_MinV) / y_invertal) * bmp_Curve.Height / 100.0);
                    }
                    else
                    {
                        fromT.X = (int)((XWidth / 2f + DateAndTime.DateDiff(DateInterval.Second, p_m_time, (DateTime)datatable.Rows[0]["time"], Constants.vbSunday, Constants.vbFirstJan1) / x_invertal) * bmp_Curve.Width / XWidth);
                        // The (float) cast unboxes, so this needs the temp column to hold Single
                        // values. Example: p_m_Y 25, y_invertal 0.5, height 500, temp 30 gives (50
                        // - 10) * 5 = 200 px.
                        fromT.Y = (int)((50f + (p_m_Y - (float)datatable.Rows[0]["temp"]) / y_invertal) * bmp_Curve.Height / 100.0);
                    }
                    if (Convert.ToSingle(datatable.Rows[0]["hum"]) > Communal.maxH || Convert.ToSingle(datatable.Rows[0]["hum"]) < Communal.minH)
                    {
                        fromH.X = (int)((XWidth / 2f + DateAndTime.DateDiff(DateInterval.Second, p_m_time, (DateTime)datatable.Rows[0]["time"], Constants.vbSunday, Constants.vbFirstJan1) / x_invertal) * bmp_Curve.Width / XWidth);
                        fromH.Y = (int)((50f + (p_m_Y - Communal.Y_MinV) / y_invertal) * bmp_Curve.Height / 100.0);
                    }
                    else
                    {
                        fromH.X = (int)((XWidth / 2f + DateAndTime.DateDiff(DateInterval.Second, p_m_time, (DateTime)datatable.Rows[0]["time"], Constants.vbSunday, Constants.vbFirstJan1) / x_invertal) * bmp_Curve.Width / XWidth);
                        fromH.Y = (int)((50f + (p_m_Y - (float)datatable.Rows[0]["hum"]) / y_invertal) * bmp_Curve.Height / 100.0);
                    }
                }
                else if (condition == 2)
                {
                    if (Convert.ToSingle(datatable.Rows[0]["temp"]) > Communal.maxT || Convert.ToSingle(datatable.Rows[0]["temp"]) < Communal.minT)
                    {
                        fromT.X = (int)((XWidth / 2f + DateAndTime.DateDiff(DateInterval.Second, p_m_time, (DateTime)datatable.Rows[0]["time"], Constants.vbSunday, Constants.vbFirstJan1) / x_invertal) * bmp_Curve.Width / XWidth);
                        fromT.Y = (int)((50f + (p_m_Y - Communal.Y_MinV) / y_invertal) * bmp_Curve.Height / 100.0);
                    }
                    else
                    {
                        fromT.X = (int)((XWidth / 2f + DateAndTime.DateDiff(DateInterval.Second, p_m_time, (DateTime)datatable.Rows[0]["time"], Constants.vbSunday, Constants.vbFirstJan1) / x_invertal) * bmp_Curve.Width / XWidth);
                        fromT.Y = (int)((50f + (p_m_Y - (float)datatable.Rows[0]["temp"]) / y_invertal) * bmp_Curve.Height / 100.0);
                    }
                }
                else if (condition == 3)
                {
                    // When row 0 has no humidity, fromH keeps its default of (0, 0).
                    if (datatable.Rows[0]["hum"].GetType() != typeof(DBNull))
                    {
                        if (Convert.ToSingle(datatable.Rows[0]["hum"]) > Communal.maxH || Convert.ToSingle(datatable.Rows[0]["hum"]) < Communal.minH)
                        {
                            fromH.X = (int)((XWidth / 2f + DateAndTime.DateDiff(DateInterval.Second, p_m_time, (DateTime)datatable.Rows[0]["time"], Constants.vbSunday, Constants.vbFirstJan1) / x_invertal) * bmp_Curve.Width / XWidth);
                            fromH.Y = (int)((50f + (p_m_Y - Communal.Y_MinV) / y_invertal) * bmp_Curve.Height / 100.0);
                        }
                        else
                        {
                            fromH.X = (int)((XWidth / 2f + DateAndTime.DateDiff(DateInterval.Second, p_m_time, (DateTime)datatable.Rows[0]["time"], Constants.vbSunday, Constants.vbFirstJan1) / x_invertal) * bmp_Curve.Width / XWidth);
                            fromH.Y = (int)((50f + (p_m_Y - (float)datatable.Rows[0]["hum"]) / y_invertal) * bmp_Curve.Height / 100.0);
                        }
                    }
                }
                else if (Convert.ToSingle(datatable.Rows[0]["temp"]) > Communal.maxT || Convert.ToSingle(datatable.Rows[0]["temp"]) < Communal.minT)
                {
                    fromT.X = (int)((XWidth / 2f + DateAndTime.DateDiff(DateInterval.Second, p_m_time, (DateTime)datatable.Rows[0]["time"], Constants.vbSunday, Constants.vbFirstJan1) / x_invertal) * bmp_Curve.Width / XWidth);
                    fromT.Y = (int)((50f + (p_m_Y - Communal.Y_MinV) / y_invertal) * bmp_Curve.Height / 100.0);
                }
                else
                {
                    fromT.X = (int)((XWidth / 2f + DateAndTime.DateDiff(DateInterval.Second, p_m_time, (DateTime)datatable.Rows[0]["time"], Constants.vbSunday, Constants.vbFirstJan1) / x_invertal) * bmp_Curve.Width / XWidth);
                    fromT.Y = (int)((50f + (p_m_Y - (float)datatable.Rows[0]["temp"]) / y_invertal) * bmp_Curve.Height / 100.0);
                }
            }
            catch (Exception)
            {
                // Reached when row 0 is missing, as with an empty table, or when one of its values
                // fails to convert. The start falls to the bottom-left of the plot, and with an
                // empty table the loop below draws nothing.
                fromT.X = (int)(bmp_Curve.Width * 0.05);
                fromT.Y = (int)(0.9 * bmp_Curve.Height);
                fromH.X = fromT.X;
                fromH.Y = fromT.Y;
            }
            for (int i = 0; i <= datatable.Rows.Count - 1; i++)
            {
                toT.X = (int)((XWidth / 2f + DateAndTime.DateDiff(DateInterval.Second, p_m_time, (DateTime)datatable.Rows[i]["time"], Constants.vbSunday, Constants.vbFirstJan1) / x_invertal) * bmp_Curve.Width / XWidth);
                // Temperature and humidity of one row share the same X.
                toH.X = toT.X;
                try
                {
                    // A null or non-Single temperature throws here, and the catch below skips the
                    // rest of this row.
                    toT.Y = (int)((50f + (p_m_Y - (float)datatable.Rows[i]["temp"]) / y_invertal) * bmp_Curve.Height / 100.0);
                    // When humidity is null, toH.Y keeps the previous row's value, so the
                    // humidity line stays flat across the gap.
                    if (datatable.Rows[i]["hum"].GetType() != typeof(DBNull))
                    {
                        toH.Y = (int)((50f + (p_m_Y - (float)datatable.Rows[i]["hum"]) / y_invertal) * bmp_Curve.Height / 100.0);
                    }
                    // With condition 1, humidity is drawn with p_normalH whatever its value, with
                    // no range or alarm check.
                    if (condition == 1)
                    {
                        if ((float)datatable.Rows[i]["temp"] > Communal.maxT || (float)datatable.Rows[i]["temp"] < Communal.minT)
                        {
                            // An out-of-range reading flattens the segment at the previous height
                            // and draws it in the 3 px wrong pen. Example: previous y 200 and a
                            // reading above maxT give a line from (x0, 200) to (x1, 200). The next
                            // in-range reading then climbs from (x1, 200) to its real height.
                            toT.Y = fromT.Y;
                            graph_Curve.DrawLine(p_wrong, fromT, toT);
                        }
                        else if ((float)datatable.Rows[i]["temp"] >= Communal.DicInformation[key].UplimitT)
                        {
                            graph_Curve.DrawLine(p_alarmTUp, fromT, toT);
                        }
                        else if ((float)datatable.Rows[i]["temp"] <= Communal.DicInformation[key].DownlimitT)
                        {
                            graph_Curve.DrawLine(p_alarmTDown, fromT, toT);
                        }
                        else
                        {
                            graph_Curve.DrawLine(p_normalT, fromT, toT);
                        }
                        if (datatable.Rows[i]["hum"].GetType() != typeof(DBNull))
                        {
                            graph_Curve.DrawLine(p_normalH, fromH, toH);
                        }
                    }
                    else if (condition == 2)
                    {
                        if ((float)datatable.Rows[i]["temp"] > Communal.maxT || (float)datatable.Rows[i]["temp"] < Communal.minT)
                        {
                            toT.Y = fromT.Y;
                            graph_Curve.DrawLine(p_wrong, fromT, toT);
                        }
                        else if ((float)datatable.Rows[i]["temp"] >= Communal.DicInformation[key].UplimitT)
                        {
                            graph_Curve.DrawLine(p_alarmTUp, fromT, toT);
                        }
                        else if ((float)datatable.Rows[i]["temp"] <= Communal.DicInformation[key].DownlimitT)
                        {
                            graph_Curve.DrawLine(p_alarmTDown, fromT, toT);
                        }
                        else
                        {
                            graph_Curve.DrawLine(p_normalT, fromT, toT);
                        }
                        // DBNull.ToString() returns an empty string, so a null mark is skipped
                        // before the bool cast. A true mark draws a vertical line across the full
                        // plot height at the reading's X.
                        if (Communal.Dic_GetPar.Count == 1 && (drawSpecialEvent || Communal.export) && !string.IsNullOrEmpty(datatable.Rows[i]["mark"].ToString()) && (bool)datatable.Rows[i]["mark"])
                        {
                            using (Pen pen = new Pen(Communal.SpecialEvent_color, 1f))
                            {
                                graph_Curve.DrawLine(pen, toT.X, (int)(picCurve.Height * 0.1) - 5, toT.X, (int)(picCurve.Height * 0.9) + 5);
                            }
                        }
                    }
                    else if (condition == 3)
                    {
                        if (datatable.Rows[i]["hum"].GetType() != typeof(DBNull))
                        {
                            // Humidity is checked against maxH and minH for range, then against
                            // the UplimitT and DownlimitT of DicInformation[key]. Both alarm sides
                            // draw with p_alarmH.
                            if ((float)datatable.Rows[i]["hum"] > Communal.maxH || (float)datatable.Rows[i]["hum"] < Communal.minH)
                            {
                                toH.Y = fromH.Y;
                                graph_Curve.DrawLine(p_wrong, fromH, toH);
                            }
                            else if ((float)datatable.Rows[i]["hum"] >= Communal.DicInformation[key].UplimitT)
                            {
                                graph_Curve.DrawLine(p_alarmH, fromH, toH);
                            }
                            else if ((float)datatable.Rows[i]["hum"] <= Communal.DicInformation[key].DownlimitT)
                            {
                                graph_Curve.DrawLine(p_alarmH, fromH, toH);
                            }
                            else
                            {
                                graph_Curve.DrawLine(p_normalH, fromH, toH);
                            }
                        }
                    }
                    else if ((float)datatable.Rows[i]["temp"] > Communal.maxT || (float)datatable.Rows[i]["temp"] < Communal.minT)
                    {
                        // This and the next three branches serve condition 0 and any value outside
                        // 1 to 3. They classify temperature as in condition 2 but draw no event
                        // markers.
                        toT.Y = fromT.Y;
                        graph_Curve.DrawLine(p_wrong, fromT, toT);
                    }
                    else if ((float)datatable.Rows[i]["temp"] >= Communal.DicInformation[key].UplimitT)
                    {
                        graph_Curve.DrawLine(p_alarmTUp, fromT, toT);
                    }
                    else if ((float)datatable.Rows[i]["temp"] <= Communal.DicInformation[key].DownlimitT)
                    {
                        graph_Curve.DrawLine(p_alarmTDown, fromT, toT);
                    }
                    else
                    {
                        graph_Curve.DrawLine(p_normalT, fromT, toT);
                    }
                }
                catch (Exception)
                {
                }
                // The from-points advance even after a caught exception. A failed row therefore
                // moves the next segment's start to this row's X while keeping the last good
                // height.
                fromT.X = toT.X;
                fromT.Y = toT.Y;
                fromH.X = toH.X;
                fromH.Y = toH.Y;
            }
            // The pens are made by drawChart for this one call.
            p_normalT.Dispose(); p_normalH.Dispose(); p_alarmTUp.Dispose(); p_alarmTDown.Dispose(); p_alarmH.Dispose(); p_wrong.Dispose();
        }
    }
}
