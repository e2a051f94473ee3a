using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RC_4H
{
    public partial class FrmData : Form
    {
        /// <summary>
        /// Builds the layout: left toolbar, title bar, summary panels, then the curve area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmData));
            this.timer2 = new Timer(this.components);
            this.tim_Cruve = new Timer(this.components);
            this.timUSB = new Timer(this.components);
            this.sc_bottom = new SplitContainer();
            this.pnl_LeftTool = new Panel();
            this.picNext = new PictureBox();
            this.picLast = new PictureBox();
            this.picSuggest = new PictureBox();
            this.picDetail = new PictureBox();
            this.picPdf = new PictureBox();
            this.picExcel = new PictureBox();
            this.picInquery = new PictureBox();
            this.picUpLoad = new PictureBox();
            this.tlp_Form = new TableLayoutPanel();
            this.sc_CruveBottom = new SplitContainer();
            this.pnl_Tool = new Panel();
            this.btn_SpecialEvent = new Button();
            this.btn_Log6 = new Button();
            this.btn_Log5 = new Button();
            this.btn_Log4 = new Button();
            this.btn_Log3 = new Button();
            this.btn_Log2 = new Button();
            this.btn_Log1 = new Button();
            this.C6 = new CheckBox();
            this.C5 = new CheckBox();
            this.C4 = new CheckBox();
            this.C3 = new CheckBox();
            this.C2 = new CheckBox();
            this.C1 = new CheckBox();
            this.sc_Curve = new SplitContainer();
            this.picCurve = new PictureBox();
            this.pic_Belsavia = new PictureBox();
            this.pic_CurveTool5 = new PictureBox();
            this.pic_CurveTool4 = new PictureBox();
            this.pic_CurveTool3 = new PictureBox();
            this.pic_CurveTool2 = new PictureBox();
            this.pic_CurveTool1 = new PictureBox();
            this.panel3 = new Panel();
            this.pnlMultiplex = new Panel();
            this.lblLine4 = new Label();
            this.lb_staMinTime = new Label();
            this.lb_staMinTName = new Label();
            this.lb_staMaxTime = new Label();
            this.lb_Title9 = new Label();
            this.lb_staMaxTName = new Label();
            this.lb_Title8 = new Label();
            this.lb_statisticalMinV = new Label();
            this.lb_statisticalMinT = new Label();
            this.lb_statisticalMaxV = new Label();
            this.lb_statisticalMaxT = new Label();
            this.lb_statisticalAverageV = new Label();
            this.lb_statisticalAverageT = new Label();
            this.pnlSingle = new Panel();
            this.lb_MTKV = new Label();
            this.lb_MTK = new Label();
            this.lb_AlarmStatusDown = new Label();
            this.lb_AlarmStatusUp = new Label();
            this.lb_TiggeredDown = new Label();
            this.lb_TotalDown = new Label();
            this.lb_AlarmEventDown = new Label();
            this.lb_TiggeredUp = new Label();
            this.lb_TotalTUP = new Label();
            this.lb_AlarmEventUp = new Label();
            this.lb_Title7 = new Label();
            this.lb_Title6 = new Label();
            this.lb_Title5 = new Label();
            this.lb_Title4 = new Label();
            this.lb_Title3 = new Label();
            this.lbl_line3 = new Label();
            this.lb_Title2 = new Label();
            this.lbl_line2 = new Label();
            this.lb_Title1 = new Label();
            this.lbl_line1 = new Label();
            this.lb_StopModeV = new Label();
            this.lb_StopMode = new Label();
            this.Lb_SerialV = new Label();
            this.Lb_AlarmDelayV = new Label();
            this.Lb_AlarmDelay = new Label();
            this.Lb_CycleV = new Label();
            this.Lb_Cycle = new Label();
            this.Lb_AlarmModeV = new Label();
            this.Lb_AlarmMode = new Label();
            this.Lb_ElapsedTiemV = new Label();
            this.Lb_ElapsedTiem = new Label();
            this.Lb_TemUnitV = new Label();
            this.Lb_TemUnit = new Label();
            this.Lb_LimtDownVT = new Label();
            this.Lb_LimtDownT = new Label();
            this.Lb_LimtUpVT = new Label();
            this.Lb_LimtUpT = new Label();
            this.Lb_EndV = new Label();
            this.Lb_End = new Label();
            this.Lb_BeginV = new Label();
            this.Lb_Begin = new Label();
            this.Lb_MinVT = new Label();
            this.Lb_MinT = new Label();
            this.Lb_MaxVT = new Label();
            this.Lb_MaxT = new Label();
            this.Lb_AverageVT = new Label();
            this.Lb_AverageT = new Label();
            this.Lb_DataSumV = new Label();
            this.Lb_DataSum = new Label();
            this.Lb_IntervalV = new Label();
            this.Lb_Interval = new Label();
            this.Lb_StartDelayV = new Label();
            this.Lb_StartDelay = new Label();
            this.Lb_Serial = new Label();
            this.pnl_Title = new Panel();
            this.picClose = new PictureBox();
            this.picMinimize = new PictureBox();
            ((ISupportInitialize)this.sc_bottom).BeginInit();
            this.sc_bottom.Panel1.SuspendLayout();
            this.sc_bottom.Panel2.SuspendLayout();
            this.sc_bottom.SuspendLayout();
            this.pnl_LeftTool.SuspendLayout();
            ((ISupportInitialize)this.picNext).BeginInit();
            ((ISupportInitialize)this.picLast).BeginInit();
            ((ISupportInitialize)this.picSuggest).BeginInit();
            ((ISupportInitialize)this.picDetail).BeginInit();
            ((ISupportInitialize)this.picPdf).BeginInit();
            ((ISupportInitialize)this.picExcel).BeginInit();
            ((ISupportInitialize)this.picInquery).BeginInit();
            ((ISupportInitialize)this.picUpLoad).BeginInit();
            this.tlp_Form.SuspendLayout();
            ((ISupportInitialize)this.sc_CruveBottom).BeginInit();
            this.sc_CruveBottom.Panel1.SuspendLayout();
            this.sc_CruveBottom.Panel2.SuspendLayout();
            this.sc_CruveBottom.SuspendLayout();
            this.pnl_Tool.SuspendLayout();
            ((ISupportInitialize)this.sc_Curve).BeginInit();
            this.sc_Curve.Panel1.SuspendLayout();
            this.sc_Curve.Panel2.SuspendLayout();
            this.sc_Curve.SuspendLayout();
            ((ISupportInitialize)this.picCurve).BeginInit();
            ((ISupportInitialize)this.pic_Belsavia).BeginInit();
            ((ISupportInitialize)this.pic_CurveTool5).BeginInit();
            ((ISupportInitialize)this.pic_CurveTool4).BeginInit();
            ((ISupportInitialize)this.pic_CurveTool3).BeginInit();
            ((ISupportInitialize)this.pic_CurveTool2).BeginInit();
            ((ISupportInitialize)this.pic_CurveTool1).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlMultiplex.SuspendLayout();
            this.pnlSingle.SuspendLayout();
            this.pnl_Title.SuspendLayout();
            ((ISupportInitialize)this.picClose).BeginInit();
            ((ISupportInitialize)this.picMinimize).BeginInit();
            this.SuspendLayout();
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // tim_Cruve
            // 
            this.tim_Cruve.Interval = 200;
            this.tim_Cruve.Tick += new EventHandler(this.tim_Cruve_Tick);
            // 
            // timUSB
            // 
            this.timUSB.Interval = 1000;
            this.timUSB.Tick += new EventHandler(this.timUSB_Tick);
            // 
            // sc_bottom
            // 
            this.sc_bottom.BackColor = Color.Transparent;
            this.sc_bottom.Dock = DockStyle.Fill;
            this.sc_bottom.IsSplitterFixed = true;
            this.sc_bottom.Location = new Point(0, 0);
            this.sc_bottom.Name = "sc_bottom";
            this.sc_bottom.Panel1.Controls.Add(this.pnl_LeftTool);
            this.sc_bottom.Panel2.Controls.Add(this.tlp_Form);
            this.sc_bottom.Size = new Size(1044, 692);
            this.sc_bottom.SplitterDistance = 123;
            this.sc_bottom.SplitterWidth = 1;
            this.sc_bottom.TabIndex = 6;
            // 
            // pnl_LeftTool
            // 
            this.pnl_LeftTool.Controls.Add(this.picNext);
            this.pnl_LeftTool.Controls.Add(this.picLast);
            this.pnl_LeftTool.Controls.Add(this.picSuggest);
            this.pnl_LeftTool.Controls.Add(this.picDetail);
            this.pnl_LeftTool.Controls.Add(this.picPdf);
            this.pnl_LeftTool.Controls.Add(this.picExcel);
            this.pnl_LeftTool.Controls.Add(this.picInquery);
            this.pnl_LeftTool.Controls.Add(this.picUpLoad);
            this.pnl_LeftTool.Dock = DockStyle.Fill;
            this.pnl_LeftTool.Location = new Point(0, 0);
            this.pnl_LeftTool.Name = "pnl_LeftTool";
            this.pnl_LeftTool.Size = new Size(123, 692);
            this.pnl_LeftTool.TabIndex = 0;
            // 
            // picNext
            // 
            this.picNext.Image = (Image)resources.GetObject("picNext.Image");
            this.picNext.Location = new Point(3, 625);
            this.picNext.Name = "picNext";
            this.picNext.Size = new Size(121, 90);
            this.picNext.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picNext.TabIndex = 7;
            this.picNext.TabStop = false;
            this.picNext.Click += new EventHandler(this.picNext_Click);
            this.picNext.MouseDown += new MouseEventHandler(this.picNext_MouseDown);
            this.picNext.MouseUp += new MouseEventHandler(this.picNext_MouseUp);
            // 
            // picLast
            // 
            this.picLast.Image = global::RC12.Properties.Resources.Last;
            this.picLast.Location = new Point(3, 536);
            this.picLast.Name = "picLast";
            this.picLast.Size = new Size(121, 90);
            this.picLast.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picLast.TabIndex = 6;
            this.picLast.TabStop = false;
            this.picLast.Click += new EventHandler(this.picLast_Click);
            this.picLast.MouseDown += new MouseEventHandler(this.picLast_MouseDown);
            this.picLast.MouseUp += new MouseEventHandler(this.picLast_MouseUp);
            // 
            // picSuggest
            // 
            this.picSuggest.Image = global::RC12.Properties.Resources.Sug;
            this.picSuggest.Location = new Point(3, 447);
            this.picSuggest.Name = "picSuggest";
            this.picSuggest.Size = new Size(121, 90);
            this.picSuggest.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picSuggest.TabIndex = 5;
            this.picSuggest.TabStop = false;
            this.picSuggest.Click += new EventHandler(this.picSuggest_Click);
            this.picSuggest.MouseDown += new MouseEventHandler(this.picSuggest_MouseDown);
            this.picSuggest.MouseUp += new MouseEventHandler(this.picSuggest_MouseUp);
            // 
            // picDetail
            // 
            this.picDetail.Image = global::RC12.Properties.Resources.Data;
            this.picDetail.Location = new Point(3, 358);
            this.picDetail.Name = "picDetail";
            this.picDetail.Size = new Size(121, 90);
            this.picDetail.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picDetail.TabIndex = 4;
            this.picDetail.TabStop = false;
            this.picDetail.Click += new EventHandler(this.picDetail_Click);
            this.picDetail.MouseDown += new MouseEventHandler(this.picDetail_MouseDown);
            this.picDetail.MouseUp += new MouseEventHandler(this.picDetail_MouseUp);
            // 
            // picPdf
            // 
            this.picPdf.Image = global::RC12.Properties.Resources.Pdf;
            this.picPdf.Location = new Point(3, 269);
            this.picPdf.Name = "picPdf";
            this.picPdf.Size = new Size(121, 90);
            this.picPdf.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picPdf.TabIndex = 3;
            this.picPdf.TabStop = false;
            this.picPdf.Click += new EventHandler(this.picPdf_Click);
            this.picPdf.MouseDown += new MouseEventHandler(this.picPdf_MouseDown);
            this.picPdf.MouseUp += new MouseEventHandler(this.picPdf_MouseUp);
            // 
            // picExcel
            // 
            this.picExcel.Image = global::RC12.Properties.Resources.Excel;
            this.picExcel.Location = new Point(3, 180);
            this.picExcel.Name = "picExcel";
            this.picExcel.Size = new Size(121, 90);
            this.picExcel.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picExcel.TabIndex = 2;
            this.picExcel.TabStop = false;
            this.picExcel.Click += new EventHandler(this.picExcel_Click);
            this.picExcel.MouseDown += new MouseEventHandler(this.picExcel_MouseDown);
            this.picExcel.MouseUp += new MouseEventHandler(this.picExcel_MouseUp);
            // 
            // picInquery
            // 
            this.picInquery.Image = global::RC12.Properties.Resources.Insert;
            this.picInquery.Location = new Point(3, 91);
            this.picInquery.Name = "picInquery";
            this.picInquery.Size = new Size(121, 90);
            this.picInquery.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picInquery.TabIndex = 1;
            this.picInquery.TabStop = false;
            this.picInquery.Click += new EventHandler(this.picInquery_Click);
            this.picInquery.MouseDown += new MouseEventHandler(this.picInquery_MouseDown);
            this.picInquery.MouseUp += new MouseEventHandler(this.picInquery_MouseUp);
            // 
            // picUpLoad
            // 
            this.picUpLoad.Image = global::RC12.Properties.Resources.Up;
            this.picUpLoad.Location = new Point(3, 3);
            this.picUpLoad.Name = "picUpLoad";
            this.picUpLoad.Size = new Size(121, 90);
            this.picUpLoad.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picUpLoad.TabIndex = 0;
            this.picUpLoad.TabStop = false;
            this.picUpLoad.Click += new EventHandler(this.picUpLoad_Click);
            this.picUpLoad.MouseDown += new MouseEventHandler(this.picUpLoad_MouseDown);
            this.picUpLoad.MouseUp += new MouseEventHandler(this.picUpLoad_MouseUp);
            // 
            // tlp_Form
            // 
            this.tlp_Form.AutoScroll = true;
            this.tlp_Form.BackColor = Color.Transparent;
            this.tlp_Form.ColumnCount = 1;
            this.tlp_Form.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp_Form.Controls.Add(this.sc_CruveBottom, 0, 2);
            this.tlp_Form.Controls.Add(this.panel3, 0, 1);
            this.tlp_Form.Controls.Add(this.pnl_Title, 0, 0);
            this.tlp_Form.Dock = DockStyle.Fill;
            this.tlp_Form.Location = new Point(0, 0);
            this.tlp_Form.Margin = new Padding(1);
            this.tlp_Form.Name = "tlp_Form";
            this.tlp_Form.RowCount = 3;
            this.tlp_Form.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tlp_Form.RowStyles.Add(new RowStyle(SizeType.Absolute, 274F));
            this.tlp_Form.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp_Form.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlp_Form.Size = new Size(920, 692);
            this.tlp_Form.TabIndex = 5;
            // 
            // sc_CruveBottom
            // 
            this.sc_CruveBottom.Dock = DockStyle.Fill;
            this.sc_CruveBottom.IsSplitterFixed = true;
            this.sc_CruveBottom.Location = new Point(0, 300);
            this.sc_CruveBottom.Margin = new Padding(0);
            this.sc_CruveBottom.Name = "sc_CruveBottom";
            this.sc_CruveBottom.Orientation = Orientation.Horizontal;
            this.sc_CruveBottom.Panel1.Controls.Add(this.pnl_Tool);
            this.sc_CruveBottom.Panel1MinSize = 15;
            this.sc_CruveBottom.Panel2.Controls.Add(this.sc_Curve);
            this.sc_CruveBottom.Size = new Size(920, 392);
            this.sc_CruveBottom.SplitterDistance = 29;
            this.sc_CruveBottom.SplitterWidth = 1;
            this.sc_CruveBottom.TabIndex = 1;
            // 
            // pnl_Tool
            // 
            this.pnl_Tool.BackColor = Color.Transparent;
            this.pnl_Tool.Controls.Add(this.btn_SpecialEvent);
            this.pnl_Tool.Controls.Add(this.btn_Log6);
            this.pnl_Tool.Controls.Add(this.btn_Log5);
            this.pnl_Tool.Controls.Add(this.btn_Log4);
            this.pnl_Tool.Controls.Add(this.btn_Log3);
            this.pnl_Tool.Controls.Add(this.btn_Log2);
            this.pnl_Tool.Controls.Add(this.btn_Log1);
            this.pnl_Tool.Controls.Add(this.C6);
            this.pnl_Tool.Controls.Add(this.C5);
            this.pnl_Tool.Controls.Add(this.C4);
            this.pnl_Tool.Controls.Add(this.C3);
            this.pnl_Tool.Controls.Add(this.C2);
            this.pnl_Tool.Controls.Add(this.C1);
            this.pnl_Tool.Dock = DockStyle.Fill;
            this.pnl_Tool.Location = new Point(0, 0);
            this.pnl_Tool.Margin = new Padding(0);
            this.pnl_Tool.Name = "pnl_Tool";
            this.pnl_Tool.Size = new Size(920, 29);
            this.pnl_Tool.TabIndex = 0;
            // 
            // btn_SpecialEvent
            // 
            this.btn_SpecialEvent.BackColor = SystemColors.Control;
            this.btn_SpecialEvent.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_SpecialEvent.ForeColor = SystemColors.ControlText;
            this.btn_SpecialEvent.Location = new Point(25, 1);
            this.btn_SpecialEvent.Name = "btn_SpecialEvent";
            this.btn_SpecialEvent.Size = new Size(98, 27);
            this.btn_SpecialEvent.TabIndex = 25;
            this.btn_SpecialEvent.Text = "SpecialEvent";
            this.btn_SpecialEvent.UseVisualStyleBackColor = false;
            this.btn_SpecialEvent.Visible = false;
            // 
            // btn_Log6
            // 
            this.btn_Log6.BackColor = Color.Transparent;
            this.btn_Log6.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Log6.ForeColor = SystemColors.ControlText;
            this.btn_Log6.Location = new Point(759, 1);
            this.btn_Log6.Name = "btn_Log6";
            this.btn_Log6.Size = new Size(152, 27);
            this.btn_Log6.TabIndex = 24;
            this.btn_Log6.Text = "El30DCS234";
            this.btn_Log6.UseVisualStyleBackColor = false;
            this.btn_Log6.Visible = false;
            // 
            // btn_Log5
            // 
            this.btn_Log5.BackColor = Color.Transparent;
            this.btn_Log5.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Log5.ForeColor = SystemColors.ControlText;
            this.btn_Log5.Location = new Point(608, 1);
            this.btn_Log5.Name = "btn_Log5";
            this.btn_Log5.Size = new Size(152, 27);
            this.btn_Log5.TabIndex = 23;
            this.btn_Log5.Text = "El30DCS234";
            this.btn_Log5.UseVisualStyleBackColor = false;
            this.btn_Log5.Visible = false;
            // 
            // btn_Log4
            // 
            this.btn_Log4.BackColor = Color.Transparent;
            this.btn_Log4.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Log4.ForeColor = SystemColors.ControlText;
            this.btn_Log4.Location = new Point(457, 1);
            this.btn_Log4.Name = "btn_Log4";
            this.btn_Log4.Size = new Size(152, 27);
            this.btn_Log4.TabIndex = 22;
            this.btn_Log4.Text = "El30DCS234";
            this.btn_Log4.UseVisualStyleBackColor = false;
            this.btn_Log4.Visible = false;
            // 
            // btn_Log3
            // 
            this.btn_Log3.BackColor = Color.Transparent;
            this.btn_Log3.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Log3.ForeColor = SystemColors.ControlText;
            this.btn_Log3.Location = new Point(306, 1);
            this.btn_Log3.Name = "btn_Log3";
            this.btn_Log3.Size = new Size(152, 27);
            this.btn_Log3.TabIndex = 21;
            this.btn_Log3.Text = "El30DCS234";
            this.btn_Log3.UseVisualStyleBackColor = false;
            this.btn_Log3.Visible = false;
            // 
            // btn_Log2
            // 
            this.btn_Log2.BackColor = Color.Transparent;
            this.btn_Log2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Log2.ForeColor = SystemColors.ControlText;
            this.btn_Log2.Location = new Point(155, 1);
            this.btn_Log2.Name = "btn_Log2";
            this.btn_Log2.Size = new Size(152, 27);
            this.btn_Log2.TabIndex = 20;
            this.btn_Log2.Text = "El30DCS234";
            this.btn_Log2.UseVisualStyleBackColor = false;
            this.btn_Log2.Visible = false;
            // 
            // btn_Log1
            // 
            this.btn_Log1.BackColor = Color.Transparent;
            this.btn_Log1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Log1.ForeColor = SystemColors.ControlText;
            this.btn_Log1.Location = new Point(4, 1);
            this.btn_Log1.Name = "btn_Log1";
            this.btn_Log1.Size = new Size(152, 27);
            this.btn_Log1.TabIndex = 19;
            this.btn_Log1.Text = "ESDFFSDF2223456567";
            this.btn_Log1.UseVisualStyleBackColor = false;
            this.btn_Log1.Visible = false;
            // 
            // C6
            // 
            this.C6.AutoSize = true;
            this.C6.Location = new Point(860, 7);
            this.C6.Name = "C6";
            this.C6.Size = new Size(30, 16);
            this.C6.TabIndex = 10;
            this.C6.Text = "C";
            this.C6.UseVisualStyleBackColor = true;
            // 
            // C5
            // 
            this.C5.AutoSize = true;
            this.C5.Location = new Point(824, 6);
            this.C5.Name = "C5";
            this.C5.Size = new Size(30, 16);
            this.C5.TabIndex = 9;
            this.C5.Text = "C";
            this.C5.UseVisualStyleBackColor = true;
            // 
            // C4
            // 
            this.C4.AutoSize = true;
            this.C4.BackColor = Color.Maroon;
            this.C4.Location = new Point(782, 5);
            this.C4.Name = "C4";
            this.C4.Size = new Size(36, 16);
            this.C4.TabIndex = 8;
            this.C4.Text = "C ";
            this.C4.UseVisualStyleBackColor = false;
            // 
            // C3
            // 
            this.C3.AutoSize = true;
            this.C3.Location = new Point(746, 6);
            this.C3.Name = "C3";
            this.C3.Size = new Size(30, 16);
            this.C3.TabIndex = 7;
            this.C3.Text = "C";
            this.C3.UseVisualStyleBackColor = true;
            // 
            // C2
            // 
            this.C2.AutoSize = true;
            this.C2.BackColor = Color.DarkRed;
            this.C2.Location = new Point(710, 6);
            this.C2.Name = "C2";
            this.C2.Size = new Size(30, 16);
            this.C2.TabIndex = 6;
            this.C2.Text = "C";
            this.C2.UseVisualStyleBackColor = false;
            // 
            // C1
            // 
            this.C1.AutoSize = true;
            this.C1.Location = new Point(689, 6);
            this.C1.Name = "C1";
            this.C1.Size = new Size(15, 14);
            this.C1.TabIndex = 5;
            this.C1.UseVisualStyleBackColor = true;
            // 
            // sc_Curve
            // 
            this.sc_Curve.Dock = DockStyle.Fill;
            this.sc_Curve.IsSplitterFixed = true;
            this.sc_Curve.Location = new Point(0, 0);
            this.sc_Curve.Name = "sc_Curve";
            this.sc_Curve.Panel1.Controls.Add(this.picCurve);
            this.sc_Curve.Panel2.Controls.Add(this.pic_Belsavia);
            this.sc_Curve.Panel2.Controls.Add(this.pic_CurveTool5);
            this.sc_Curve.Panel2.Controls.Add(this.pic_CurveTool4);
            this.sc_Curve.Panel2.Controls.Add(this.pic_CurveTool3);
            this.sc_Curve.Panel2.Controls.Add(this.pic_CurveTool2);
            this.sc_Curve.Panel2.Controls.Add(this.pic_CurveTool1);
            this.sc_Curve.Size = new Size(920, 362);
            this.sc_Curve.SplitterDistance = 808;
            this.sc_Curve.SplitterWidth = 1;
            this.sc_Curve.TabIndex = 0;
            // 
            // picCurve
            // 
            this.picCurve.BackColor = Color.Transparent;
            this.picCurve.Dock = DockStyle.Fill;
            this.picCurve.Location = new Point(0, 0);
            this.picCurve.Margin = new Padding(0);
            this.picCurve.Name = "picCurve";
            this.picCurve.Size = new Size(808, 362);
            this.picCurve.TabIndex = 9;
            this.picCurve.TabStop = false;
            this.picCurve.MouseClick += new MouseEventHandler(this.picCurve_MouseClick);
            this.picCurve.MouseDoubleClick += new MouseEventHandler(this.picCurve_MouseDoubleClick);
            this.picCurve.MouseDown += new MouseEventHandler(this.picCurve_MouseDown);
            this.picCurve.MouseMove += new MouseEventHandler(this.picCurve_MouseMove);
            this.picCurve.MouseUp += new MouseEventHandler(this.picCurve_MouseUp);
            // 
            // pic_Belsavia
            // 
            this.pic_Belsavia.Image = global::RC12.Properties.Resources.LOGO02;
            this.pic_Belsavia.Location = new Point(3, 208);
            this.pic_Belsavia.Name = "pic_Belsavia";
            this.pic_Belsavia.Size = new Size(93, 141);
            this.pic_Belsavia.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic_Belsavia.TabIndex = 5;
            this.pic_Belsavia.TabStop = false;
            // 
            // pic_CurveTool5
            // 
            this.pic_CurveTool5.Image = global::RC12.Properties.Resources.CureT5;
            this.pic_CurveTool5.Location = new Point(5, 169);
            this.pic_CurveTool5.Name = "pic_CurveTool5";
            this.pic_CurveTool5.Size = new Size(26, 26);
            this.pic_CurveTool5.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic_CurveTool5.TabIndex = 4;
            this.pic_CurveTool5.TabStop = false;
            this.pic_CurveTool5.Click += new EventHandler(this.pic_CurveTool5_Click);
            // 
            // pic_CurveTool4
            // 
            this.pic_CurveTool4.Image = global::RC12.Properties.Resources.CureT4;
            this.pic_CurveTool4.Location = new Point(5, 134);
            this.pic_CurveTool4.Name = "pic_CurveTool4";
            this.pic_CurveTool4.Size = new Size(26, 25);
            this.pic_CurveTool4.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic_CurveTool4.TabIndex = 3;
            this.pic_CurveTool4.TabStop = false;
            this.pic_CurveTool4.Click += new EventHandler(this.pic_CurveTool4_Click);
            // 
            // pic_CurveTool3
            // 
            this.pic_CurveTool3.Image = global::RC12.Properties.Resources.CureT3;
            this.pic_CurveTool3.Location = new Point(4, 100);
            this.pic_CurveTool3.Name = "pic_CurveTool3";
            this.pic_CurveTool3.Size = new Size(26, 26);
            this.pic_CurveTool3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic_CurveTool3.TabIndex = 2;
            this.pic_CurveTool3.TabStop = false;
            this.pic_CurveTool3.Click += new EventHandler(this.pic_CurveTool3_Click);
            // 
            // pic_CurveTool2
            // 
            this.pic_CurveTool2.Image = global::RC12.Properties.Resources.CureT2;
            this.pic_CurveTool2.Location = new Point(5, 28);
            this.pic_CurveTool2.Name = "pic_CurveTool2";
            this.pic_CurveTool2.Size = new Size(26, 26);
            this.pic_CurveTool2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic_CurveTool2.TabIndex = 1;
            this.pic_CurveTool2.TabStop = false;
            this.pic_CurveTool2.Click += new EventHandler(this.pic_CurveTool2_Click);
            // 
            // pic_CurveTool1
            // 
            this.pic_CurveTool1.Image = global::RC12.Properties.Resources.CureT1;
            this.pic_CurveTool1.Location = new Point(5, 66);
            this.pic_CurveTool1.Name = "pic_CurveTool1";
            this.pic_CurveTool1.Size = new Size(26, 25);
            this.pic_CurveTool1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic_CurveTool1.TabIndex = 0;
            this.pic_CurveTool1.TabStop = false;
            this.pic_CurveTool1.Click += new EventHandler(this.pic_CurveTool1_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pnlMultiplex);
            this.panel3.Controls.Add(this.pnlSingle);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 29);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(914, 268);
            this.panel3.TabIndex = 9;
            // 
            // pnlMultiplex
            // 
            this.pnlMultiplex.AutoScroll = true;
            this.pnlMultiplex.Controls.Add(this.lblLine4);
            this.pnlMultiplex.Controls.Add(this.lb_staMinTime);
            this.pnlMultiplex.Controls.Add(this.lb_staMinTName);
            this.pnlMultiplex.Controls.Add(this.lb_staMaxTime);
            this.pnlMultiplex.Controls.Add(this.lb_Title9);
            this.pnlMultiplex.Controls.Add(this.lb_staMaxTName);
            this.pnlMultiplex.Controls.Add(this.lb_Title8);
            this.pnlMultiplex.Controls.Add(this.lb_statisticalMinV);
            this.pnlMultiplex.Controls.Add(this.lb_statisticalMinT);
            this.pnlMultiplex.Controls.Add(this.lb_statisticalMaxV);
            this.pnlMultiplex.Controls.Add(this.lb_statisticalMaxT);
            this.pnlMultiplex.Controls.Add(this.lb_statisticalAverageV);
            this.pnlMultiplex.Controls.Add(this.lb_statisticalAverageT);
            this.pnlMultiplex.Dock = DockStyle.Fill;
            this.pnlMultiplex.Location = new Point(0, 0);
            this.pnlMultiplex.Name = "pnlMultiplex";
            this.pnlMultiplex.Size = new Size(914, 268);
            this.pnlMultiplex.TabIndex = 21;
            this.pnlMultiplex.Visible = false;
            // 
            // lblLine4
            // 
            this.lblLine4.AccessibleRole = AccessibleRole.Alert;
            this.lblLine4.BorderStyle = BorderStyle.Fixed3D;
            this.lblLine4.Location = new Point(5, 128);
            this.lblLine4.Name = "lblLine4";
            this.lblLine4.Size = new Size(874, 1);
            this.lblLine4.TabIndex = 174;
            this.lblLine4.Text = "label2";
            // 
            // lb_staMinTime
            // 
            this.lb_staMinTime.AutoSize = true;
            this.lb_staMinTime.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_staMinTime.Location = new Point(394, 170);
            this.lb_staMinTime.Name = "lb_staMinTime";
            this.lb_staMinTime.Size = new Size(16, 16);
            this.lb_staMinTime.TabIndex = 160;
            this.lb_staMinTime.Text = "0";
            // 
            // lb_staMinTName
            // 
            this.lb_staMinTName.AutoSize = true;
            this.lb_staMinTName.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_staMinTName.Location = new Point(653, 170);
            this.lb_staMinTName.Name = "lb_staMinTName";
            this.lb_staMinTName.Size = new Size(16, 16);
            this.lb_staMinTName.TabIndex = 159;
            this.lb_staMinTName.Text = "0";
            // 
            // lb_staMaxTime
            // 
            this.lb_staMaxTime.AutoSize = true;
            this.lb_staMaxTime.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_staMaxTime.Location = new Point(394, 137);
            this.lb_staMaxTime.Name = "lb_staMaxTime";
            this.lb_staMaxTime.Size = new Size(16, 16);
            this.lb_staMaxTime.TabIndex = 158;
            this.lb_staMaxTime.Text = "0";
            // 
            // lb_Title9
            // 
            this.lb_Title9.AutoSize = true;
            this.lb_Title9.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Title9.Location = new Point(652, 107);
            this.lb_Title9.Name = "lb_Title9";
            this.lb_Title9.Size = new Size(45, 20);
            this.lb_Title9.TabIndex = 157;
            this.lb_Title9.Text = "Serial";
            // 
            // lb_staMaxTName
            // 
            this.lb_staMaxTName.AutoSize = true;
            this.lb_staMaxTName.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_staMaxTName.Location = new Point(653, 137);
            this.lb_staMaxTName.Name = "lb_staMaxTName";
            this.lb_staMaxTName.Size = new Size(16, 16);
            this.lb_staMaxTName.TabIndex = 156;
            this.lb_staMaxTName.Text = "0";
            // 
            // lb_Title8
            // 
            this.lb_Title8.AutoSize = true;
            this.lb_Title8.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Title8.Location = new Point(393, 107);
            this.lb_Title8.Name = "lb_Title8";
            this.lb_Title8.Size = new Size(40, 20);
            this.lb_Title8.TabIndex = 155;
            this.lb_Title8.Text = "Time";
            // 
            // lb_statisticalMinV
            // 
            this.lb_statisticalMinV.AutoSize = true;
            this.lb_statisticalMinV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_statisticalMinV.Location = new Point(201, 170);
            this.lb_statisticalMinV.Name = "lb_statisticalMinV";
            this.lb_statisticalMinV.Size = new Size(16, 16);
            this.lb_statisticalMinV.TabIndex = 154;
            this.lb_statisticalMinV.Text = "0";
            // 
            // lb_statisticalMinT
            // 
            this.lb_statisticalMinT.AutoSize = true;
            this.lb_statisticalMinT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_statisticalMinT.Location = new Point(19, 170);
            this.lb_statisticalMinT.Name = "lb_statisticalMinT";
            this.lb_statisticalMinT.Size = new Size(136, 16);
            this.lb_statisticalMinT.TabIndex = 153;
            this.lb_statisticalMinT.Text = "Lowest Temperature";
            // 
            // lb_statisticalMaxV
            // 
            this.lb_statisticalMaxV.AutoSize = true;
            this.lb_statisticalMaxV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_statisticalMaxV.Location = new Point(201, 137);
            this.lb_statisticalMaxV.Name = "lb_statisticalMaxV";
            this.lb_statisticalMaxV.Size = new Size(16, 16);
            this.lb_statisticalMaxV.TabIndex = 152;
            this.lb_statisticalMaxV.Text = "0";
            // 
            // lb_statisticalMaxT
            // 
            this.lb_statisticalMaxT.AutoSize = true;
            this.lb_statisticalMaxT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_statisticalMaxT.Location = new Point(19, 137);
            this.lb_statisticalMaxT.Name = "lb_statisticalMaxT";
            this.lb_statisticalMaxT.Size = new Size(147, 16);
            this.lb_statisticalMaxT.TabIndex = 151;
            this.lb_statisticalMaxT.Text = "Higheset Temperature";
            // 
            // lb_statisticalAverageV
            // 
            this.lb_statisticalAverageV.AutoSize = true;
            this.lb_statisticalAverageV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_statisticalAverageV.Location = new Point(201, 202);
            this.lb_statisticalAverageV.Name = "lb_statisticalAverageV";
            this.lb_statisticalAverageV.Size = new Size(16, 16);
            this.lb_statisticalAverageV.TabIndex = 150;
            this.lb_statisticalAverageV.Text = "0";
            // 
            // lb_statisticalAverageT
            // 
            this.lb_statisticalAverageT.AutoSize = true;
            this.lb_statisticalAverageT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_statisticalAverageT.Location = new Point(19, 202);
            this.lb_statisticalAverageT.Name = "lb_statisticalAverageT";
            this.lb_statisticalAverageT.Size = new Size(145, 16);
            this.lb_statisticalAverageT.TabIndex = 149;
            this.lb_statisticalAverageT.Text = "Average Temperature";
            // 
            // pnlSingle
            // 
            this.pnlSingle.AutoScroll = true;
            this.pnlSingle.Controls.Add(this.lb_MTKV);
            this.pnlSingle.Controls.Add(this.lb_MTK);
            this.pnlSingle.Controls.Add(this.lb_AlarmStatusDown);
            this.pnlSingle.Controls.Add(this.lb_AlarmStatusUp);
            this.pnlSingle.Controls.Add(this.lb_TiggeredDown);
            this.pnlSingle.Controls.Add(this.lb_TotalDown);
            this.pnlSingle.Controls.Add(this.lb_AlarmEventDown);
            this.pnlSingle.Controls.Add(this.lb_TiggeredUp);
            this.pnlSingle.Controls.Add(this.lb_TotalTUP);
            this.pnlSingle.Controls.Add(this.lb_AlarmEventUp);
            this.pnlSingle.Controls.Add(this.lb_Title7);
            this.pnlSingle.Controls.Add(this.lb_Title6);
            this.pnlSingle.Controls.Add(this.lb_Title5);
            this.pnlSingle.Controls.Add(this.lb_Title4);
            this.pnlSingle.Controls.Add(this.lb_Title3);
            this.pnlSingle.Controls.Add(this.lbl_line3);
            this.pnlSingle.Controls.Add(this.lb_Title2);
            this.pnlSingle.Controls.Add(this.lbl_line2);
            this.pnlSingle.Controls.Add(this.lb_Title1);
            this.pnlSingle.Controls.Add(this.lbl_line1);
            this.pnlSingle.Controls.Add(this.lb_StopModeV);
            this.pnlSingle.Controls.Add(this.lb_StopMode);
            this.pnlSingle.Controls.Add(this.Lb_SerialV);
            this.pnlSingle.Controls.Add(this.Lb_AlarmDelayV);
            this.pnlSingle.Controls.Add(this.Lb_AlarmDelay);
            this.pnlSingle.Controls.Add(this.Lb_CycleV);
            this.pnlSingle.Controls.Add(this.Lb_Cycle);
            this.pnlSingle.Controls.Add(this.Lb_AlarmModeV);
            this.pnlSingle.Controls.Add(this.Lb_AlarmMode);
            this.pnlSingle.Controls.Add(this.Lb_ElapsedTiemV);
            this.pnlSingle.Controls.Add(this.Lb_ElapsedTiem);
            this.pnlSingle.Controls.Add(this.Lb_TemUnitV);
            this.pnlSingle.Controls.Add(this.Lb_TemUnit);
            this.pnlSingle.Controls.Add(this.Lb_LimtDownVT);
            this.pnlSingle.Controls.Add(this.Lb_LimtDownT);
            this.pnlSingle.Controls.Add(this.Lb_LimtUpVT);
            this.pnlSingle.Controls.Add(this.Lb_LimtUpT);
            this.pnlSingle.Controls.Add(this.Lb_EndV);
            this.pnlSingle.Controls.Add(this.Lb_End);
            this.pnlSingle.Controls.Add(this.Lb_BeginV);
            this.pnlSingle.Controls.Add(this.Lb_Begin);
            this.pnlSingle.Controls.Add(this.Lb_MinVT);
            this.pnlSingle.Controls.Add(this.Lb_MinT);
            this.pnlSingle.Controls.Add(this.Lb_MaxVT);
            this.pnlSingle.Controls.Add(this.Lb_MaxT);
            this.pnlSingle.Controls.Add(this.Lb_AverageVT);
            this.pnlSingle.Controls.Add(this.Lb_AverageT);
            this.pnlSingle.Controls.Add(this.Lb_DataSumV);
            this.pnlSingle.Controls.Add(this.Lb_DataSum);
            this.pnlSingle.Controls.Add(this.Lb_IntervalV);
            this.pnlSingle.Controls.Add(this.Lb_Interval);
            this.pnlSingle.Controls.Add(this.Lb_StartDelayV);
            this.pnlSingle.Controls.Add(this.Lb_StartDelay);
            this.pnlSingle.Controls.Add(this.Lb_Serial);
            this.pnlSingle.Dock = DockStyle.Fill;
            this.pnlSingle.Location = new Point(0, 0);
            this.pnlSingle.Name = "pnlSingle";
            this.pnlSingle.Size = new Size(914, 268);
            this.pnlSingle.TabIndex = 9;
            // 
            // lb_MTKV
            // 
            this.lb_MTKV.AutoSize = true;
            this.lb_MTKV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_MTKV.Location = new Point(466, 162);
            this.lb_MTKV.Name = "lb_MTKV";
            this.lb_MTKV.Size = new Size(16, 16);
            this.lb_MTKV.TabIndex = 192;
            this.lb_MTKV.Text = "0";
            // 
            // lb_MTK
            // 
            this.lb_MTK.AutoSize = true;
            this.lb_MTK.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_MTK.Location = new Point(333, 164);
            this.lb_MTK.Name = "lb_MTK";
            this.lb_MTK.Size = new Size(56, 16);
            this.lb_MTK.TabIndex = 191;
            this.lb_MTK.Text = "lb_MTK";
            // 
            // lb_AlarmStatusDown
            // 
            this.lb_AlarmStatusDown.AutoSize = true;
            this.lb_AlarmStatusDown.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_AlarmStatusDown.Location = new Point(773, 240);
            this.lb_AlarmStatusDown.Name = "lb_AlarmStatusDown";
            this.lb_AlarmStatusDown.Size = new Size(16, 16);
            this.lb_AlarmStatusDown.TabIndex = 187;
            this.lb_AlarmStatusDown.Text = "0";
            // 
            // lb_AlarmStatusUp
            // 
            this.lb_AlarmStatusUp.AutoSize = true;
            this.lb_AlarmStatusUp.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_AlarmStatusUp.Location = new Point(773, 220);
            this.lb_AlarmStatusUp.Name = "lb_AlarmStatusUp";
            this.lb_AlarmStatusUp.Size = new Size(16, 16);
            this.lb_AlarmStatusUp.TabIndex = 186;
            this.lb_AlarmStatusUp.Text = "0";
            // 
            // lb_TiggeredDown
            // 
            this.lb_TiggeredDown.AutoSize = true;
            this.lb_TiggeredDown.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_TiggeredDown.Location = new Point(618, 238);
            this.lb_TiggeredDown.Name = "lb_TiggeredDown";
            this.lb_TiggeredDown.Size = new Size(16, 16);
            this.lb_TiggeredDown.TabIndex = 185;
            this.lb_TiggeredDown.Text = "0";
            // 
            // lb_TotalDown
            // 
            this.lb_TotalDown.AutoSize = true;
            this.lb_TotalDown.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_TotalDown.Location = new Point(466, 238);
            this.lb_TotalDown.Name = "lb_TotalDown";
            this.lb_TotalDown.Size = new Size(16, 16);
            this.lb_TotalDown.TabIndex = 184;
            this.lb_TotalDown.Text = "0";
            // 
            // lb_AlarmEventDown
            // 
            this.lb_AlarmEventDown.AutoSize = true;
            this.lb_AlarmEventDown.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_AlarmEventDown.Location = new Point(333, 238);
            this.lb_AlarmEventDown.Name = "lb_AlarmEventDown";
            this.lb_AlarmEventDown.Size = new Size(16, 16);
            this.lb_AlarmEventDown.TabIndex = 183;
            this.lb_AlarmEventDown.Text = "0";
            // 
            // lb_TiggeredUp
            // 
            this.lb_TiggeredUp.AutoSize = true;
            this.lb_TiggeredUp.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_TiggeredUp.Location = new Point(618, 218);
            this.lb_TiggeredUp.Name = "lb_TiggeredUp";
            this.lb_TiggeredUp.Size = new Size(16, 16);
            this.lb_TiggeredUp.TabIndex = 182;
            this.lb_TiggeredUp.Text = "0";
            // 
            // lb_TotalTUP
            // 
            this.lb_TotalTUP.AutoSize = true;
            this.lb_TotalTUP.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_TotalTUP.Location = new Point(466, 218);
            this.lb_TotalTUP.Name = "lb_TotalTUP";
            this.lb_TotalTUP.Size = new Size(16, 16);
            this.lb_TotalTUP.TabIndex = 181;
            this.lb_TotalTUP.Text = "0";
            // 
            // lb_AlarmEventUp
            // 
            this.lb_AlarmEventUp.AutoSize = true;
            this.lb_AlarmEventUp.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_AlarmEventUp.Location = new Point(333, 218);
            this.lb_AlarmEventUp.Name = "lb_AlarmEventUp";
            this.lb_AlarmEventUp.Size = new Size(16, 16);
            this.lb_AlarmEventUp.TabIndex = 180;
            this.lb_AlarmEventUp.Text = "0";
            // 
            // lb_Title7
            // 
            this.lb_Title7.AutoSize = true;
            this.lb_Title7.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Title7.Location = new Point(773, 188);
            this.lb_Title7.Name = "lb_Title7";
            this.lb_Title7.Size = new Size(89, 20);
            this.lb_Title7.TabIndex = 179;
            this.lb_Title7.Text = "Alarm Status";
            // 
            // lb_Title6
            // 
            this.lb_Title6.AutoSize = true;
            this.lb_Title6.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Title6.Location = new Point(618, 188);
            this.lb_Title6.Name = "lb_Title6";
            this.lb_Title6.Size = new Size(96, 20);
            this.lb_Title6.TabIndex = 178;
            this.lb_Title6.Text = "First Tiggered";
            // 
            // lb_Title5
            // 
            this.lb_Title5.AutoSize = true;
            this.lb_Title5.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Title5.Location = new Point(465, 188);
            this.lb_Title5.Name = "lb_Title5";
            this.lb_Title5.Size = new Size(75, 20);
            this.lb_Title5.TabIndex = 177;
            this.lb_Title5.Text = "Total Time";
            // 
            // lb_Title4
            // 
            this.lb_Title4.AutoSize = true;
            this.lb_Title4.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Title4.Location = new Point(332, 188);
            this.lb_Title4.Name = "lb_Title4";
            this.lb_Title4.Size = new Size(92, 20);
            this.lb_Title4.TabIndex = 176;
            this.lb_Title4.Text = "Alarm Events";
            // 
            // lb_Title3
            // 
            this.lb_Title3.AutoSize = true;
            this.lb_Title3.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Title3.Location = new Point(4, 188);
            this.lb_Title3.Name = "lb_Title3";
            this.lb_Title3.Size = new Size(94, 20);
            this.lb_Title3.TabIndex = 175;
            this.lb_Title3.Text = "Alarm Setting";
            // 
            // lbl_line3
            // 
            this.lbl_line3.AccessibleRole = AccessibleRole.Alert;
            this.lbl_line3.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_line3.Location = new Point(7, 265);
            this.lbl_line3.Name = "lbl_line3";
            this.lbl_line3.Size = new Size(873, 1);
            this.lbl_line3.TabIndex = 174;
            this.lbl_line3.Text = "label4";
            // 
            // lb_Title2
            // 
            this.lb_Title2.AutoSize = true;
            this.lb_Title2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Title2.Location = new Point(5, 91);
            this.lb_Title2.Name = "lb_Title2";
            this.lb_Title2.Size = new Size(150, 19);
            this.lb_Title2.TabIndex = 173;
            this.lb_Title2.Text = "Logging Summary";
            // 
            // lbl_line2
            // 
            this.lbl_line2.AccessibleRole = AccessibleRole.Alert;
            this.lbl_line2.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_line2.Location = new Point(5, 185);
            this.lbl_line2.Name = "lbl_line2";
            this.lbl_line2.Size = new Size(865, 1);
            this.lbl_line2.TabIndex = 172;
            this.lbl_line2.Text = "label2";
            // 
            // lb_Title1
            // 
            this.lb_Title1.AutoSize = true;
            this.lb_Title1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lb_Title1.Location = new Point(4, 0);
            this.lb_Title1.Name = "lb_Title1";
            this.lb_Title1.Size = new Size(152, 19);
            this.lb_Title1.TabIndex = 171;
            this.lb_Title1.Text = "Device Information";
            // 
            // lbl_line1
            // 
            this.lbl_line1.AccessibleRole = AccessibleRole.Alert;
            this.lbl_line1.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_line1.Location = new Point(2, 88);
            this.lbl_line1.Name = "lbl_line1";
            this.lbl_line1.Size = new Size(871, 1);
            this.lbl_line1.TabIndex = 170;
            this.lbl_line1.Text = "label1";
            // 
            // lb_StopModeV
            // 
            this.lb_StopModeV.AutoSize = true;
            this.lb_StopModeV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_StopModeV.Location = new Point(742, 47);
            this.lb_StopModeV.Name = "lb_StopModeV";
            this.lb_StopModeV.Size = new Size(16, 16);
            this.lb_StopModeV.TabIndex = 169;
            this.lb_StopModeV.Text = "0";
            // 
            // lb_StopMode
            // 
            this.lb_StopMode.AutoSize = true;
            this.lb_StopMode.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_StopMode.Location = new Point(619, 47);
            this.lb_StopMode.Name = "lb_StopMode";
            this.lb_StopMode.Size = new Size(91, 16);
            this.lb_StopMode.TabIndex = 168;
            this.lb_StopMode.Text = "lb_StopMode";
            // 
            // Lb_SerialV
            // 
            this.Lb_SerialV.AutoSize = true;
            this.Lb_SerialV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_SerialV.Location = new Point(159, 27);
            this.Lb_SerialV.Name = "Lb_SerialV";
            this.Lb_SerialV.Size = new Size(16, 16);
            this.Lb_SerialV.TabIndex = 167;
            this.Lb_SerialV.Text = "0";
            // 
            // Lb_AlarmDelayV
            // 
            this.Lb_AlarmDelayV.AutoSize = true;
            this.Lb_AlarmDelayV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_AlarmDelayV.Location = new Point(466, 47);
            this.Lb_AlarmDelayV.Name = "Lb_AlarmDelayV";
            this.Lb_AlarmDelayV.Size = new Size(16, 16);
            this.Lb_AlarmDelayV.TabIndex = 166;
            this.Lb_AlarmDelayV.Text = "0";
            // 
            // Lb_AlarmDelay
            // 
            this.Lb_AlarmDelay.AutoSize = true;
            this.Lb_AlarmDelay.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_AlarmDelay.Location = new Point(333, 47);
            this.Lb_AlarmDelay.Name = "Lb_AlarmDelay";
            this.Lb_AlarmDelay.Size = new Size(104, 16);
            this.Lb_AlarmDelay.TabIndex = 165;
            this.Lb_AlarmDelay.Text = "Lb_AlarmDelay";
            // 
            // Lb_CycleV
            // 
            this.Lb_CycleV.AutoSize = true;
            this.Lb_CycleV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_CycleV.Location = new Point(159, 47);
            this.Lb_CycleV.Name = "Lb_CycleV";
            this.Lb_CycleV.Size = new Size(16, 16);
            this.Lb_CycleV.TabIndex = 164;
            this.Lb_CycleV.Text = "0";
            // 
            // Lb_Cycle
            // 
            this.Lb_Cycle.AutoSize = true;
            this.Lb_Cycle.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_Cycle.Location = new Point(4, 47);
            this.Lb_Cycle.Name = "Lb_Cycle";
            this.Lb_Cycle.Size = new Size(67, 16);
            this.Lb_Cycle.TabIndex = 163;
            this.Lb_Cycle.Text = "Lb_Cycle";
            // 
            // Lb_AlarmModeV
            // 
            this.Lb_AlarmModeV.AutoSize = true;
            this.Lb_AlarmModeV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_AlarmModeV.Location = new Point(742, 27);
            this.Lb_AlarmModeV.Name = "Lb_AlarmModeV";
            this.Lb_AlarmModeV.Size = new Size(16, 16);
            this.Lb_AlarmModeV.TabIndex = 160;
            this.Lb_AlarmModeV.Text = "0";
            // 
            // Lb_AlarmMode
            // 
            this.Lb_AlarmMode.AutoSize = true;
            this.Lb_AlarmMode.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_AlarmMode.Location = new Point(619, 27);
            this.Lb_AlarmMode.Name = "Lb_AlarmMode";
            this.Lb_AlarmMode.Size = new Size(103, 16);
            this.Lb_AlarmMode.TabIndex = 159;
            this.Lb_AlarmMode.Text = "Lb_AlarmMode";
            // 
            // Lb_ElapsedTiemV
            // 
            this.Lb_ElapsedTiemV.AutoSize = true;
            this.Lb_ElapsedTiemV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_ElapsedTiemV.Location = new Point(743, 145);
            this.Lb_ElapsedTiemV.Name = "Lb_ElapsedTiemV";
            this.Lb_ElapsedTiemV.Size = new Size(16, 16);
            this.Lb_ElapsedTiemV.TabIndex = 158;
            this.Lb_ElapsedTiemV.Text = "0";
            // 
            // Lb_ElapsedTiem
            // 
            this.Lb_ElapsedTiem.AutoSize = true;
            this.Lb_ElapsedTiem.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_ElapsedTiem.Location = new Point(619, 143);
            this.Lb_ElapsedTiem.Name = "Lb_ElapsedTiem";
            this.Lb_ElapsedTiem.Size = new Size(113, 16);
            this.Lb_ElapsedTiem.TabIndex = 157;
            this.Lb_ElapsedTiem.Text = "Lb_ElapsedTiem";
            // 
            // Lb_TemUnitV
            // 
            this.Lb_TemUnitV.AutoSize = true;
            this.Lb_TemUnitV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_TemUnitV.Location = new Point(466, 67);
            this.Lb_TemUnitV.Name = "Lb_TemUnitV";
            this.Lb_TemUnitV.Size = new Size(16, 16);
            this.Lb_TemUnitV.TabIndex = 156;
            this.Lb_TemUnitV.Text = "0";
            // 
            // Lb_TemUnit
            // 
            this.Lb_TemUnit.AutoSize = true;
            this.Lb_TemUnit.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_TemUnit.Location = new Point(333, 65);
            this.Lb_TemUnit.Name = "Lb_TemUnit";
            this.Lb_TemUnit.Size = new Size(82, 16);
            this.Lb_TemUnit.TabIndex = 155;
            this.Lb_TemUnit.Text = "Lb_TemUnit";
            // 
            // Lb_LimtDownVT
            // 
            this.Lb_LimtDownVT.AutoSize = true;
            this.Lb_LimtDownVT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_LimtDownVT.Location = new Point(159, 238);
            this.Lb_LimtDownVT.Name = "Lb_LimtDownVT";
            this.Lb_LimtDownVT.Size = new Size(16, 16);
            this.Lb_LimtDownVT.TabIndex = 154;
            this.Lb_LimtDownVT.Text = "0";
            // 
            // Lb_LimtDownT
            // 
            this.Lb_LimtDownT.AutoSize = true;
            this.Lb_LimtDownT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_LimtDownT.Location = new Point(5, 238);
            this.Lb_LimtDownT.Name = "Lb_LimtDownT";
            this.Lb_LimtDownT.Size = new Size(93, 16);
            this.Lb_LimtDownT.TabIndex = 153;
            this.Lb_LimtDownT.Text = "Lb_LimtDown";
            // 
            // Lb_LimtUpVT
            // 
            this.Lb_LimtUpVT.AutoSize = true;
            this.Lb_LimtUpVT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_LimtUpVT.Location = new Point(159, 218);
            this.Lb_LimtUpVT.Name = "Lb_LimtUpVT";
            this.Lb_LimtUpVT.Size = new Size(16, 16);
            this.Lb_LimtUpVT.TabIndex = 152;
            this.Lb_LimtUpVT.Text = "0";
            // 
            // Lb_LimtUpT
            // 
            this.Lb_LimtUpT.AutoSize = true;
            this.Lb_LimtUpT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_LimtUpT.Location = new Point(5, 218);
            this.Lb_LimtUpT.Name = "Lb_LimtUpT";
            this.Lb_LimtUpT.Size = new Size(75, 16);
            this.Lb_LimtUpT.TabIndex = 151;
            this.Lb_LimtUpT.Text = "Lb_LimtUp";
            // 
            // Lb_EndV
            // 
            this.Lb_EndV.AutoSize = true;
            this.Lb_EndV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_EndV.Location = new Point(466, 143);
            this.Lb_EndV.Name = "Lb_EndV";
            this.Lb_EndV.Size = new Size(16, 16);
            this.Lb_EndV.TabIndex = 150;
            this.Lb_EndV.Text = "0";
            // 
            // Lb_End
            // 
            this.Lb_End.AutoSize = true;
            this.Lb_End.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_End.Location = new Point(333, 141);
            this.Lb_End.Name = "Lb_End";
            this.Lb_End.Size = new Size(57, 16);
            this.Lb_End.TabIndex = 149;
            this.Lb_End.Text = "Lb_End";
            // 
            // Lb_BeginV
            // 
            this.Lb_BeginV.AutoSize = true;
            this.Lb_BeginV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_BeginV.Location = new Point(466, 123);
            this.Lb_BeginV.Name = "Lb_BeginV";
            this.Lb_BeginV.Size = new Size(16, 16);
            this.Lb_BeginV.TabIndex = 148;
            this.Lb_BeginV.Text = "0";
            // 
            // Lb_Begin
            // 
            this.Lb_Begin.AutoSize = true;
            this.Lb_Begin.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_Begin.Location = new Point(333, 121);
            this.Lb_Begin.Name = "Lb_Begin";
            this.Lb_Begin.Size = new Size(68, 16);
            this.Lb_Begin.TabIndex = 147;
            this.Lb_Begin.Text = "Lb_Begin";
            // 
            // Lb_MinVT
            // 
            this.Lb_MinVT.AutoSize = true;
            this.Lb_MinVT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_MinVT.Location = new Point(159, 141);
            this.Lb_MinVT.Name = "Lb_MinVT";
            this.Lb_MinVT.Size = new Size(16, 16);
            this.Lb_MinVT.TabIndex = 146;
            this.Lb_MinVT.Text = "0";
            // 
            // Lb_MinT
            // 
            this.Lb_MinT.AutoSize = true;
            this.Lb_MinT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_MinT.Location = new Point(5, 143);
            this.Lb_MinT.Name = "Lb_MinT";
            this.Lb_MinT.Size = new Size(76, 16);
            this.Lb_MinT.TabIndex = 145;
            this.Lb_MinT.Text = "Lb_Lowest";
            // 
            // Lb_MaxVT
            // 
            this.Lb_MaxVT.AutoSize = true;
            this.Lb_MaxVT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_MaxVT.Location = new Point(159, 121);
            this.Lb_MaxVT.Name = "Lb_MaxVT";
            this.Lb_MaxVT.Size = new Size(16, 16);
            this.Lb_MaxVT.TabIndex = 144;
            this.Lb_MaxVT.Text = "0";
            // 
            // Lb_MaxT
            // 
            this.Lb_MaxT.AutoSize = true;
            this.Lb_MaxT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_MaxT.Location = new Point(5, 123);
            this.Lb_MaxT.Name = "Lb_MaxT";
            this.Lb_MaxT.Size = new Size(79, 16);
            this.Lb_MaxT.TabIndex = 143;
            this.Lb_MaxT.Text = "Lb_Highest";
            // 
            // Lb_AverageVT
            // 
            this.Lb_AverageVT.AutoSize = true;
            this.Lb_AverageVT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_AverageVT.Location = new Point(159, 164);
            this.Lb_AverageVT.Name = "Lb_AverageVT";
            this.Lb_AverageVT.Size = new Size(16, 16);
            this.Lb_AverageVT.TabIndex = 142;
            this.Lb_AverageVT.Text = "0";
            // 
            // Lb_AverageT
            // 
            this.Lb_AverageT.AutoSize = true;
            this.Lb_AverageT.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_AverageT.Location = new Point(6, 164);
            this.Lb_AverageT.Name = "Lb_AverageT";
            this.Lb_AverageT.Size = new Size(85, 16);
            this.Lb_AverageT.TabIndex = 141;
            this.Lb_AverageT.Text = "Lb_Average";
            // 
            // Lb_DataSumV
            // 
            this.Lb_DataSumV.AutoSize = true;
            this.Lb_DataSumV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_DataSumV.Location = new Point(742, 123);
            this.Lb_DataSumV.Name = "Lb_DataSumV";
            this.Lb_DataSumV.Size = new Size(16, 16);
            this.Lb_DataSumV.TabIndex = 140;
            this.Lb_DataSumV.Text = "0";
            // 
            // Lb_DataSum
            // 
            this.Lb_DataSum.AutoSize = true;
            this.Lb_DataSum.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_DataSum.Location = new Point(619, 123);
            this.Lb_DataSum.Name = "Lb_DataSum";
            this.Lb_DataSum.Size = new Size(90, 16);
            this.Lb_DataSum.TabIndex = 139;
            this.Lb_DataSum.Text = "Lb_DataSum";
            this.Lb_DataSum.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Lb_IntervalV
            // 
            this.Lb_IntervalV.AutoSize = true;
            this.Lb_IntervalV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_IntervalV.Location = new Point(159, 67);
            this.Lb_IntervalV.Name = "Lb_IntervalV";
            this.Lb_IntervalV.Size = new Size(16, 16);
            this.Lb_IntervalV.TabIndex = 138;
            this.Lb_IntervalV.Text = "0";
            // 
            // Lb_Interval
            // 
            this.Lb_Interval.AutoSize = true;
            this.Lb_Interval.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_Interval.Location = new Point(5, 67);
            this.Lb_Interval.Name = "Lb_Interval";
            this.Lb_Interval.Size = new Size(78, 16);
            this.Lb_Interval.TabIndex = 137;
            this.Lb_Interval.Text = "Lb_Interval";
            // 
            // Lb_StartDelayV
            // 
            this.Lb_StartDelayV.AutoSize = true;
            this.Lb_StartDelayV.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_StartDelayV.Location = new Point(466, 27);
            this.Lb_StartDelayV.Name = "Lb_StartDelayV";
            this.Lb_StartDelayV.Size = new Size(16, 16);
            this.Lb_StartDelayV.TabIndex = 136;
            this.Lb_StartDelayV.Text = "0";
            // 
            // Lb_StartDelay
            // 
            this.Lb_StartDelay.AutoSize = true;
            this.Lb_StartDelay.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_StartDelay.Location = new Point(333, 27);
            this.Lb_StartDelay.Name = "Lb_StartDelay";
            this.Lb_StartDelay.Size = new Size(98, 16);
            this.Lb_StartDelay.TabIndex = 135;
            this.Lb_StartDelay.Text = "Lb_StartDelay";
            this.Lb_StartDelay.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Lb_Serial
            // 
            this.Lb_Serial.AutoSize = true;
            this.Lb_Serial.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lb_Serial.Location = new Point(4, 27);
            this.Lb_Serial.Name = "Lb_Serial";
            this.Lb_Serial.Size = new Size(68, 16);
            this.Lb_Serial.TabIndex = 134;
            this.Lb_Serial.Text = "Lb_Serial";
            this.Lb_Serial.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnl_Title
            // 
            this.pnl_Title.Controls.Add(this.picClose);
            this.pnl_Title.Controls.Add(this.picMinimize);
            this.pnl_Title.Dock = DockStyle.Fill;
            this.pnl_Title.Location = new Point(3, 3);
            this.pnl_Title.Name = "pnl_Title";
            this.pnl_Title.Size = new Size(914, 20);
            this.pnl_Title.TabIndex = 10;
            this.pnl_Title.MouseDown += new MouseEventHandler(this.pnl_Title_MouseDown);
            this.pnl_Title.MouseMove += new MouseEventHandler(this.pnl_Title_MouseMove);
            // 
            // picClose
            // 
            this.picClose.BackColor = Color.Transparent;
            this.picClose.Image = global::RC12.Properties.Resources.Close1;
            this.picClose.Location = new Point(870, -1);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(22, 22);
            this.picClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 1;
            this.picClose.TabStop = false;
            this.picClose.Click += new EventHandler(this.picClose_Click);
            // 
            // picMinimize
            // 
            this.picMinimize.BackColor = Color.Transparent;
            this.picMinimize.Image = global::RC12.Properties.Resources.Min1;
            this.picMinimize.Location = new Point(844, -1);
            this.picMinimize.Name = "picMinimize";
            this.picMinimize.Size = new Size(22, 22);
            this.picMinimize.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picMinimize.TabIndex = 0;
            this.picMinimize.TabStop = false;
            this.picMinimize.Click += new EventHandler(this.picMinimize_Click);
            // 
            // FrmData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = SystemColors.Control;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1044, 692);
            this.Controls.Add(this.sc_bottom);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmData";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "EasyLog";
            this.FormClosing += new FormClosingEventHandler(this.FrmData_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.FrmData_FormClosed);
            this.Load += new EventHandler(this.FrmData_Load);
            this.sc_bottom.Panel1.ResumeLayout(false);
            this.sc_bottom.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.sc_bottom).EndInit();
            this.sc_bottom.ResumeLayout(false);
            this.pnl_LeftTool.ResumeLayout(false);
            this.pnl_LeftTool.PerformLayout();
            ((ISupportInitialize)this.picNext).EndInit();
            ((ISupportInitialize)this.picLast).EndInit();
            ((ISupportInitialize)this.picSuggest).EndInit();
            ((ISupportInitialize)this.picDetail).EndInit();
            ((ISupportInitialize)this.picPdf).EndInit();
            ((ISupportInitialize)this.picExcel).EndInit();
            ((ISupportInitialize)this.picInquery).EndInit();
            ((ISupportInitialize)this.picUpLoad).EndInit();
            this.tlp_Form.ResumeLayout(false);
            this.sc_CruveBottom.Panel1.ResumeLayout(false);
            this.sc_CruveBottom.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.sc_CruveBottom).EndInit();
            this.sc_CruveBottom.ResumeLayout(false);
            this.pnl_Tool.ResumeLayout(false);
            this.pnl_Tool.PerformLayout();
            this.sc_Curve.Panel1.ResumeLayout(false);
            this.sc_Curve.Panel2.ResumeLayout(false);
            this.sc_Curve.Panel2.PerformLayout();
            ((ISupportInitialize)this.sc_Curve).EndInit();
            this.sc_Curve.ResumeLayout(false);
            ((ISupportInitialize)this.picCurve).EndInit();
            ((ISupportInitialize)this.pic_Belsavia).EndInit();
            ((ISupportInitialize)this.pic_CurveTool5).EndInit();
            ((ISupportInitialize)this.pic_CurveTool4).EndInit();
            ((ISupportInitialize)this.pic_CurveTool3).EndInit();
            ((ISupportInitialize)this.pic_CurveTool2).EndInit();
            ((ISupportInitialize)this.pic_CurveTool1).EndInit();
            this.panel3.ResumeLayout(false);
            this.pnlMultiplex.ResumeLayout(false);
            this.pnlMultiplex.PerformLayout();
            this.pnlSingle.ResumeLayout(false);
            this.pnlSingle.PerformLayout();
            this.pnl_Title.ResumeLayout(false);
            this.pnl_Title.PerformLayout();
            ((ISupportInitialize)this.picClose).EndInit();
            ((ISupportInitialize)this.picMinimize).EndInit();
            this.ResumeLayout(false);
        }
    }
}
