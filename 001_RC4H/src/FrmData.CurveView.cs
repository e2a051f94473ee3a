/*
 * Draws and reads the logger curve, and talks to the logger over USB. getCruveParamete fills
 * Communal.Dic_GetPar from Communal.DicInformation and sets the shared axis fields: the centre
 * time p_m_time, the seconds per step x_invertal, the centre value p_m_Y and the value per step
 * y_invertal. drawLmitLine turns values into pixel rows with those fields, and shouImmediateData
 * turns a cursor pixel back into a time and a table row. The handlers set dgvfresh and the
 * tim_Cruve_Tick timer redraws once per change, but only while frmdataload is true. timUSB_Tick
 * polls the device and reads its parameters once per plug-in; replies reach usbHid_DataReceived,
 * which sets loggerRead, and loggerOut clears it again. KG pads report text, getMTK works out the
 * mean kinetic temperature, and drawMultiplexCurves saves a labelled copy of the frame as tmp.jpg.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using System.Drawing.Printing;
using Microsoft.VisualBasic;
using System.Data.SqlTypes;
using System.Data.SqlServerCe;
using System.Data.SqlClient;

using RC12;

using System.Collections.Generic;
using System.Text.RegularExpressions;

using iTextSharp.text.pdf;
using iTextSharp.text.xml;
using iTextSharp.text;

using NPOI;
using NPOI.HSSF;
using NPOI.POIFS;
using NPOI.SS.UserModel;
using NPOI.Util;



namespace RC_4H
{
    public partial class FrmData : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the readout strings for the record nearest the cursor at pixel cur_x. It works
        /// only while exactly one logger is in Dic_GetPar; with any other count the strings stay
        /// empty.
        /// </summary>
        void shouImmediateData(int cur_x)
        {
            // The strings are cleared first, so an early return below leaves the readout blank
            // rather than showing the previous record.
            immediateNum = string.Empty;
            immediateTime = string.Empty;
            immediateTem = string.Empty;

            if (Communal.Dic_GetPar.Count == 1)
            {
                int tmpMinID = 0;  int tmpMaxID = Communal.Dic_GetPar[0].RecordDT.Rows.Count - 1;
                int tmpMiddleID = (int)Math.Truncate((tmpMinID + tmpMaxID) / 2.0);
                // The pixel is turned into steps away from the centre, and the steps into seconds.
                // Example: width 800, XWidth 100 and cur_x 600 give 75 - 50 = 25 steps; at
                // x_invertal 11.11 that is 277.75, rounded to 278 s after p_m_time.
                int tmp_ms = (int)Math.Round((cur_x * XWidth / (picCurve.Width) - XWidth / 2) * x_invertal, 0);
                DateTime curDrawTime = p_m_time.AddSeconds(tmp_ms);
                // With exactly two rows the search is skipped. Row 1 is picked at or after its
                // time, and every other cursor position shows row 0.
                if (Communal.Dic_GetPar[0].RecordDT.Rows.Count == 2)
                {
                    if (curDrawTime >= (DateTime)Communal.Dic_GetPar[0].RecordDT.Rows[tmpMaxID]["time"])
                    {
                        tmpMinID = 1;
                    }
                    else
                    {
                        tmpMinID = 0;
                    }
                }
                else
                {
                    // This is a binary search over the rows, which are taken to be sorted by time.
                    // It ends when min and max are next to each other, and row min, the last one
                    // before the cursor time, is shown. Example with rows at 0, 10, 20 and 30 s: a
                    // cursor at 25 s moves min to 1 and then to 2, so the row at 20 s is shown. A
                    // table with a single row skips the loop and shows row 0.
                    while (tmpMinID + 1 < tmpMaxID)
                    {
                        // The range check sits inside the loop, so it only applies to tables of
                        // three or more rows. A cursor before the first time or after the last one
                        // returns with the readout blank.
                        if (curDrawTime < (DateTime)Communal.Dic_GetPar[0].RecordDT.Rows[0]["time"] || curDrawTime > (DateTime)Communal.Dic_GetPar[0].RecordDT.Rows[Communal.Dic_GetPar[0].RecordDT.Rows.Count - 1]["time"])
                        {
                            return;
                        }
                        tmpMiddleID = (tmpMinID + tmpMaxID) / 2;
                        if (curDrawTime > (DateTime)Communal.Dic_GetPar[0].RecordDT.Rows[tmpMiddleID]["time"])
                        {
                            tmpMinID = tmpMiddleID;
                        }
                        else
                        {
                            tmpMaxID = tmpMiddleID;
                        }
                        // An exact hit on row max moves min onto it, which ends the loop at that
                        // row. Example with rows at 0, 10, 20 and 30 s and a cursor at 20 s: max
                        // falls to 2, row 2 matches, min becomes 2, and the row at 20 s is shown
                        // instead of the one at 10 s.
                        if (curDrawTime == (DateTime)Communal.Dic_GetPar[0].RecordDT.Rows[tmpMaxID]["time"])
                        {
                            tmpMinID = tmpMaxID;
                        }
                    }
                }
           
                // Lets pending window messages run before the readout strings are built.
                System.Windows.Forms.Application.DoEvents();
                immediateNum = "ID " + Communal.Dic_GetPar[0].RecordDT.Rows[tmpMinID]["ID"].ToString();
                immediateTime = Convert.ToDateTime(Communal.Dic_GetPar[0].RecordDT.Rows[tmpMinID]["time"]).ToString("MM-dd HH:mm:ss");
                immediateTem = Communal.Dic_GetPar[0].RecordDT.Rows[tmpMinID]["temp"].ToString();
            }
        }

        /// <summary>
        /// Lets digits and backspace (char 8) through unchanged. Every other key is blocked unless
        /// one of the cases below allows it again.
        /// </summary>
        private void txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8))
            {
                e.Handled = true;
                switch (e.KeyChar)
                {
                    case '-':
                        // A minus sign is accepted only with the caret at the very start and only
                        // when the text has none yet.
                        if (txt.SelectionStart == 0 && !txt.Text.StartsWith("-"))
                            e.Handled = false;
                        break;
                    case '.':
                        // A decimal point is accepted once, and only after at least one character
                        // that is not a lone minus sign.
                        if (txt.Text != string.Empty && txt.Text != "-" && !txt.Text.Contains("."))
                            e.Handled = false;
                        break;
                    case '0':
                        if (txt.Text == "0" && txt.Text == "-0")
                            e.Handled = true;
                        break;
                    case ',':
                        // A comma is accepted under the same conditions as the point, and only
                        // while neither a point nor a comma is present yet.
                        if (txt.Text != string.Empty && txt.Text != "-" && !txt.Text.Contains(".") && !txt.Text.Contains(","))
                            e.Handled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Both the radio button being unchecked and the one being checked raise this event, so the
        /// curve parameters are worked out twice. Only the checked button sets dgvfresh, so the
        /// timer redraws once.
        /// </summary>
        private void rb_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            getCruveParamete(1);        //不论选择哪个 RadioButton 控件都是 1
            RadioButton rb = sender as RadioButton;
            if (rb.Checked == true)
            {
                dgvfresh = true;
            }
        }

        //显示上下限报警
        void drawLmitLine(float upY, float downY, float maxV, float minV, float kedu)
        {
            // Draws a dashed line for the upper and for the lower alarm value, each with its value
            // as a label at the right end. maxV, minV and kedu are not read here.
            pen_AlarmLineUP.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            pen_AlarmLineDown.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            System.Drawing.Font drawFont = new System.Drawing.Font("Arial", 8);
            System.Drawing.StringFormat strFomat = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionRightToLeft);
            System.Drawing.Pen writePen = new System.Drawing.Pen(System.Drawing.Color.Black, 5);
            int w;
            string str;
            int newY;
            string str2;

            // Only values within 40 steps of the centre p_m_Y are drawn. That is the 80-step axis
            // set by getCruveParamete, so a limit outside the visible range draws nothing.
            // Example: p_m_Y 25, y_invertal 0.25 and a height of 400 put upY 30 at (-20 + 50) * 4
            // = 120 px from the top.
            if (upY > (p_m_Y - 40 * y_invertal) && upY < (p_m_Y + 40 * y_invertal))
            {
                w = (int)(((p_m_Y - upY) / y_invertal + 50) * bmp_Frame.Height / 100d);  //Y = [(Y轴中心值 - 设置值) / Y轴间隔 + 50] * 高度 / 100
                // The line runs from 5% to 95% of the control width, which is the same horizontal
                // margin that the cursor and label positions elsewhere in this form use.
                graph_Frame.DrawLine(pen_AlarmLineUP, (int)(picCurve.Width * 0.05), w, (int)(picCurve.Width * 0.95), w);
                if (upY >= 0)
                {
                    graph_Frame.DrawString(upY.ToString("0.0"), drawFont, writePen.Brush, (int)(picCurve.Width * 0.95) + 40, w - 5, strFomat);  //报警线在显示控件的右侧显示
                }
                else
                {
                    // A negative value is printed as its absolute value followed by a minus sign,
                    // in the right-to-left format, 42 px past the line end instead of 40. Example:
                    // -5 becomes "5.0-".
                    float tmpNEugetMax = Math.Abs(upY);
                    str = tmpNEugetMax.ToString("0.0") + "-";
                    graph_Frame.DrawString(str, drawFont, writePen.Brush, (int)(picCurve.Width * 0.95) + 42, w - 5, strFomat);
                }
            }
            if (downY > (p_m_Y - 40 * y_invertal) && downY < p_m_Y + 40 * y_invertal)
            {
                newY = (int)(((p_m_Y - downY) / y_invertal + 50) * bmp_Frame.Height / 100d);
                graph_Frame.DrawLine(pen_AlarmLineDown, (int)(picCurve.Width * 0.05), newY, (int)(picCurve.Width * 0.95), newY);
                if (downY >= 0)
                {
                    graph_Frame.DrawString(downY.ToString("0.0"), drawFont, writePen.Brush, (int)(picCurve.Width * 0.95) + 40, newY - 5, strFomat);

                }
                else
                {
                    float tmpNEugetMax = Math.Abs(downY);
                    str2 = tmpNEugetMax.ToString("0.0") + "-";
                    graph_Frame.DrawString(str2, drawFont, writePen.Brush, (int)(picCurve.Width * 0.95) + 42, newY - 5, strFomat);

                }
            }
            // Only the objects made in this call are disposed here. The alarm pens are fields and
            // stay in use for later calls.
            drawFont.Dispose();
            strFomat.Dispose();
            writePen.Dispose();
        }
        //打印
        void print()
        {
 
        }

        //保存报告空格处理
        Communal.K KG(int X, DataGridView DGV)
        {
            // Builds the space padding for report row X from the widths of the row number and of
            // cells 4, 0 and 1. The strings are returned in the four fields of a Communal.K.
            int i, j, k, l;
            string KG = " ";
            string KG2 = "        ";
            string MC = " ";
            string MC2 = " ";
            Encoding vs = Encoding.GetEncoding(0);   //获得代码页
            int intg;
            Communal.K KG1;

            try
            {
                // The padding narrows by two spaces each time X crosses 8, 98, 998 or 9998.
                // Example: X = 50 gives i = 2, so the loop adds 9 spaces to the first one and KG
                // holds 10.
                if (X > 9998)
                {
                    i = 8;
                }
                else if (X > 998)
                {
                    i = 6;
                }
                else if (X > 98)
                {
                    i = 4;
                }
                else if (X > 8)
                {
                    i = 2;
                }
                else
                {
                    i = 0;
                }
                for (int s = 0; s <= 10 - i; s++)
                {
                    KG = KG + " ";
                }
                // The cell 4 padding shrinks by two spaces for each character. Example: 10
                // characters give j = 18, so 19 spaces are added to the first 8, making 27. At 20
                // or more characters j is negative and only the first 8 remain.
                j = (19 - DGV.Rows[X].Cells[4].Value.ToString().Length) * 2;
                for (int s = 0; s <= j; s++)
                {
                    KG2 = KG2 + " ";
                }
                //正则表达式判断是不是数字
                if (Regex.IsMatch(DGV.Rows[X].Cells[0].Value.ToString(), @"^[+-]?\d*[.]?\d*$"))
                {
                    intg = 10;
                    if (DGV.Rows[X].Cells[0].Value.ToString().IndexOf(".") == -1 && DGV.Rows[X].Cells[0].Value.ToString().IndexOf("-") == -1)
                    {
                        // Whole numbers lose 2 spaces, text with exactly one of '.' or '-' loses
                        // 1, and text with both loses none. Example: "12.5" has a point and no
                        // minus, so k = (5 - 4) * 2 - 1 = 1; the loop adds 12 spaces and MC holds
                        // 13.
                        k = (5 - DGV.Rows[X].Cells[0].Value.ToString().Length) * 2 - 2;
                    }
                    else if (DGV.Rows[X].Cells[0].Value.ToString().IndexOf(".") == -1 || DGV.Rows[X].Cells[0].Value.ToString().IndexOf("-") == -1)
                    {
                        k = (5 - DGV.Rows[X].Cells[0].Value.ToString().Length) * 2 - 1;
                    }
                    else
                    {
                        k = (5 - DGV.Rows[X].Cells[0].Value.ToString().Length) * 2;
                    }
                }
                else if (Regex.IsMatch(DGV.Rows[X].Cells[0].Value.ToString(), @"^[A-Za-z]+$"))
                {
                    // Letters only get a fixed 7-space MC and mixed text a fixed 8-space MC,
                    // whatever their length.
                    intg = 5;
                    k = 0;
                }
                else
                {
                    intg = 6;
                    k = 0;
                }
                for (int s = 0; s <= k + intg; s++)
                {
                    MC = MC + " ";
                }

                // Only the models RC-4HA and TMS33 measure cell 1 the same way, with 7 more spaces
                // added after it. For every other model MC2 stays a single space.
                if (Communal.DicInformation[0].Model == "RC-4HA" || Communal.DicInformation[0].Model == "TMS33") //如果机器型号为 RC-4HA 或者 TMS33 特殊处理
                {
                    if (Regex.IsMatch(DGV.Rows[X].Cells[1].Value.ToString(), @"^[+-]?\d*[.]?\d*$"))
                    {
                        intg = 10;
                        if (DGV.Rows[X].Cells[1].Value.ToString().IndexOf(".") == -1 && DGV.Rows[X].Cells[1].Value.ToString().IndexOf("-") == -1)
                        {
                            l = (5 - DGV.Rows[X].Cells[1].Value.ToString().Length) * 2 - 2;
                        }
                        else if (DGV.Rows[X].Cells[1].Value.ToString().IndexOf(".") == -1 || DGV.Rows[X].Cells[1].Value.ToString().IndexOf("-") == -1)
                        {
                            l = (5 - DGV.Rows[X].Cells[1].Value.ToString().Length) * 2 - 1;
                        }
                        else
                        {
                            l = (5 - DGV.Rows[X].Cells[1].Value.ToString().Length) * 2;
                        }
                    }
                    else if (Regex.IsMatch(DGV.Rows[X].Cells[1].Value.ToString(), @"^[A-Za-z]+$"))
                    {
                        intg = 5;
                        l = 0;
                    }
                    else
                    {
                        intg = 6;
                        l = 0;
                    }
                    for (int s = 0; s <= l + intg; s++)
                    {
                        MC2 = MC2 + " ";
                    }
                    MC2 = MC2 + "       ";
                }
                // KG1 is used without new, so each field of Communal.K has to be assigned before
                // it is returned. Both this path and the catch set all four.
                KG1.KG1 = KG;
                KG1.KG2 = KG2;
                KG1.KG3 = MC;
                KG1.KG4 = MC2;

                return KG1;

            }
            catch (Exception)
            {
                // Any exception, such as a null cell Value being converted to a string or X being
                // outside the rows, gives these fixed widths instead.
                KG1.KG1 = " ";
                KG1.KG2 = "             ";
                KG1.KG3 = "           ";
                KG1.KG4 = "                  ";
                return KG1;
            }
        }

        void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
           
        }

        //在背景图上标出各记录器的编号并保存为图片
        void drawMultiplexCurves()
        {
            // Works on a copy of bmp_Frame, so the frame itself is left without labels.
            System.Drawing.Bitmap bmp_multiplex = new System.Drawing.Bitmap(bmp_Frame.Width, bmp_Frame.Height);
            System.Drawing.Graphics graph_multiplex = System.Drawing.Graphics.FromImage(bmp_multiplex);
            System.Drawing.Pen pen_graphPen = new System.Drawing.Pen(System.Drawing.Color.Black, 5);
            System.Drawing.Font drawFont = new System.Drawing.Font("Arial", 8);
            System.Drawing.Point drawPoint = new System.Drawing.Point(0, 0);
            graph_multiplex.DrawImage(bmp_Frame, drawPoint);
            // Each logger that is shown gets its product code and serial number in its curve
            // colour. The labels sit in one row 30 px above the top of the plot, 120 px apart.
            // Flag N reads DicInformation[N - 1], so it needs at least N loggers.
            if (drawLog1 == true)
            {
                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Communal.Curve1_color))
                {
                    graph_multiplex.DrawString(Communal.DicInformation[0].ProduceCode + Communal.DicInformation[0].SerialNum, drawFont, brush, (int)(picCurve.Width * 0.05) + 50, (int)(picCurve.Height * 0.1) - 30);
                }
            }
            if (drawLog2 == true)
            {
                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Communal.Curve2_color))
                {
                    graph_multiplex.DrawString(Communal.DicInformation[1].ProduceCode + Communal.DicInformation[1].SerialNum, drawFont, brush, (int)(picCurve.Width * 0.05) + 170, (int)(picCurve.Height * 0.1) - 30);
                }
            }
            if (drawLog3 == true)
            {
                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Communal.Curve3_color))
                {
                    graph_multiplex.DrawString(Communal.DicInformation[2].ProduceCode + Communal.DicInformation[2].SerialNum, drawFont, brush, (int)(picCurve.Width * 0.05) + 290, (int)(picCurve.Height * 0.1) - 30);
                }
            }
            if (drawLog4 == true)
            {
                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Communal.Curve4_color))
                {
                    graph_multiplex.DrawString(Communal.DicInformation[3].ProduceCode + Communal.DicInformation[3].SerialNum, drawFont, brush, (int)(picCurve.Width * 0.05) + 410, (int)(picCurve.Height * 0.1) - 30);
                }
            }
            if (drawLog5 == true)
            {
                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Communal.Curve5_color))
                {
                    graph_multiplex.DrawString(Communal.DicInformation[4].ProduceCode + Communal.DicInformation[4].SerialNum, drawFont, brush, (int)(picCurve.Width * 0.05) + 530, (int)(picCurve.Height * 0.1) - 30);
                }
            }
            if (drawLog6 == true)
            {
                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Communal.Curve6_color))
                {
                    graph_multiplex.DrawString(Communal.DicInformation[5].ProduceCode + Communal.DicInformation[5].SerialNum, drawFont, brush, (int)(picCurve.Width * 0.05) + 650, (int)(picCurve.Height * 0.1) - 30);
                }
            }
            // The old file is deleted first; File.Delete does not throw when the file does not
            // exist. The image is then saved as JPEG next to the program.
            System.IO.File.Delete(Path.Combine(Application.StartupPath, "tmp.jpg"));
            bmp_multiplex.Save(Path.Combine(Application.StartupPath, "tmp.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            drawFont.Dispose();
            bmp_multiplex.Dispose();
            graph_multiplex.Dispose();
            pen_graphPen.Dispose();
        }
        //报告
        private void printReport()
        {
            
        }

        private void btnRemoveDT_Click(object sender, EventArgs e)
        {
        }

        private void btnClearDT_Click(object sender, EventArgs e)
        {
        }

        //移除两个 List 下面所有的子项
        private void IterationRemoveItem(ListBox listbox)
        {

            // Removing at i while i counts up skips the item that slides into slot i, so one pass
            // removes about half of the items. The second loop repeats the whole thing by
            // recursion until Count is 0. Example: A to E lose A, C and E in the first pass; B and
            // D go in the recursive pass.
            for (int i = 0; i < listbox.Items.Count; i++)
            {
                listbox.Items.RemoveAt(i);
            }
            for (int i = 0; i < listbox.Items.Count; i++)
            {
                IterationRemoveItem(listbox);
            }
        }

        //记录器用控件赋值 点击一次赋值一次
        private void controlAssignment(int key)
        {
            try
            {
                // frmdataload is false only between these two lines. isFilter is cleared when the
                // chosen logger holds data.
                frmdataload = false;  //关闭 控件赋值 REFRESH三个方法
                if (Communal.DicInformation[key].Int_dataCount != 0 && isFilter)
                {
                    isFilter = false;
                }
                frmdataload = true;  //开启 控件赋值 REFRESH三个方法
                switch (key)
                {
                    case 0:

                        break;
                    case 1:

                        break;
                    case 2:

                        break;
                    case 3:

                        break;
                    case 4:
                        break;
                    case 5:

                        break;
                    default:

                        break;
                }
            }
            catch (System.Exception)
            {

            }
        }

        private void radioButton1_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        private void radioButton2_CheckedChanged_1(object sender, EventArgs e)
        {

        }
        //继续 控制图表绘图 控制表格显示
        void getCruveParamete(int X)
        {
            // Fills Dic_GetPar and works out the axis fields and the statistics. X = 1 takes every
            // logger, while X = 2 and X = 3 take the one that fun_tabcontrl reports.
            try
            {
                // Dic_GetPar is emptied before the frmdataload check, so a call made while loading
                // is off leaves no loggers queried, and shouImmediateData then shows nothing.
                Communal.Dic_GetPar.Clear();  //清除查询参数

                if (!frmdataload)
                {
                    return;
                }
                if (Communal.DicInformation.Count == 0)  //如果查找时 记录器个数为0 那么返回重绘函数 不用绘制表格了
                {
                    return;
                }
                // i stays 0 unless one of the mode checks below sets it. Mode 0 takes the axis
                // from the temperature extremes of all loggers.
                int i = 0, item; //i 显示模式 item 控制外部for循环
                str_dgv str;
                int tmpKeystr;

                str_dgv str1;
                int tmpKeystr1;

                //区分是曲线绘制 还是文档的创建
                if (X == 1)
                {
                    //添加全部记录器
                    for (item = 0; item < Communal.DicInformation.Count; item++)
                    {
                        // The keys are 0 to n - 1, in the same order as DicInformation.
                        Communal.Dic_GetPar.Add(item, Communal.DicInformation[item]);

                    }
                }
                else if (X == 2)  //如果是表格绘制 只需要添加选中的记录器
                {
                    // fun_tabcontrl currently reports key 0, so modes 2 and 3 take the first
                    // logger.
                    str = (str_dgv)fun_tabcontrl();
                    tmpKeystr = str.key;
                    Communal.Dic_GetPar.Add(0, Communal.DicInformation[tmpKeystr]);
                }
                else if (X == 3)
                {
                    str1 = (str_dgv)fun_tabcontrl();
                    tmpKeystr1 = str1.key;
                    Communal.Dic_GetPar.Add(0, Communal.DicInformation[tmpKeystr1]);
                }
                //初始化起始时间
                x_min_Time = Communal.Dic_GetPar[0].Dt_beginTime;
                x_max_Time = Communal.Dic_GetPar[0].Dt_endTime;
                // Interval * 60 is compared with spans measured in seconds.
                x_Min_Interval = Communal.Dic_GetPar[0].Interval * 60;
                int j;
                // Across all loggers, the span runs from the earliest begin to the latest end, and
                // the step is the smallest interval.
                for (j = 0; j < Communal.Dic_GetPar.Count; j++)
                {
                    //循环判断 来求出 容器中最远的时间和最近的时间以及最小的记录间隔
                    if (x_min_Time > Communal.Dic_GetPar[j].Dt_beginTime)
                    {
                        x_min_Time = Communal.Dic_GetPar[j].Dt_beginTime;
                    }
                    if (x_max_Time < Communal.Dic_GetPar[j].Dt_endTime)
                    {
                        x_max_Time = Communal.Dic_GetPar[j].Dt_endTime;
                    }
                    if (x_Min_Interval > Communal.Dic_GetPar[j].Interval * 60)
                    {
                        x_Min_Interval = Communal.Dic_GetPar[j].Interval * 60;
                    }
                }
                //计算总的记录 数
                x_record_count = Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Second, x_min_Time, x_max_Time) / x_Min_Interval);
                // Example: a 2-hour span is 7200 s; at a 60 s interval that is 120 records, which
                // falls under 1000, so the X scale is 90 with a width of 100.
                int tmp_Fen = (int)DateAndTime.DateDiff(DateInterval.Second, x_min_Time, x_max_Time);  //多少秒
                if (tmp_Fen == 0)  //一个时间 如何计算X轴的数据
                {
                    // A span of zero seconds centres the axis on that one time with 0.1 s steps.
                    // XScaleValue and XWidth keep whatever values an earlier call left.
                    p_m_time = x_min_Time;
                    x_invertal = 0.1f;
                }
                else
                {
                    if (x_record_count >= 10000)
                    {
                        XScaleValue = 720;
                        XWidth = 800;
                    }
                    else if (x_record_count >= 1000)
                    {
                        XScaleValue = 360;
                        XWidth = 400;
                    }
                    else
                    {
                        XScaleValue = 90;
                        XWidth = 100;
                    }
                    // The centre is halfway through the span; with the 7200 s example it lies 3600
                    // s after the start.
                    p_m_time = x_min_Time.AddSeconds(tmp_Fen / 2);
                    // The seconds per step, to two decimals. Example: 1000 s / 90 gives 11.11.
                    x_invertal = (float)Math.Round(tmp_Fen / XScaleValue, 2);

                }
                //以下代码处理Y轴
                float y_max = -50f, y_min = 170f;
                float y_avg = 0f, y_avgTem = 0f;
                if (X == 1)
                {
                    // Mode 1 takes the axis from the first logger only, so several loggers use mode 0.
                    if (rad1.Checked && Communal.Dic_GetPar.Count == 1)
                    {
                        i = 1;
                    }
                    else if (rad2.Checked)
                    {
                        i = 2;
                    }
                    else if (rad3.Checked)
                    {
                        i = 3;
                    }
                }
                else if (X == 2)  //绘制一条曲线的时候
                {
                    // In modes 2 and 3 the model decides the mode: RC-4HA and TMS33 get mode 1 and
                    // every other model gets mode 2.
                    if (Communal.Dic_GetPar.Count == 1)  //查询记录器的条数为1 那么显示单个记录器模式
                    {
                        if (Communal.Dic_GetPar[0].Model == "RC-4HA" || Communal.Dic_GetPar[0].Model == "TMS33")  //如果记录器型号为 RC-4HA 或者 TMS33 那么统一记录器模式
                        {
                            i = 1;
                        }
                        else //其他型号
                        {
                            i = 2;
                        }
                    }
                }
                else if (X == 3)
                {
                    if (Communal.Dic_GetPar.Count == 1) //只有选择一个记录器打印的时候才判断型号
                    {
                        if (Communal.Dic_GetPar[0].Model == "RC-4HA" || Communal.Dic_GetPar[0].Model == "TMS33")
                        {
                            i = 1;
                        }
                        else
                        {
                            i = 2;
                        }
                    }
                }

                // The statistics of the shown loggers are worked out in every mode; modes 0 and 2
                // also take the axis from them.
                for (j = 0; j < Communal.Dic_GetPar.Count; j++)
                {
                    // The comparisons are strict, so when two loggers tie on a value, the first
                    // one supplies the time and the serial number.
                    if (y_max < Communal.Dic_GetPar[j].Sgl_maxT)
                    {
                        y_max = Communal.Dic_GetPar[j].Sgl_maxT;
                        Communal.statisticalMaxT = Communal.Dic_GetPar[j].MaxVTime;
                        Communal.statisticalMaxSerial = Communal.Dic_GetPar[j].ProduceCode + Communal.Dic_GetPar[j].SerialNum;
                    }
                    if (y_min > Communal.Dic_GetPar[j].Sgl_minT)
                    {
                        y_min = Communal.Dic_GetPar[j].Sgl_minT;
                        Communal.statisticalMinT = Communal.Dic_GetPar[j].MinVTime;
                        Communal.statisticalMinSerial = Communal.Dic_GetPar[j].ProduceCode + Communal.Dic_GetPar[j].SerialNum;
                    }
                    // The average is weighted by reading count. Example: 20.0 over 100 readings
                    // and 30.0 over 300 readings give (2000 + 9000) / 400 = 27.5. With no readings
                    // at all, the float division gives NaN.
                    y_avg = y_avg + Communal.Dic_GetPar[j].Sgl_averageT * Communal.Dic_GetPar[j].ActualNumber;
                    y_avgTem = y_avgTem + Communal.Dic_GetPar[j].ActualNumber;
                    Communal.Y_MaxV = y_max;
                    Communal.Y_MinV = y_min;
                }
                Communal.statisticalAverageV = y_avg / y_avgTem;
                Communal.statisticalMaxV = y_max;
                Communal.statisticalMinV = y_min;
                if (i == 1 || i == 3)  //统一记录器显示
                {
                    // Humidity has the axis to itself (3) or shares it with the temperature of the
                    // one logger (1).
                    if (i == 3)
                    {
                        y_max = -50f;
                        y_min = 170f;
                    }
                    for (j = 0; j < Communal.Dic_GetPar.Count; j++)
                    {
                        // Compute gives DBNull when the table has no humidity values, and such a
                        // logger is then left out of the humidity range.
                        object hum = Communal.Dic_GetPar[j].RecordDT.Compute("Max(hum)", "");
                        if (hum != DBNull.Value)
                        {
                            y_max = Math.Max(y_max, Convert.ToSingle(hum));
                            y_min = Math.Min(y_min, Convert.ToSingle(Communal.Dic_GetPar[j].RecordDT.Compute("Min(hum)", "")));
                        }
                    }
                    Communal.Y_MaxV = y_max;
                    Communal.Y_MinV = y_min;
                }
                // The axis is 80 steps tall, centred between the extremes, so drawLmitLine's limit
                // of ±40 steps matches its edges.
                p_m_Y = (float)((Communal.Y_MaxV + Communal.Y_MinV) / 2d);  //求出温升的Y轴最大值和最小值的平均值
                y_invertal = (float)((Communal.Y_MaxV - Communal.Y_MinV) / 80d);  //Y轴分为80份
                // A range under 2 units is widened to 80 × 0.025 = 2 around the centre. Example:
                // values from 24.8 to 25.4 centre on 25.1, and the axis then runs from 24.1 to
                // 26.1.
                if (y_invertal * 80 < 2)
                {
                    y_invertal = 0.025f;
                }
                p_m_time_nat = p_m_time;
                p_m_wendu_nat = p_m_Y;
                x_jiange_nat = x_invertal;
                y_jiange_nat = y_invertal;
            }
            catch (Exception)
            {

            }
        }

        //切换各条曲线及特殊事件的显示
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            // Each button turns its curve on or off. Communal.curveStateN is set to 1 while the
            // curve is shown and 0 while it is hidden.
            Button tmp_chk = sender as Button;  //获得当前事件的按钮
            switch (tmp_chk.Name)
            {
                //已显示则取消显示并恢复按钮颜色 否则显示并设置按钮为曲线颜色
                case "btn_Log1":
                    if (drawLog1)
                    {
                        drawLog1 = false;
                        btn_Log1.ForeColor = System.Drawing.SystemColors.ControlText;
                        btn_Log1.BackColor = System.Drawing.SystemColors.Control;
                        Communal.curveState1 = 0;
                    }
                    else
                    {
                        drawLog1 = true;
                        btn_Log1.ForeColor = System.Drawing.SystemColors.ControlLight;
                        btn_Log1.BackColor = Communal.Curve1_color;
                        Communal.curveState1 = 1;
                    }
                    break;
                case "btn_Log2":
                    if (drawLog2)
                    {
                        drawLog2 = false;
                        btn_Log2.ForeColor = System.Drawing.SystemColors.ControlText;
                        btn_Log2.BackColor = System.Drawing.SystemColors.Control;
                        Communal.curveState2 = 0;
                    }
                    else
                    {
                        drawLog2 = true;
                        btn_Log2.ForeColor = System.Drawing.SystemColors.ControlLight;
                        btn_Log2.BackColor = Communal.Curve2_color;
                        Communal.curveState2 = 1;
                    }
                    break;
                case "btn_Log3":
                    if (drawLog3)
                    {
                        drawLog3 = false;
                        btn_Log3.ForeColor = System.Drawing.SystemColors.ControlText;
                        btn_Log3.BackColor = System.Drawing.SystemColors.Control;
                        Communal.curveState3 = 0;
                    }
                    else
                    {
                        drawLog3 = true;
                        btn_Log3.ForeColor = System.Drawing.SystemColors.ControlLight;
                        btn_Log3.BackColor = Communal.Curve3_color;
                        Communal.curveState3 = 1;
                    }
                    break;
                case "btn_Log4":
                    if (drawLog4)
                    {
                        drawLog4 = false;
                        btn_Log4.ForeColor = System.Drawing.SystemColors.ControlText;
                        btn_Log4.BackColor = System.Drawing.SystemColors.Control;
                        Communal.curveState4 = 0;
                    }
                    else
                    {
                        drawLog4 = true;
                        btn_Log4.ForeColor = System.Drawing.SystemColors.ControlLight;
                        btn_Log4.BackColor = Communal.Curve4_color;
                        Communal.curveState4 = 1;
                    }
                    break;
                case "btn_Log5":
                    if (drawLog5)
                    {
                        drawLog5 = false;
                        btn_Log5.ForeColor = System.Drawing.SystemColors.ControlText;
                        btn_Log5.BackColor = System.Drawing.SystemColors.Control;
                        Communal.curveState5 = 0;
                    }
                    else
                    {
                        drawLog5 = true;
                        btn_Log5.ForeColor = System.Drawing.SystemColors.ControlLight;
                        btn_Log5.BackColor = Communal.Curve5_color;
                        Communal.curveState5 = 1;
                    }
                    break;
                case "btn_Log6":
                    if (drawLog6)
                    {
                        drawLog6 = false;
                        btn_Log6.ForeColor = System.Drawing.SystemColors.ControlText;
                        btn_Log6.BackColor = System.Drawing.SystemColors.Control;
                        Communal.curveState6 = 0;
                    }
                    else
                    {
                        drawLog6 = true;
                        btn_Log6.ForeColor = System.Drawing.SystemColors.ControlLight;
                        btn_Log6.BackColor = Communal.Curve6_color;
                        Communal.curveState6 = 1;
                    }
                    break;
                case "btn_SpecialEvent":
                    // The special-event toggle changes only the local flag and the button colours;
                    // it sets no Communal state.
                    if (drawSpecialEvent)
                    {
                        drawSpecialEvent = false;
                        btn_SpecialEvent.ForeColor = System.Drawing.SystemColors.ControlText;
                        btn_SpecialEvent.BackColor = System.Drawing.SystemColors.Control;
                    }
                    else
                    {
                        drawSpecialEvent = true;
                        btn_SpecialEvent.ForeColor = System.Drawing.SystemColors.ControlLight;
                        btn_SpecialEvent.BackColor = Communal.SpecialEvent_color;
                    }
                    break;
            }
            dgvfresh = true;                  //选中之后重新绘图

        }

        private void tim_Cruve_Tick(System.Object sender, System.EventArgs e)
        {
            // Both flags are needed, and dgvfresh is cleared at the end, so every change is drawn
            // only once, on the next tick.
            if (frmdataload && dgvfresh)        //framdataload=true&dgvfresh=true绘制坐标轴
            {
                // drawChart rebuilds bmp_Frame, and the result is then copied straight onto the
                // control surface.
                drawChart(1);
                graph_pic = picCurve.CreateGraphics();
                graph_pic.DrawImage(bmp_Frame, 0, 0);
                if (pic_line)
                {
                    // When shown, the cursor line runs at cur_x from 5 px above the plot to 5 px
                    // below it.
                    graph_pic.DrawLine(System.Drawing.Pens.Silver, cur_x, (int)(picCurve.Height * 0.1) - 5, cur_x, (int)(picCurve.Height * 0.9) + 5);
                }
                graph_pic.Dispose();
                str_dgv fun_str = (str_dgv)fun_tabcontrl();
                report(0);
                dgvfresh = false;
                Pic_Load = true;

            }
        }

        /// <summary>
        /// Wraps a new, empty grid with key 0 in a str_dgv. getCruveParamete modes 2 and 3 read
        /// that key.
        /// </summary>
        object fun_tabcontrl()
        {
            DataGridView tmp_dgv = new DataGridView();
            int i = 0;
            str_dgv str = new str_dgv();
            str.dgv = tmp_dgv;
            str.key = i;
            return str;
        }
        /// <summary>
        /// Splits the text into lines of 10 characters, each ending with a newline. Example: 23
        /// characters give lines of 10, 10 and 3. An empty string gives "".
        /// </summary>
        private string str_NewLine(string str)
        {
            try
            {
                string tmpStr = "";
                int tmpnum;

                for (int i = 0; i < str.Length; i = i + 10)
                {
                    tmpnum = str.Length - (i + 10);
                    // When exactly 10 or fewer characters remain, the else branch takes all of
                    // them, so no empty line is added at the end.
                    if (tmpnum > 0)
                    {
                        tmpnum = 10;
                    }
                    else
                    {
                        tmpnum = str.Length - i;
                    }
                    tmpStr = tmpStr + str.Substring(i, tmpnum) + Environment.NewLine;
                }
                return tmpStr;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return "";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Communal.ReadDT_ADP("select * from da1", Communal.da1);
        }

        /// <summary>
        /// Mean kinetic temperature from column 5 of every row, with a fixed activation term of
        /// 10000 K and the Kelvin offset 273.1. MKT = 10000 / -ln(mean(exp(-10000 / (t + 273.1)))) - 273.1.
        /// Example: rows at 20 and 30 °C give exp terms of about 1.52e-15 and 4.69e-15. Their mean
        /// is 3.11e-15, -ln of that is 33.40, and 10000 / 33.40 ≈ 299.4 K, returned as 26.3 °C.
        /// </summary>
        private double getMTK(DataGridView DGV)
        {
            double mtkvale;  // 结果
            double tmupplus = 0; // 温度倒数的总值
            double tmupdevide = 0; // 温度倒数被除数
            foreach (DataGridViewRow r in DGV.Rows)  //求和 Exp括号内为 -10000 除以开氏温度
            {
                // Convert.ToSingle turns a null cell into 0, so an empty cell counts as 0 °C.
                tmupplus = tmupplus + System.Math.Exp(-10000 / (Convert.ToSingle(r.Cells[5].Value) + 273.1));   //（摄氏温度+273.1）开氏温度
            }
            // An empty grid divides 0 by 0, and the result comes back as NaN.
            tmupplus = tmupplus / DGV.RowCount;   //总温度除以条数
            tmupdevide = -System.Math.Log(tmupplus);   //求负对数
            mtkvale = 10000 / tmupdevide - 273.1;      //被除数除以除数，开氏温度转回摄氏温度
            return System.Math.Round(mtkvale, 1);  //四舍五入  返回一位小数
        }



        private void timUSB_Tick(object sender, EventArgs e)
        {
            try
            {
                // Per the comparisons below, 1 means the device was found; -1, and 0 from
                // CheckDevicePresent, mean the logger is out.
                int writeInitKey = usbHid.searchDevice(usbHid.VID, usbHid.PID);

                // A result of 0 from searchDevice returns without calling loggerOut, so loggerRead
                // keeps its value.
                if (writeInitKey == 1)  //表示找到设备 不管有没有记录器
                {
                    if (usbHid.CheckDevicePresent() == 1)  //表示设备在线
                    {
                        // The parameters are read once per plug-in.
                        if (loggerRead) return;
                        // The panel is disabled while parameters are read, and turned back on
                        // after the read or, in the catch, after a failure.
                        pnl_LeftTool.Enabled = false;//读取参数的时候不允许操作
                        // The handler is removed before it is added, which leaves exactly one
                        // subscription however many ticks pass.
                        usbHid.DataReceived -= usbHid_DataReceived;
                        usbHid.DataReceived += usbHid_DataReceived;
                        // With clock sync on, the clock is set first, so the read shows it.
                        if (Communal.synchronous) setClock();
                        report USBReport;
                        USBReport = new report(0, ReadParameter);
                        RC12Parameter.commandType = "parameter";//发送命令标志
                        Communal.rc12Parameter = new RC12Parameter();//实例化参数类
                        // The counters are reset the same way as in send before the parameter
                        // request goes out.
                        Comm.dataSum = 0;
                        Comm.upPacketNow = 0;//已经读取的数据包
                        Comm.dataPacketSum = 0; //读取的总数据包初始化
                        // Replies are raised inside Write, so a parameter reply has already set
                        // loggerRead by the time Write returns, and later ticks then return early.
                        usbHid.Write(USBReport, "parameter");
                        pnl_LeftTool.Enabled = true;
                        // The upload starts by itself only when auto upload is on and autoUpNum is
                        // off.
                        if (Communal.autoupload && !Communal.autoUpNum) picUpLoad_Click(null, null);
                    }
                    else if (usbHid.CheckDevicePresent() == 0)
                    {
                        loggerOut();
                        return;
                    }

                }
                else if (writeInitKey == -1)  //表示设备不存在
                {
                    loggerOut();
                    return;
                }
                else if (writeInitKey == 0)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // The panel is enabled again. loggerRead stays false when no parameter reply came,
                // so the next tick tries the read again.
                pnl_LeftTool.Enabled = true;
            }


        }

        /// <summary>
        /// The logger is out: its parameters are read again at the next plug-in, its replies are
        /// no longer listened to, and an open FrmParameter closes itself.
        /// </summary>
        private void loggerOut()
        {
            // The guard makes repeated ticks with no logger do nothing after the first one.
            if (loggerRead)
            {
                loggerRead = false;
                usbHid.DataReceived -= usbHid_DataReceived;
                Communal.closeFrmP = true;
            }
        }

        /// <summary>
        /// Each reply of the logger, raised inside usbHid.Write: Comm parses it; a parameter block
        /// marks the logger as read, a record packet moves the progress window on.
        /// </summary>
        private void usbHid_DataReceived(report r)
        {
            Comm.Receive(r);
            // The first byte of the buffer tells the reply type. For a data packet, ad gets the
            // number of packets read so far and the total.
            if (r.reportBuff[0] == Comm.Parameter) loggerRead = true;
            else if (r.reportBuff[0] == Comm.Data) ad(Comm.upPacketNow, Comm.dataPacketSum);
        }

        /// <summary>
        /// Sends one command with the packet counters reset.
        /// </summary>
        private void send(byte[] command, string commandType)
        {
            RC12Parameter.commandType = commandType;
            Comm.dataSum = 0;
            Comm.upPacketNow = 0;
            Comm.dataPacketSum = 0;
            usbHid.Write(new report(0, command), commandType);
        }

        /// <summary>
        /// Reads the logger's parameters again into a new RC12Parameter.
        /// </summary>
        private void conn()
        {
            Communal.rc12Parameter = new RC12Parameter();
            send(ReadParameter, "parameter");
        }

        /// <summary>
        /// The PC's clock at 31–37: year high, year low, month, day, hour, minute, second.
        /// </summary>
        private void setClock()
        {
            byte[] c = command(Comm.SetClock);
            DateTime d = DateTime.Now;
            // The year takes two bytes: the high byte from the shift and the low 8 bits from the
            // byte cast, so the two rebuild it as high × 256 + low.
            c[31] = (byte)(d.Year >> 8);
            c[32] = (byte)d.Year;
            c[33] = (byte)d.Month;
            c[34] = (byte)d.Day;
            c[35] = (byte)d.Hour;
            c[36] = (byte)d.Minute;
            c[37] = (byte)d.Second;
            // IsClock is reset before sending so that it does not carry over a value from an
            // earlier clock command.
            Comm.IsClock = false;
            send(c, "clock");
        }

    }
}
