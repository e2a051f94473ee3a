/*
 * Main window for temperature and humidity logger data. It reads the records of a plugged-in
 * logger or loads stored uploads, works out each logger's statistics and alarm figures, shows them
 * in a summary panel, draws their curves with zoom, pan and a cursor read-out, and exports the
 * shown data to Excel or PDF. Loaded loggers live in Communal.DicInformation under keys 0 to n-1,
 * each an RC12Parameter whose RecordDT holds the records; the upload and the settings dialog call
 * InitializeDGV to fill each entry's figures. showLoadedData then sets the drawLog flags and
 * buttons and raises dgvfresh for a redraw. The curve view is a centre (p_m_time, p_m_Y) with two
 * scales that the zoom and mouse handlers change before calling picture_draw.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using iTextSharp.text.pdf;
using iTextSharp.text;
using iTextSharp.text.pdf.draw;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;

using System.ServiceProcess;
using File = System.IO.File;
using FormStartPosition = System.Windows.Forms.FormStartPosition;
using Font = iTextSharp.text.Font;
using Image = System.Drawing.Image;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;
using Timer = System.Windows.Forms.Timer;

namespace RC_4H
{
    public partial class FrmData : Form
    {
        private IContainer components;
        private Timer timer2;
        private Timer tim_Cruve;
        private Timer timUSB;
        private SplitContainer sc_bottom;
        private TableLayoutPanel tlp_Form;
        private SplitContainer sc_CruveBottom;
        private Panel pnl_Tool;
        private CheckBox C6;
        private CheckBox C5;
        private CheckBox C4;
        private CheckBox C3;
        private CheckBox C2;
        private CheckBox C1;
        private Panel panel3;
        private Panel pnlSingle;
        internal Label lb_AlarmStatusDown;
        internal Label lb_AlarmStatusUp;
        internal Label lb_TiggeredDown;
        internal Label lb_TotalDown;
        internal Label lb_AlarmEventDown;
        internal Label lb_TiggeredUp;
        internal Label lb_TotalTUP;
        internal Label lb_AlarmEventUp;
        private Label lb_Title7;
        private Label lb_Title6;
        private Label lb_Title5;
        private Label lb_Title4;
        private Label lb_Title3;
        private Label lbl_line3;
        private Label lb_Title2;
        private Label lbl_line2;
        private Label lb_Title1;
        private Label lbl_line1;
        internal Label lb_StopModeV;
        internal Label lb_StopMode;
        private Label Lb_SerialV;
        internal Label Lb_AlarmDelayV;
        internal Label Lb_AlarmDelay;
        internal Label Lb_CycleV;
        internal Label Lb_Cycle;
        internal Label Lb_AlarmModeV;
        internal Label Lb_AlarmMode;
        internal Label Lb_ElapsedTiemV;
        internal Label Lb_ElapsedTiem;
        internal Label Lb_TemUnitV;
        internal Label Lb_TemUnit;
        internal Label Lb_LimtDownVT;
        internal Label Lb_LimtDownT;
        internal Label Lb_LimtUpVT;
        internal Label Lb_LimtUpT;
        internal Label Lb_EndV;
        internal Label Lb_End;
        internal Label Lb_BeginV;
        internal Label Lb_Begin;
        internal Label Lb_MinVT;
        internal Label Lb_MinT;
        internal Label Lb_MaxVT;
        internal Label Lb_MaxT;
        internal Label Lb_AverageVT;
        internal Label Lb_AverageT;
        internal Label Lb_DataSumV;
        internal Label Lb_DataSum;
        internal Label Lb_IntervalV;
        internal Label Lb_Interval;
        internal Label Lb_StartDelayV;
        internal Label Lb_StartDelay;
        internal Label Lb_Serial;
        internal Label lb_MTKV;
        internal Label lb_MTK;
        private Panel pnl_LeftTool;
        private PictureBox picUpLoad;
        private PictureBox picNext;
        private PictureBox picLast;
        private PictureBox picSuggest;
        private PictureBox picDetail;
        private PictureBox picPdf;
        private PictureBox picExcel;
        private PictureBox picInquery;
        private Panel pnl_Title;
        private PictureBox picClose;
        private PictureBox picMinimize;
        private SplitContainer sc_Curve;
        private PictureBox picCurve;
        private PictureBox pic_CurveTool5;
        private PictureBox pic_CurveTool4;
        private PictureBox pic_CurveTool3;
        private PictureBox pic_CurveTool2;
        private PictureBox pic_CurveTool1;
        private PictureBox pic_Belsavia;
        private Button btn_Log1;
        private Button btn_Log6;
        private Button btn_Log5;
        private Button btn_Log4;
        private Button btn_Log3;
        private Button btn_Log2;
        private Button btn_SpecialEvent;
        private Panel pnlMultiplex;
        private Label lblLine4;
        internal Label lb_staMinTime;
        internal Label lb_staMinTName;
        internal Label lb_staMaxTime;
        internal Label lb_Title9;
        internal Label lb_staMaxTName;
        internal Label lb_Title8;
        internal Label lb_statisticalMinV;
        internal Label lb_statisticalMinT;
        internal Label lb_statisticalMaxV;
        internal Label lb_statisticalMaxT;
        internal Label lb_statisticalAverageV;
        internal Label lb_statisticalAverageT;
        /// <summary>
        /// Redraw request, set true after data is loaded, colours or formats change, or an export
        /// has drawn into the frame, so a later timer tick draws the chart again.
        /// </summary>
        private bool dgvfresh;
        /// <summary>
        /// Set in FrmData_Load so the static dataEvent can reach the open form; it is null until
        /// then, so dataEvent must only be called once the form has loaded.
        /// </summary>
        public static FrmData instance = null;
        public Graphics graph_pic = null;
        public Graphics graph_Curve = null;
        public Graphics graph_Frame = null;
        private Bitmap bmp_Curve = null;
        private Bitmap bmp_Frame = null;
        /// <summary>
        /// Pixel column of the cursor line, set by a plain click on the curve when drag mode is
        /// off.
        /// </summary>
        private int cur_x;
        /// <summary>
        /// Time at the horizontal centre of the view; picCurve_MouseDoubleClick and
        /// picCurve_MouseMove map pixels to seconds around it.
        /// </summary>
        private DateTime p_m_time;
        /// <summary>
        /// Value at the vertical centre of the view; the height counts as 100 units, so the top
        /// edge is p_m_Y + 50 * y_invertal.
        /// </summary>
        private float p_m_Y;
        /// <summary>
        /// Seconds for one horizontal unit; XWidth units span the picture width, so with Width 800,
        /// XWidth 10 and x_invertal 60 the view covers 600 seconds.
        /// </summary>
        private float x_invertal;
        /// <summary>
        /// Value for one of the 100 vertical units of the picture height.
        /// </summary>
        private float y_invertal;

        /// <summary>
        /// The starting view that pic_CurveTool3 restores: centre time, centre value and both
        /// scales.
        /// </summary>
        private DateTime p_m_time_nat;
        private float p_m_wendu_nat;
        private float x_jiange_nat;
        private float y_jiange_nat;
        private bool Pic_Load;
        private float XScaleValue;
        private float XWidth;
        public float linesPerPage;

        private int x_record_count;
        private DateTime x_min_Time;
        private DateTime x_max_Time;
        private int x_Min_Interval;

        //是否加载模式对话框
        private bool frmdataload = false;
        public string FirstDTTempUnit;
        //筛选列表使用--2024-01-25
        private bool isFilter = false;
        //采用实时数据使用
        int immediateX, immediateY;
        //是否绘制采用实时数据
        private bool DrawTem = false;
        /// <summary>
        /// Made new for each upload and closed once send returns.
        /// </summary>
        public FrmProgress frmPro; //进度条窗口
        /// <summary>
        /// Progress callback bound to the current upload's frmPro.SetProcess.
        /// </summary>
        private delProcess ad;

        private RC12.FrmDataSelect frmselect;
        private RC12.FrmDetailedData frmDetailData;
        private RC12.FrmFeedback frmFeedback;

        private string drawImmediatelyValue;

        /// <summary>
        /// Which of the up to six loaded loggers have their curve shown; showLoadedData turns on
        /// the first n, and colorLogButtons reads them in the same order as the buttons.
        /// </summary>
        private bool drawLog1, drawLog2, drawLog3, drawLog4, drawLog5, drawLog6;
        /// <summary>
        /// Shared by the title-bar drag and the curve drag; each mouse-down handler sets it before
        /// its move handler reads it.
        /// </summary>
        private Point downPoint;
        /// <summary>
        /// Drag mode of the curve (tool 5): the mouse moves the view instead of the cursor line.
        /// </summary>
        private bool dragMode;
        private bool noStartDev;

        /// <summary>
        /// Display modes of the curve: temperature and humidity, temperature, humidity.
        /// </summary>
        private RadioButton rad1, rad2, rad3;
        /// <summary>
        /// Legend pens of the temperature and humidity curves.
        /// </summary>
        private Pen LineT, LineH;
        /// <summary>
        /// The dashed grid pen and the alarm limit line pens.
        /// </summary>
        private Pen pen_xuxian = new Pen(Color.LightGray, 1f);
        /// <summary>
        /// Rebuilt by setPens whenever the alarm line colour in Communal may have changed.
        /// </summary>
        private Pen pen_AlarmLineUP, pen_AlarmLineDown;
        private Color backColor = Color.White;
        /// <summary>
        /// Whether the cursor line is shown, and the read-out of the record under it.
        /// </summary>
        private bool pic_line;
        /// <summary>
        /// Read-out texts of the record under the cursor line.
        /// </summary>
        private string immediateNum = string.Empty;
        private string immediateTem = string.Empty;
        private string immediateTime = string.Empty;
        /// <summary>
        /// Invariant format info, so the separators in the Communal.datetype and timetype patterns
        /// come out the same whatever the user's culture.
        /// </summary>
        private System.Globalization.DateTimeFormatInfo dtfi = System.Globalization.DateTimeFormatInfo.InvariantInfo;
        private bool drawSpecialEvent;

        /// <summary>
        /// Win32 block copy of pixels from one device context to another.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool BitBlt(System.IntPtr hdcDest, int nXDest, int nYDest, int nWidth,int nHeight, System.IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

        public FrmData()
        {
            InitializeComponent();
            // All seven buttons share one handler, so it tells them apart by the sender it gets.
            foreach (Button btn in new Button[] { btn_Log1, btn_Log2, btn_Log3, btn_Log4, btn_Log5, btn_Log6, btn_SpecialEvent })
            {
                btn.Click += new EventHandler(chk_CheckedChanged);
            }
            // The special-event button shows only beside the one log button, so it takes the second slot.
            btn_SpecialEvent.Location = btn_Log2.Location;
            // The mode buttons are made here with rad1 (both curves) checked, and placed in the
            // title bar only in FrmData_Load.
            rad1 = new RadioButton();
            rad2 = new RadioButton();
            rad3 = new RadioButton();
            rad1.Text = Language.LNG_Temperature + "/" + Language.LNG_Humidity;
            rad2.Text = Language.LNG_Temperature;
            rad3.Text = Language.LNG_Humidity;
            rad1.Checked = true;
            foreach (RadioButton rb in new RadioButton[] { rad1, rad2, rad3 })
            {
                // AutoSize sets each Width from its text, which FrmData_Load uses to lay them side
                // by side.
                rb.AutoSize = true;
                rb.CheckedChanged += new EventHandler(rb_CheckedChanged);
            }
        }

        #region 主窗口
        private void FrmData_Load(object sender, EventArgs e)
        {
            // Set first, before anything that could raise dataEvent; the database opened here is
            // closed in FrmData_FormClosed.
            instance = this;
            Communal.OpenDatabase();
            Lb_Serial.Text = Language.LNG_Number;
            Lb_StartDelay.Text = Language.LNG_DelayTime;
            Lb_Interval.Text = Language.LNG_Interval;
            Lb_DataSum.Text = Language.LNG_DataSum;
            Lb_AverageT.Text = Language.LNG_Average;
            Lb_MaxT.Text = Language.LNG_MaximumC;
            Lb_MinT.Text = Language.LNG_MinimumC;
            Lb_Begin.Text = Language.LNG_BeginTime;
            Lb_End.Text = Language.LNG_EndTime;
            Lb_LimtUpT.Text = Language.LNG_UpperLimit;
            Lb_LimtDownT.Text = Language.LNG_LowerLimit;
            Lb_TemUnit.Text = Language.LNG_TemUnit;
            Lb_ElapsedTiem.Text = Language.LNG_RecordTimeLength;
            Lb_AlarmMode.Text = Language.LNG_AlarmSetting;
            Lb_Cycle.Text = Language.LNG_Cycle;
            Lb_AlarmDelay.Text = Language.LNG_AlarmDelay;
            lb_StopMode.Text = Language.LNG_StopByButton;
            lb_MTK.Text = Language.LNG_MKT;
            btn_SpecialEvent.Text = Language.LNG_Special;
            // The display modes go in the empty strip of the title bar, left of the minimize and
            // close pictures, once the form is scaled.
            int x = picMinimize.Left;
            // Placed right to left, each 4 pixels left of the last: with picMinimize.Left 700 and
            // every Width 60, rad3 goes to 636, rad2 to 572 and rad1 to 508, so rad1 ends
            // leftmost.
            foreach (RadioButton rb in new RadioButton[] { rad3, rad2, rad1 })
            {
                pnl_Title.Controls.Add(rb);
                x -= rb.Width + 4;
                rb.Location = new Point(x, -2);
            }
            // The pens must exist before the timers start ticking.
            setPens();
            Communal.SetTempV(Communal.TemUnit);
            timer2.Start();
            tim_Cruve.Start();
            timUSB.Start();
            // Marks the form as set up once the timers run.
            frmdataload = true;
            // tim_Cruve draws the empty chart frame once the window shows.
            dgvfresh = true;
        }

        /// <summary>
        /// The legend and alarm line pens, in the curve colours of the settings.
        /// </summary>
        private void setPens()
        {
            // Pens are created anew on each call; the old ones are dropped, not disposed here.
            LineT = new Pen(Communal.Curve1_color, 1f);
            LineH = new Pen(Communal.Curve2_color, 1f);
            pen_AlarmLineUP = new Pen(Communal.AlarmLine_color, 1f);
            pen_AlarmLineDown = new Pen(Communal.AlarmLine_color, 1f);
        }

        private void FrmData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops every tick once closing begins; the database is closed only later, in
            // FrmData_FormClosed.
            timer2.Stop();
            tim_Cruve.Stop();
            timUSB.Stop();
        }

        private void FrmData_FormClosed(object sender, FormClosedEventArgs e)
        {
            Communal.writeTxt("0");
            Communal.CloseDatabase();
        }

        private void pnl_Title_MouseDown(object sender, MouseEventArgs e)
        {
            downPoint = e.Location;
        }

        private void pnl_Title_MouseMove(object sender, MouseEventArgs e)
        {
            // The title panel moves with the form, so the pointer keeps its offset from downPoint.
            if (e.Button == MouseButtons.Left)
            {
                // Pressed at (10, 5) and moved to (30, 8), the form moves 20 pixels right and 3
                // down.
                Location = new Point(Left + e.X - downPoint.X, Top + e.Y - downPoint.Y);
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void picMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The pressed look of the left buttons: sunken while the mouse button is down.
        /// </summary>
        private void pressDown(object sender)
        {
            ((PictureBox)sender).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }

        private void pressUp(object sender)
        {
            ((PictureBox)sender).BorderStyle = System.Windows.Forms.BorderStyle.None;
        }

        private void picUpLoad_MouseDown(object sender, MouseEventArgs e)
        {
            pressDown(sender);
        }

        private void picUpLoad_MouseUp(object sender, MouseEventArgs e)
        {
            pressUp(sender);
        }

        private void picInquery_MouseDown(object sender, MouseEventArgs e)
        {
            pressDown(sender);
        }

        private void picInquery_MouseUp(object sender, MouseEventArgs e)
        {
            pressUp(sender);
        }

        private void picExcel_MouseDown(object sender, MouseEventArgs e)
        {
            pressDown(sender);
        }

        private void picExcel_MouseUp(object sender, MouseEventArgs e)
        {
            pressUp(sender);
        }

        private void picPdf_MouseDown(object sender, MouseEventArgs e)
        {
            pressDown(sender);
        }

        private void picPdf_MouseUp(object sender, MouseEventArgs e)
        {
            pressUp(sender);
        }

        private void picDetail_MouseDown(object sender, MouseEventArgs e)
        {
            pressDown(sender);
        }

        private void picDetail_MouseUp(object sender, MouseEventArgs e)
        {
            pressUp(sender);
        }

        private void picSuggest_MouseDown(object sender, MouseEventArgs e)
        {
            pressDown(sender);
        }

        private void picSuggest_MouseUp(object sender, MouseEventArgs e)
        {
            pressUp(sender);
        }

        private void picLast_MouseDown(object sender, MouseEventArgs e)
        {
            pressDown(sender);
        }

        private void picLast_MouseUp(object sender, MouseEventArgs e)
        {
            pressUp(sender);
        }

        private void picNext_MouseDown(object sender, MouseEventArgs e)
        {
            pressDown(sender);
        }

        private void picNext_MouseUp(object sender, MouseEventArgs e)
        {
            pressUp(sender);
        }

        /// <summary>
        /// Scales the shown spans of both axes by the factor about the centre p_m_time/p_m_Y (below
        /// 1 zooms in, above 1 out) and redraws.
        /// </summary>
        private void zoom(float times)
        {
            // Only the scales change, so p_m_time and p_m_Y stay at the centre; a factor of 0.5
            // halves the shown time and value spans.
            x_invertal = x_invertal * times;
            y_invertal = y_invertal * times;
            picture_draw();
        }

        /// <summary>
        /// Each click halves both spans, so three clicks show an eighth of the first span; tool 2
        /// doubles them.
        /// </summary>
        private void pic_CurveTool1_Click(object sender, EventArgs e)
        {
            zoom(0.5f);
        }

        private void pic_CurveTool2_Click(object sender, EventArgs e)
        {
            zoom(2f);
        }

        private void pic_CurveTool3_Click(object sender, EventArgs e)
        {
            // Puts back the starting view kept in the _nat fields, undoing every zoom and drag.
            p_m_time = p_m_time_nat;
            p_m_Y = p_m_wendu_nat;
            x_invertal = x_jiange_nat;
            y_invertal = y_jiange_nat;
            picture_draw();
        }

        private void pic_CurveTool4_Click(object sender, EventArgs e)
        {
            // Toggles the cursor line and redraws at once so the change shows.
            pic_line = !pic_line;
            picture_draw();
        }

        private void pic_CurveTool5_Click(object sender, EventArgs e)
        {
            // Only toggles the mode; the drag itself starts in picCurve_MouseDown.
            dragMode = !dragMode;
        }

        private void picCurve_MouseClick(object sender, MouseEventArgs e)
        {
            // In drag mode a click must not move the cursor line, because the mouse moves the view
            // instead.
            if (dragMode)
            {
                return;
            }
            // The read-out is asked for with DrawTem and placed 5 pixels right of the pointer.
            cur_x = e.X;
            pic_line = true;
            DrawTem = true;
            immediateX = e.X + 5;
            immediateY = e.Y;
            picture_draw();
        }

        private void picCurve_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The clicked point becomes the centre, by the pixel mapping drawCurve uses.
            p_m_time = p_m_time.AddSeconds((e.X * XWidth / picCurve.Width - XWidth / 2) * x_invertal);
            // With Width 800, XWidth 10 and x_invertal 60, a click at x 600 moves the centre (7.5
            // - 5) * 60 = 150 seconds later; with Height 400, a click at y 100 gives -25 units, so
            // the centre value rises by 25 * y_invertal.
            p_m_Y = p_m_Y - (e.Y * 100f / picCurve.Height - 50f) * y_invertal;
            // WinForms raises MouseClick for the first click of a double click, so outside drag
            // mode the cursor line moves there too before this zoom.
            zoom(0.5f);
        }

        private void picCurve_MouseDown(object sender, MouseEventArgs e)
        {
            if (dragMode)
            {
                // The SizeAll cursor is the drag-in-progress marker that picCurve_MouseMove
                // checks, and picCurve_MouseUp clears it.
                downPoint = e.Location;
                picCurve.Cursor = Cursors.SizeAll;
            }
        }

        private void picCurve_MouseMove(object sender, MouseEventArgs e)
        {
            if (picCurve.Cursor == Cursors.SizeAll)
            {
                // The view follows the pointer: right shows earlier times, down shows higher values.
                p_m_time = p_m_time.AddSeconds(-(e.X - downPoint.X) * XWidth / picCurve.Width * x_invertal);
                p_m_Y = p_m_Y + (e.Y - downPoint.Y) * 100f / picCurve.Height * y_invertal;
                // Reset after every step, so each move applies only the distance since the last
                // one.
                downPoint = e.Location;
                picture_draw();
            }
        }

        private void picCurve_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends any drag by clearing the marker cursor, whatever the mode.
            picCurve.Cursor = Cursors.Default;
        }

        public static void dataEvent(int x)
        {
            // frmEmailSet has saved new colours into Communal; redraw the shown curve in them.
            instance.setPens();
            instance.colorLogButtons();
            instance.dgvfresh = true;
        }

        private void InitializeDGV(int i)
        {
            // Builds a grid that is not shown from logger i's records and fills para with its
            // figures; i must be a key of DicInformation and an index 0 to 5 of the log buttons,
            // and RecordDT must have the columns id, time, temp, hum and mark.
            RC12.RC12Parameter para = Communal.DicInformation[i];
            // The grid holds the records with the temperature in column 5, where getMTK reads it.
            DataGridView dgv = new DataGridView();
            dgv.AllowUserToAddRows = false;
            foreach (string name in new string[] { "id", "date", "time", "hum", "mark", "temp" })
            {
                dgv.Columns.Add(name, name);
            }
            double sum = 0;
            int upCount = 0, downCount = 0;
            bool inUp = false, inDown = false;
            // The counters and first-alarm texts are reset, so rebuilding the same logger after a
            // format change gives the same counts.
            para.AlarmEventUp = 0;
            para.AlarmEventDown = 0;
            para.FirstTiggeredUp = string.Empty;
            para.FirstTiggeredDown = string.Empty;
            // The rows are built first and added at once: one Rows.Add a record is slow.
            DataGridViewRow[] rows = new DataGridViewRow[para.RecordDT.Rows.Count];
            int maxK = 0, minK = 0;
            for (int k = 0; k < para.RecordDT.Rows.Count; k++)
            {
                System.Data.DataRow r = para.RecordDT.Rows[k];
                float temp = Convert.ToSingle(r["temp"]);
                DateTime time = (DateTime)r["time"];
                rows[k] = new DataGridViewRow();
                // The time splits into a date cell and a time-of-day cell.
                rows[k].CreateCells(dgv, r["id"], time.Date, time.TimeOfDay, r["hum"], r["mark"], temp);
                // The first and last rows give the begin and end times, so the records must be in
                // time order.
                if (k == 0)
                {
                    para.Dt_beginTime = time;
                }
                para.Dt_endTime = time;
                // Strict comparisons keep the first record of a tie as the maximum or minimum row.
                if (k == 0 || temp > para.Sgl_maxT)
                {
                    para.Sgl_maxT = temp;
                    para.MaxVTime = time;
                    maxK = k;
                }
                if (k == 0 || temp < para.Sgl_minT)
                {
                    para.Sgl_minT = temp;
                    para.MinVTime = time;
                    minK = k;
                }
                sum += temp;
                // An alarm event is a run of readings at or past the limit; it counts when the run starts.
                if (temp >= para.UplimitT && !inUp)
                {
                    para.AlarmEventUp++;
                    if (para.AlarmEventUp == 1)
                    {
                        // Only the first event records its time, in the current date and time
                        // format.
                        para.FirstTiggeredUp = time.ToString(Communal.datetype + " " + Communal.timetype, dtfi);
                    }
                }
                inUp = temp >= para.UplimitT;
                upCount += inUp ? 1 : 0;
                if (temp <= para.DownlimitT && !inDown)
                {
                    para.AlarmEventDown++;
                    if (para.AlarmEventDown == 1)
                    {
                        para.FirstTiggeredDown = time.ToString(Communal.datetype + " " + Communal.timetype, dtfi);
                    }
                }
                inDown = temp <= para.DownlimitT;
                downCount += inDown ? 1 : 0;
            }
            // The grid rows are made only now, so maxK and minK index them directly.
            dgv.Rows.AddRange(rows);
            if (rows.Length > 0)
            {
                // With no records these stay as they were, and the rest of the figures are never
                // set.
                para.MaxRow = dgv.Rows[maxK];
                para.MinRow = dgv.Rows[minK];
            }
            para.Int_dataCount = para.RecordDT.Rows.Count;
            // With no records the sum over zero count gives NaN, which shows as the average.
            para.Sgl_averageT = (float)Math.Round(sum / para.Int_dataCount, 1);
            // Each reading in alarm stands for one record interval (minutes) of alarm time.
            para.TotalTimeUP = TimeSpan.FromSeconds(upCount * para.Interval * 60).ToString();
            para.TotalTimeDown = TimeSpan.FromSeconds(downCount * para.Interval * 60).ToString();
            para.AlarmStatusUp = para.AlarmEventUp > 0 ? Language.LNG_Alarmed : Language.LNG_Normal;
            para.AlarmStatusDown = para.AlarmEventDown > 0 ? Language.LNG_Alarmed : Language.LNG_Normal;
            para.MKT = getMTK(dgv);
            // The button at index i shows this logger's code and serial number; i above 5 throws
            // IndexOutOfRangeException.
            Button btn = new Button[] { btn_Log1, btn_Log2, btn_Log3, btn_Log4, btn_Log5, btn_Log6 }[i];
            btn.Text = para.ProduceCode + para.SerialNum;
            btn.Visible = true;
        }

        private void report(int key)
        {
            // One logger shows its own summary, several their common statistics.
            pnlMultiplex.Visible = Communal.DicInformation.Count > 1;
            pnlSingle.Visible = !pnlMultiplex.Visible;
            string format = Communal.datetype + " " + Communal.timetype;
            if (Communal.DicInformation.Count == 1)
            {
                // key is read only in the single-logger case; with several, the statistical
                // figures already in Communal are shown.
                RC12.RC12Parameter para = Communal.DicInformation[key];
                Lb_SerialV.Text = para.ProduceCode + para.SerialNum;
                Lb_StartDelayV.Text = para.DelayTime.ToString();
                Lb_AlarmModeV.Text = para.AlarmType;
                Lb_CycleV.Text = para.Cycle.ToString();
                Lb_AlarmDelayV.Text = para.DelayAlarm.ToString();
                lb_StopModeV.Text = para.StopModel;
                Lb_IntervalV.Text = para.Interval + " " + Language.LNG_Minute;
                Lb_TemUnitV.Text = para.TemType;
                Lb_MaxVT.Text = para.Sgl_maxT.ToString("0.0");
                Lb_MinVT.Text = para.Sgl_minT.ToString("0.0");
                Lb_AverageVT.Text = para.Sgl_averageT.ToString("0.0");
                lb_MTKV.Text = para.MKT.ToString("0.0");
                Lb_BeginV.Text = para.Dt_beginTime.ToString(format, dtfi);
                Lb_EndV.Text = para.Dt_endTime.ToString(format, dtfi);
                Lb_DataSumV.Text = para.Int_dataCount.ToString();
                Lb_ElapsedTiemV.Text = (para.Dt_endTime - para.Dt_beginTime).ToString();
                Lb_LimtUpVT.Text = para.UplimitT.ToString("0.0");
                Lb_LimtDownVT.Text = para.DownlimitT.ToString("0.0");
                lb_AlarmEventUp.Text = para.AlarmEventUp.ToString();
                lb_AlarmEventDown.Text = para.AlarmEventDown.ToString();
                lb_TotalTUP.Text = para.TotalTimeUP;
                lb_TotalDown.Text = para.TotalTimeDown;
                lb_TiggeredUp.Text = para.FirstTiggeredUp;
                lb_TiggeredDown.Text = para.FirstTiggeredDown;
                lb_AlarmStatusUp.Text = para.AlarmStatusUp;
                lb_AlarmStatusDown.Text = para.AlarmStatusDown;
            }
            else if (Communal.DicInformation.Count > 1)
            {
                lb_statisticalAverageV.Text = Communal.statisticalAverageV.ToString("0.0");
                lb_statisticalMaxV.Text = Communal.statisticalMaxV.ToString("0.0");
                lb_statisticalMinV.Text = Communal.statisticalMinV.ToString("0.0");
                lb_staMaxTime.Text = Communal.statisticalMaxT.ToString(format, dtfi);
                lb_staMinTime.Text = Communal.statisticalMinT.ToString(format, dtfi);
                lb_staMaxTName.Text = Communal.statisticalMaxSerial;
                lb_staMinTName.Text = Communal.statisticalMinSerial;
            }
        }

        /// <summary>
        /// The one place that shows what was loaded into Communal.DicInformation (upload or
        /// query): turns drawLog1..n on for the loaded loggers, shows their buttons and has the
        /// curve and the summary drawn.
        /// </summary>
        private void showLoadedData()
        {
            int n = Communal.DicInformation.Count;
            // With n = 3 the flags and curve states of loggers 1 to 3 turn on and 4 to 6 turn off.
            drawLog1 = n > 0;
            drawLog2 = n > 1;
            drawLog3 = n > 2;
            drawLog4 = n > 3;
            drawLog5 = n > 4;
            drawLog6 = n > 5;
            Communal.curveState1 = n > 0 ? 1 : 0;
            Communal.curveState2 = n > 1 ? 1 : 0;
            Communal.curveState3 = n > 2 ? 1 : 0;
            Communal.curveState4 = n > 3 ? 1 : 0;
            Communal.curveState5 = n > 4 ? 1 : 0;
            Communal.curveState6 = n > 5 ? 1 : 0;
            Button[] btns = { btn_Log1, btn_Log2, btn_Log3, btn_Log4, btn_Log5, btn_Log6 };
            for (int k = 0; k < btns.Length; k++)
            {
                btns[k].Visible = k < n;
            }
            // Special events are drawn only when a single logger is shown.
            btn_SpecialEvent.Visible = n == 1;
            // Runs after the flags are set, since it colours each button from them.
            colorLogButtons();
            // The valid range follows the unit of the shown data; the cursor line of the old data goes.
            Communal.SetTempV(Communal.TemUnit);
            // Clears the cursor before getCruveParamete(1) and the redraw request, so no stale
            // line shows over the new curves.
            pic_line = false;
            getCruveParamete(1);
            dgvfresh = true;
        }

        /// <summary>
        /// Colours the log buttons and the special-event button as chk_CheckedChanged does: the
        /// curve colour when shown, the plain button colours when not.
        /// </summary>
        private void colorLogButtons()
        {
            // The three arrays are parallel: index k is a button, whether its curve shows, and its
            // curve colour.
            Button[] btns = { btn_Log1, btn_Log2, btn_Log3, btn_Log4, btn_Log5, btn_Log6, btn_SpecialEvent };
            bool[] shown = { drawLog1, drawLog2, drawLog3, drawLog4, drawLog5, drawLog6, drawSpecialEvent };
            Color[] colors = { Communal.Curve1_color, Communal.Curve2_color, Communal.Curve3_color, Communal.Curve4_color, Communal.Curve5_color, Communal.Curve6_color, Communal.SpecialEvent_color };
            for (int k = 0; k < btns.Length; k++)
            {
                btns[k].ForeColor = shown[k] ? SystemColors.ControlLight : SystemColors.ControlText;
                btns[k].BackColor = shown[k] ? colors[k] : SystemColors.Control;
            }
        }

        #endregion

        #region 记录器
        /// <summary>
        /// The commands that ask the logger for its parameter block and for its records.
        /// </summary>
        private byte[] ReadParameter = command(Comm.Parameter);
        private byte[] ReadData = command(Comm.Data);
        /// <summary>
        /// True once the parameters of the plugged-in logger are read; cleared when it is
        /// unplugged.
        /// </summary>
        private bool loggerRead;

        /// <summary>
        /// A command is one report of Comm.Size bytes, its code in byte 0 and its values at the
        /// offsets of the parameter block.
        /// </summary>
        private static byte[] command(byte code)
        {
            // A new array is all zeros, so every byte a caller does not set goes out as 0.
            byte[] c = new byte[Comm.Size];
            c[0] = code;
            return c;
        }

        /// <summary>
        /// Reads every record of the logger (its parameters first, so a fresh RC12Parameter) with
        /// the progress window, stores them as a new upload and shows them.
        /// </summary>
        private void picUpLoad_Click(object sender, EventArgs e)
        {
            // Reading needs the parameters of a plugged-in logger first, so without them the user
            // is told and nothing is sent.
            if (!loggerRead)
            {
                MessageBox.Show(Language.LNG_NoLogger, Language.LNG_Prompts);
                return;
            }
            conn();
            // Taken after conn, so para is the RC12Parameter current at that point.
            RC12.RC12Parameter para = Communal.rc12Parameter;
            frmPro = new FrmProgress();
            ad = new delProcess(frmPro.SetProcess);
            frmPro.Show();
            // The progress window shows while the records are read and closes once send returns.
            send(ReadData, "data");
            frmPro.Close();
            // Model, serial number and the time to the millisecond name each upload on its own.
            string dataName = para.Model + "_" + para.SerialNum + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            // An upload replaces whatever was shown and becomes the only entry, key 0.
            Communal.DicInformation.Clear();
            Communal.DicInformation[0] = para;
            InitializeDGV(0);
            // A ] in the name is doubled so the bracketed table name stays one identifier; the
            // columns match those of RecordDT.
            Communal.WriteDT("create table [" + dataName.Replace("]", "]]") + "] (id int, time datetime, temp real, hum real, mark bit)");
            saveDB(para.RecordDT, Communal.CEAdp, dataName);
            writeParameterDT(dataName, para);
            Communal.parameterDT.Clear();
            // parameterDT is refilled from the Parameter table after writeParameterDT, so later
            // lookups see the table as it now stands.
            Communal.ReadDT_ADP("select * from Parameter", Communal.parameterDT);
            showLoadedData();
        }

        #endregion

        #region 参数设置
        private void picLast_Click(object sender, EventArgs e)
        {
            // Setting parameters needs the parameters of a plugged-in logger, as for an upload.
            if (!loggerRead)
            {
                MessageBox.Show(Language.LNG_NoLogger, Language.LNG_Prompts);
                return;
            }
            parameterForm().ShowDialog();
        }

        /// <summary>
        /// The parameter dialog in set mode, its commands sent to the logger.
        /// </summary>
        private FrmParameter parameterForm()
        {
            // Each dialog event is bound to the setter that builds and sends its command.
            Communal.nowWork = Language.LNG_ParameterSet;
            FrmParameter frmP = new FrmParameter();
            frmP.eSetID += new dSetID(setID);
            frmP.eSetUser += new dSetUser(setUser);
            frmP.eClock += new dClock(setClock);
            frmP.ePar += new dPar(setParameter);
            frmP.eConn += new dConn(conn);
            return frmP;
        }

        /// <summary>
        /// The 10-byte ID at 138–147, in the code page RefreshFrm decodes it with.
        /// </summary>
        private void setID(string v)
        {
            byte[] c = command(Comm.SetId);
            // Code page 0 is the system's default ANSI code page; "AB" puts 65 and 66 at 138 and
            // 139, and the other eight bytes stay 0.
            byte[] b = System.Text.Encoding.GetEncoding(0).GetBytes(v);
            // A longer ID is cut to its first 10 bytes, which can split a character of more than
            // one byte.
            Array.Copy(b, 0, c, 138, Math.Min(b.Length, 10));
            Comm.IsId = false;
            send(c, "id");
        }

        /// <summary>
        /// The 100-byte user text at 38–137.
        /// </summary>
        private void setUser(string v)
        {
            byte[] c = command(Comm.SetUser);
            byte[] b = System.Text.Encoding.GetEncoding(0).GetBytes(v);
            // Text past 100 bytes is dropped; shorter text leaves zeros after it.
            Array.Copy(b, 0, c, 38, Math.Min(b.Length, 100));
            Comm.IsUser = false;
            send(c, "user");
        }

        /// <summary>
        /// Temperatures and humidities go as 16-bit two's complement tenths, high byte first.
        /// </summary>
        private static void putValue(byte[] c, int at, float v)
        {
            // -5.3 gives -53, sent as 0xFF then 0xCB; 25.6 gives 256, sent as 0x01 then 0x00.
            // Values from -3276.8 to 3276.7 fit, and Math.Round rounds halves to even.
            int t = (int)Math.Round(v * 10);
            c[at] = (byte)(t >> 8);
            c[at + 1] = (byte)t;
        }

        /// <summary>
        /// Every value at the offset RefreshFrm and ChangeTemp read it back from. The logger then
        /// clears its records and starts a new log.
        /// </summary>
        private void setParameter(DateTime v, float pLimitUpT, float plimitDownT, int delaytime, int address, int stop, int alarm, int voice, int temUnit, float v2, float pLimitUpH, float plimitDownH, float pRegulateH)
        {
            byte[] c = command(Comm.SetParameter);
            c[1] = (byte)address;
            // Only the time of day of v goes out; its date is not sent.
            c[5] = (byte)v.Hour;
            c[6] = (byte)v.Minute;
            c[7] = (byte)v.Second;
            putValue(c, 8, pLimitUpT);
            putValue(c, 10, plimitDownT);
            c[27] = (byte)stop;
            c[148] = (byte)delaytime;
            c[149] = (byte)voice;
            c[150] = (byte)alarm;
            c[151] = (byte)temUnit;
            // This value is one byte of tenths, so it fits only from 0 to 25.5.
            c[152] = (byte)(int)Math.Round(v2 * 10);
            putValue(c, 153, pLimitUpH);
            putValue(c, 155, plimitDownH);
            putValue(c, 157, pRegulateH);
            Comm.IsParameter = false;
            send(c, "parameterSet");
        }

        #endregion

        #region 数据查询
        private void picInquery_Click(object sender, EventArgs e)
        {
            frmselect = new RC12.FrmDataSelect();
            // Loads only when the dialog is confirmed with at least one upload chosen.
            if (frmselect.ShowDialog() == DialogResult.OK && frmselect.DataNames.Count > 0)
            {
                dataTableLoad(frmselect.DataNames);
                showLoadedData();
            }
        }

        private void picDetail_Click(object sender, EventArgs e)
        {
            // The detail dialog needs loaded data.
            if (Communal.DicInformation.Count == 0)
            {
                MessageBox.Show(Language.LNG_NoData, Language.LNG_Prompts);
                return;
            }
            frmDetailData = new RC12.FrmDetailedData();
            frmDetailData.ShowDialog();
        }

        #endregion

        #region 导出
        /// <summary>
        /// The headings of the record columns that writeArray fills in Communal.dgArray.
        /// </summary>
        private string[] exportHeads = { "ID", Language.LNG_Time, Language.LNG_Temperature, Language.LNG_Special };

        private void picExcel_Click(object sender, EventArgs e)
        {
            string fileName = exportFileName("Excel (*.xls)|*.xls");
            if (fileName != null)
            {
                saveExcel(fileName);
            }
        }

        private void picPdf_Click(object sender, EventArgs e)
        {
            string fileName = exportFileName("PDF (*.pdf)|*.pdf");
            if (fileName != null)
            {
                savePdf(fileName);
            }
        }

        /// <summary>
        /// Asks where to save the export; null when nothing is loaded (the user is told) or the
        /// dialog is cancelled.
        /// </summary>
        private string exportFileName(string filter)
        {
            // Without loaded data no dialog opens and the caller gets null.
            if (Communal.DicInformation.Count == 0)
            {
                MessageBox.Show(Language.LNG_NoData, Language.LNG_Prompts);
                return null;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = filter;
            return sfd.ShowDialog() == DialogResult.OK ? sfd.FileName : null;
        }

        /// <summary>
        /// Writes the shown logger's summary, one line a row, then its records as cells; the
        /// cells that read as numbers are stored as numbers.
        /// </summary>
        private void saveExcel(string fileName)
        {
            writeArray(Communal.frmDataSelectdDgv);
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(Language.LNG_DataSum);
            int r = 0;
            // Each summary line takes one row in the first column; empty lines are dropped.
            foreach (string line in Communal.strs.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
            {
                sheet.CreateRow(r++).CreateCell(0).SetCellValue(line);
            }
            IRow row = sheet.CreateRow(r++);
            for (int j = 0; j < Communal.DCCount; j++)
            {
                row.CreateCell(j).SetCellValue(exportHeads[j]);
            }
            for (int i = 0; i < Communal.dgArray.GetLength(0); i++)
            {
                row = sheet.CreateRow(r++);
                for (int j = 0; j < Communal.DCCount; j++)
                {
                    double d;
                    string s = Convert.ToString(Communal.dgArray[i, j]);
                    // Parsed with the current culture: a reading such as 12.5 becomes a number
                    // cell, while a time text stays text.
                    if (double.TryParse(s, out d))
                    {
                        row.CreateCell(j).SetCellValue(d);
                    }
                    else
                    {
                        row.CreateCell(j).SetCellValue(s);
                    }
                }
            }
            // The workbook exists only in memory until it is written here; File.Create replaces
            // any file of that name.
            using (FileStream fs = File.Create(fileName))
            {
                book.Write(fs);
            }
        }

        /// <summary>
        /// Writes the shown logger's summary, the curve of all loaded loggers as drawMultiplexCurves
        /// saves it, and the records as a table.
        /// </summary>
        private void savePdf(string fileName)
        {
            writeArray(Communal.frmDataSelectdDgv);
            // The export flag is on only for this drawChart call.
            Communal.export = true;
            drawChart(1);
            Communal.export = false;
            // Draws every loaded curve into the frame and the tmp.jpg image read below.
            drawMultiplexCurves();
            // The frame now holds every curve; the next tick redraws the ones the user shows.
            dgvfresh = true;
            Document doc = new Document(PageSize.A4);
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                PdfWriter.GetInstance(doc, fs);
                doc.Open();
                doc.Add(new Paragraph(Communal.strs, FontFactory.GetFont(FontFactory.COURIER, 9)));
                // The image is read from the program folder, where drawMultiplexCurves leaves it.
                iTextSharp.text.Image curve = iTextSharp.text.Image.GetInstance(Path.Combine(Application.StartupPath, "tmp.jpg"));
                // Scaled to the width between the margins; its height may not exceed the page
                // height.
                curve.ScaleToFit(doc.PageSize.Width - doc.LeftMargin - doc.RightMargin, doc.PageSize.Height);
                doc.Add(curve);
                PdfPTable table = new PdfPTable(Communal.DCCount);
                table.SetWidths(new float[] { 1f, 3f, 2f, 2f });
                // The heading row repeats at the top of each page the table runs onto.
                table.HeaderRows = 1;
                foreach (string head in exportHeads)
                {
                    table.AddCell(head);
                }
                for (int i = 0; i < Communal.dgArray.GetLength(0); i++)
                {
                    for (int j = 0; j < Communal.DCCount; j++)
                    {
                        table.AddCell(Convert.ToString(Communal.dgArray[i, j]));
                    }
                }
                doc.Add(table);
                // Closing the document writes the end of the PDF while the stream is still open;
                // the using block then closes the file.
                doc.Close();
            }
        }

        #endregion

        #region 系统设置
        private void picNext_Click(object sender, EventArgs e)
        {
            frmEmailSet frmSet = new frmEmailSet();
            // The dialog gets this form, and dataEvent reaches it through instance to redraw in
            // new colours.
            frmSet.frmdata = this;
            frmSet.ShowDialog();
            // A new date or time format shows in the summary and on the time axis.
            if (Communal.DicInformation.Count > 0)
            {
                // Assumes the keys run 0 to Count-1; rebuilding each logger writes its first-alarm
                // times in the new format.
                for (int k = 0; k < Communal.DicInformation.Count; k++)
                {
                    InitializeDGV(k);
                }
                dgvfresh = true;
            }
        }

        private void picSuggest_Click(object sender, EventArgs e)
        {
            // A new dialog is made on each click.
            frmFeedback = new RC12.FrmFeedback();
            frmFeedback.ShowDialog();
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the timers and other designer parts, so disposing it releases them
            // with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
