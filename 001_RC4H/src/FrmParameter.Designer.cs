namespace RC_4H
{
    partial class FrmParameter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.txtID = new System.Windows.Forms.TextBox();
            this.IDCaption = new System.Windows.Forms.Label();
            this.btnId = new System.Windows.Forms.Button();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.txtClock = new System.Windows.Forms.TextBox();
            this.btnClock = new System.Windows.Forms.Button();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.TextBox7 = new System.Windows.Forms.TextBox();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.TextBox11 = new System.Windows.Forms.TextBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.TextBox14 = new System.Windows.Forms.TextBox();
            this.TextBox15 = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.TextBox6 = new System.Windows.Forms.TextBox();
            this.TextBox8 = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.Label21 = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.RichTextBox();
            this.btnUser = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Num_RegulateH = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtLimitDownH = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtLimitUpH = new System.Windows.Forms.TextBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.Num_RegulateT = new System.Windows.Forms.NumericUpDown();
            this.Label24 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtLimitDownT = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtLimitUpT = new System.Windows.Forms.TextBox();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.cboVoice = new System.Windows.Forms.ComboBox();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.cboAlarm = new System.Windows.Forms.ComboBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.dtpDelay = new System.Windows.Forms.NumericUpDown();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.txtDataToal = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.cboStop = new System.Windows.Forms.ComboBox();
            this.dtpInterval = new System.Windows.Forms.DateTimePicker();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.GroupBox4.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_RegulateH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_RegulateT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox4
            // 
            this.GroupBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GroupBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GroupBox4.Controls.Add(this.txtID);
            this.GroupBox4.Controls.Add(this.IDCaption);
            this.GroupBox4.Controls.Add(this.btnId);
            this.GroupBox4.Location = new System.Drawing.Point(669, 110);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(266, 109);
            this.GroupBox4.TabIndex = 53;
            this.GroupBox4.TabStop = false;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(10, 20);
            this.txtID.MaxLength = 10;
            this.txtID.Multiline = true;
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(246, 38);
            this.txtID.TabIndex = 54;
            this.txtID.Click += new System.EventHandler(this.txtID_Click);
            this.txtID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtID_KeyPress);
            this.txtID.Leave += new System.EventHandler(this.txtID_Leave_1);
            // 
            // IDCaption
            // 
            this.IDCaption.AutoSize = true;
            this.IDCaption.Location = new System.Drawing.Point(6, 66);
            this.IDCaption.Name = "IDCaption";
            this.IDCaption.Size = new System.Drawing.Size(89, 12);
            this.IDCaption.TabIndex = 44;
            this.IDCaption.Text = "10位数字或字母";
            // 
            // btnId
            // 
            this.btnId.Location = new System.Drawing.Point(34, 81);
            this.btnId.Name = "btnId";
            this.btnId.Size = new System.Drawing.Size(203, 23);
            this.btnId.TabIndex = 55;
            this.btnId.Text = "SetID";
            this.btnId.UseVisualStyleBackColor = true;
            this.btnId.Click += new System.EventHandler(this.btnId_Click);
            // 
            // GroupBox3
            // 
            this.GroupBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GroupBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GroupBox3.Controls.Add(this.txtClock);
            this.GroupBox3.Controls.Add(this.btnClock);
            this.GroupBox3.Location = new System.Drawing.Point(665, 15);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(270, 89);
            this.GroupBox3.TabIndex = 56;
            this.GroupBox3.TabStop = false;
            // 
            // txtClock
            // 
            this.txtClock.Enabled = false;
            this.txtClock.Location = new System.Drawing.Point(14, 20);
            this.txtClock.Name = "txtClock";
            this.txtClock.Size = new System.Drawing.Size(246, 21);
            this.txtClock.TabIndex = 57;
            // 
            // btnClock
            // 
            this.btnClock.Location = new System.Drawing.Point(38, 58);
            this.btnClock.Name = "btnClock";
            this.btnClock.Size = new System.Drawing.Size(203, 23);
            this.btnClock.TabIndex = 8;
            this.btnClock.Text = "szjlysz";
            this.btnClock.UseVisualStyleBackColor = true;
            this.btnClock.Click += new System.EventHandler(this.btnClock_Click);
            // 
            // GroupBox5
            // 
            this.GroupBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GroupBox5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GroupBox5.Controls.Add(this.TextBox7);
            this.GroupBox5.Controls.Add(this.TextBox3);
            this.GroupBox5.Controls.Add(this.TextBox11);
            this.GroupBox5.Controls.Add(this.TextBox2);
            this.GroupBox5.Controls.Add(this.Label16);
            this.GroupBox5.Controls.Add(this.TextBox14);
            this.GroupBox5.Controls.Add(this.TextBox15);
            this.GroupBox5.Controls.Add(this.Label15);
            this.GroupBox5.Controls.Add(this.Label12);
            this.GroupBox5.Controls.Add(this.Label2);
            this.GroupBox5.Controls.Add(this.Label11);
            this.GroupBox5.Controls.Add(this.Label7);
            this.GroupBox5.Controls.Add(this.Label8);
            this.GroupBox5.Controls.Add(this.TextBox6);
            this.GroupBox5.Controls.Add(this.TextBox8);
            this.GroupBox5.Controls.Add(this.Label6);
            this.GroupBox5.Location = new System.Drawing.Point(17, 12);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(267, 528);
            this.GroupBox5.TabIndex = 49;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "gzzt";
            // 
            // TextBox7
            // 
            this.TextBox7.Enabled = false;
            this.TextBox7.Location = new System.Drawing.Point(121, 217);
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Size = new System.Drawing.Size(131, 21);
            this.TextBox7.TabIndex = 47;
            // 
            // TextBox3
            // 
            this.TextBox3.Enabled = false;
            this.TextBox3.Location = new System.Drawing.Point(121, 31);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(131, 21);
            this.TextBox3.TabIndex = 46;
            // 
            // TextBox11
            // 
            this.TextBox11.Enabled = false;
            this.TextBox11.Location = new System.Drawing.Point(121, 155);
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.Size = new System.Drawing.Size(131, 21);
            this.TextBox11.TabIndex = 45;
            // 
            // TextBox2
            // 
            this.TextBox2.Enabled = false;
            this.TextBox2.Location = new System.Drawing.Point(121, 93);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(131, 21);
            this.TextBox2.TabIndex = 44;
            this.TextBox2.Text = "16000";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(6, 468);
            this.Label16.MaximumSize = new System.Drawing.Size(115, 0);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(41, 12);
            this.Label16.TabIndex = 27;
            this.Label16.Text = "sjtzsj";
            // 
            // TextBox14
            // 
            this.TextBox14.Enabled = false;
            this.TextBox14.Location = new System.Drawing.Point(121, 403);
            this.TextBox14.Name = "TextBox14";
            this.TextBox14.Size = new System.Drawing.Size(131, 21);
            this.TextBox14.TabIndex = 35;
            // 
            // TextBox15
            // 
            this.TextBox15.Enabled = false;
            this.TextBox15.Location = new System.Drawing.Point(121, 465);
            this.TextBox15.Name = "TextBox15";
            this.TextBox15.Size = new System.Drawing.Size(131, 21);
            this.TextBox15.TabIndex = 26;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(6, 406);
            this.Label15.MaximumSize = new System.Drawing.Size(115, 0);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(41, 12);
            this.Label15.TabIndex = 34;
            this.Label15.Text = "yjtzsj";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(6, 34);
            this.Label12.MaximumSize = new System.Drawing.Size(115, 0);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(29, 12);
            this.Label12.TabIndex = 24;
            this.Label12.Text = "xhkl";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(6, 96);
            this.Label2.MaximumSize = new System.Drawing.Size(115, 0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(23, 12);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "zkj";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(6, 158);
            this.Label11.MaximumSize = new System.Drawing.Size(115, 0);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(35, 12);
            this.Label11.TabIndex = 10;
            this.Label11.Text = "yjlcs";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(6, 220);
            this.Label7.MaximumSize = new System.Drawing.Size(115, 0);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(29, 12);
            this.Label7.TabIndex = 6;
            this.Label7.Text = "gzzt";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(6, 282);
            this.Label8.MaximumSize = new System.Drawing.Size(115, 0);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(29, 12);
            this.Label8.TabIndex = 7;
            this.Label8.Text = "qdsj";
            // 
            // TextBox6
            // 
            this.TextBox6.Enabled = false;
            this.TextBox6.Location = new System.Drawing.Point(121, 341);
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Size = new System.Drawing.Size(131, 21);
            this.TextBox6.TabIndex = 18;
            // 
            // TextBox8
            // 
            this.TextBox8.Enabled = false;
            this.TextBox8.Location = new System.Drawing.Point(121, 279);
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Size = new System.Drawing.Size(131, 21);
            this.TextBox8.TabIndex = 20;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(6, 344);
            this.Label6.MaximumSize = new System.Drawing.Size(115, 0);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(41, 12);
            this.Label6.TabIndex = 5;
            this.Label6.Text = "scljsj";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GroupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GroupBox2.Controls.Add(this.Label21);
            this.GroupBox2.Controls.Add(this.txtUser);
            this.GroupBox2.Controls.Add(this.btnUser);
            this.GroupBox2.Location = new System.Drawing.Point(669, 236);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(266, 130);
            this.GroupBox2.TabIndex = 50;
            this.GroupBox2.TabStop = false;
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Location = new System.Drawing.Point(8, 79);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(47, 12);
            this.Label21.TabIndex = 28;
            this.Label21.Text = "100字符";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(10, 20);
            this.txtUser.MaxLength = 100;
            this.txtUser.Name = "txtUser";
            this.txtUser.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.txtUser.Size = new System.Drawing.Size(246, 50);
            this.txtUser.TabIndex = 51;
            this.txtUser.Text = "";
            this.txtUser.Click += new System.EventHandler(this.txtUser_Click);
            this.txtUser.TextChanged += new System.EventHandler(this.txtUser_TextChanged);
            this.txtUser.Leave += new System.EventHandler(this.txtUser_Leave);
            // 
            // btnUser
            // 
            this.btnUser.Location = new System.Drawing.Point(34, 94);
            this.btnUser.Name = "btnUser";
            this.btnUser.Size = new System.Drawing.Size(203, 23);
            this.btnUser.TabIndex = 52;
            this.btnUser.Text = "szyhxx";
            this.btnUser.UseVisualStyleBackColor = true;
            this.btnUser.Click += new System.EventHandler(this.btnUser_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GroupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GroupBox1.Controls.Add(this.label27);
            this.GroupBox1.Controls.Add(this.Num_RegulateH);
            this.GroupBox1.Controls.Add(this.label28);
            this.GroupBox1.Controls.Add(this.label29);
            this.GroupBox1.Controls.Add(this.label30);
            this.GroupBox1.Controls.Add(this.label31);
            this.GroupBox1.Controls.Add(this.txtLimitDownH);
            this.GroupBox1.Controls.Add(this.label32);
            this.GroupBox1.Controls.Add(this.txtLimitUpH);
            this.GroupBox1.Controls.Add(this.Label26);
            this.GroupBox1.Controls.Add(this.Num_RegulateT);
            this.GroupBox1.Controls.Add(this.Label24);
            this.GroupBox1.Controls.Add(this.Label20);
            this.GroupBox1.Controls.Add(this.Label19);
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Controls.Add(this.txtLimitDownT);
            this.GroupBox1.Controls.Add(this.Label5);
            this.GroupBox1.Controls.Add(this.txtLimitUpT);
            this.GroupBox1.Controls.Add(this.cboUnit);
            this.GroupBox1.Controls.Add(this.Label25);
            this.GroupBox1.Controls.Add(this.cboVoice);
            this.GroupBox1.Controls.Add(this.Label23);
            this.GroupBox1.Controls.Add(this.Label10);
            this.GroupBox1.Controls.Add(this.cboAlarm);
            this.GroupBox1.Controls.Add(this.Label17);
            this.GroupBox1.Controls.Add(this.dtpDelay);
            this.GroupBox1.Controls.Add(this.Label22);
            this.GroupBox1.Controls.Add(this.Label18);
            this.GroupBox1.Controls.Add(this.txtDataToal);
            this.GroupBox1.Controls.Add(this.Label13);
            this.GroupBox1.Controls.Add(this.txtAddress);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.cboStop);
            this.GroupBox1.Controls.Add(this.dtpInterval);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.Label9);
            this.GroupBox1.Location = new System.Drawing.Point(306, 12);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(353, 528);
            this.GroupBox1.TabIndex = 47;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "jlsx";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(292, 486);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(23, 12);
            this.label27.TabIndex = 72;
            this.label27.Text = "%RH";
            // 
            // Num_RegulateH
            // 
            this.Num_RegulateH.DecimalPlaces = 1;
            this.Num_RegulateH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Num_RegulateH.Location = new System.Drawing.Point(150, 478);
            this.Num_RegulateH.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Num_RegulateH.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.Num_RegulateH.Name = "Num_RegulateH";
            this.Num_RegulateH.Size = new System.Drawing.Size(122, 21);
            this.Num_RegulateH.TabIndex = 44;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(7, 480);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 70;
            this.label28.Text = "Regulate";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(292, 451);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 12);
            this.label29.TabIndex = 69;
            this.label29.Text = "%RH";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(292, 416);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(23, 12);
            this.label30.TabIndex = 68;
            this.label30.Text = "%RH";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(7, 411);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 64;
            this.label31.Text = "sx";
            // 
            // txtLimitDownH
            // 
            this.txtLimitDownH.Location = new System.Drawing.Point(150, 442);
            this.txtLimitDownH.MaxLength = 5;
            this.txtLimitDownH.Name = "txtLimitDownH";
            this.txtLimitDownH.Size = new System.Drawing.Size(122, 21);
            this.txtLimitDownH.TabIndex = 43;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(7, 446);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 12);
            this.label32.TabIndex = 65;
            this.label32.Text = "xx";
            // 
            // txtLimitUpH
            // 
            this.txtLimitUpH.Location = new System.Drawing.Point(150, 408);
            this.txtLimitUpH.MaxLength = 5;
            this.txtLimitUpH.Name = "txtLimitUpH";
            this.txtLimitUpH.Size = new System.Drawing.Size(122, 21);
            this.txtLimitUpH.TabIndex = 42;
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.Location = new System.Drawing.Point(292, 379);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(23, 12);
            this.Label26.TabIndex = 63;
            this.Label26.Text = "°C";
            // 
            // Num_RegulateT
            // 
            this.Num_RegulateT.DecimalPlaces = 1;
            this.Num_RegulateT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Num_RegulateT.Location = new System.Drawing.Point(150, 373);
            this.Num_RegulateT.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Num_RegulateT.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.Num_RegulateT.Name = "Num_RegulateT";
            this.Num_RegulateT.Size = new System.Drawing.Size(122, 21);
            this.Num_RegulateT.TabIndex = 41;
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.Location = new System.Drawing.Point(7, 375);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(53, 12);
            this.Label24.TabIndex = 61;
            this.Label24.Text = "Regulate";
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Location = new System.Drawing.Point(292, 344);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(23, 12);
            this.Label20.TabIndex = 60;
            this.Label20.Text = "°C";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new System.Drawing.Point(292, 309);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(23, 12);
            this.Label19.TabIndex = 59;
            this.Label19.Text = "°C";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(7, 303);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(17, 12);
            this.Label4.TabIndex = 55;
            this.Label4.Text = "sx";
            // 
            // txtLimitDownT
            // 
            this.txtLimitDownT.Location = new System.Drawing.Point(150, 338);
            this.txtLimitDownT.MaxLength = 5;
            this.txtLimitDownT.Name = "txtLimitDownT";
            this.txtLimitDownT.Size = new System.Drawing.Size(122, 21);
            this.txtLimitDownT.TabIndex = 40;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(7, 341);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(17, 12);
            this.Label5.TabIndex = 56;
            this.Label5.Text = "xx";
            // 
            // txtLimitUpT
            // 
            this.txtLimitUpT.Location = new System.Drawing.Point(150, 303);
            this.txtLimitUpT.MaxLength = 5;
            this.txtLimitUpT.Name = "txtLimitUpT";
            this.txtLimitUpT.Size = new System.Drawing.Size(122, 21);
            this.txtLimitUpT.TabIndex = 39;
            // 
            // cboUnit
            // 
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.Items.AddRange(new object[] {
            "°C",
            "°F"});
            this.cboUnit.Location = new System.Drawing.Point(152, 269);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(121, 20);
            this.cboUnit.TabIndex = 38;
            this.cboUnit.Text = "°C";
            this.cboUnit.SelectedIndexChanged += new System.EventHandler(this.ComboBox4_SelectedIndexChanged);
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.Location = new System.Drawing.Point(7, 272);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(35, 12);
            this.Label25.TabIndex = 53;
            this.Label25.Text = "TUnit";
            // 
            // cboVoice
            // 
            this.cboVoice.FormattingEnabled = true;
            this.cboVoice.Location = new System.Drawing.Point(152, 235);
            this.cboVoice.Name = "cboVoice";
            this.cboVoice.Size = new System.Drawing.Size(121, 20);
            this.cboVoice.TabIndex = 37;
            this.cboVoice.Text = "禁止";
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.Location = new System.Drawing.Point(7, 238);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(53, 12);
            this.Label23.TabIndex = 51;
            this.Label23.Text = "VoiceSet";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(7, 203);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(53, 12);
            this.Label10.TabIndex = 50;
            this.Label10.Text = "AlarmSet";
            // 
            // cboAlarm
            // 
            this.cboAlarm.FormattingEnabled = true;
            this.cboAlarm.Location = new System.Drawing.Point(152, 200);
            this.cboAlarm.Name = "cboAlarm";
            this.cboAlarm.Size = new System.Drawing.Size(121, 20);
            this.cboAlarm.TabIndex = 36;
            this.cboAlarm.Text = "禁止";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(292, 95);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(11, 12);
            this.Label17.TabIndex = 40;
            this.Label17.Text = "H";
            // 
            // dtpDelay
            // 
            this.dtpDelay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpDelay.DecimalPlaces = 1;
            this.dtpDelay.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.dtpDelay.Location = new System.Drawing.Point(152, 93);
            this.dtpDelay.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.dtpDelay.Name = "dtpDelay";
            this.dtpDelay.ReadOnly = true;
            this.dtpDelay.Size = new System.Drawing.Size(124, 21);
            this.dtpDelay.TabIndex = 33;
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Location = new System.Drawing.Point(7, 98);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(59, 12);
            this.Label22.TabIndex = 37;
            this.Label22.Text = "DelayTime";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(292, 25);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(35, 12);
            this.Label18.TabIndex = 36;
            this.Label18.Text = "s:f:m";
            // 
            // txtDataToal
            // 
            this.txtDataToal.Enabled = false;
            this.txtDataToal.Location = new System.Drawing.Point(152, 57);
            this.txtDataToal.Name = "txtDataToal";
            this.txtDataToal.Size = new System.Drawing.Size(124, 21);
            this.txtDataToal.TabIndex = 32;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(7, 60);
            this.Label13.MaximumSize = new System.Drawing.Size(151, 0);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(29, 12);
            this.Label13.TabIndex = 32;
            this.Label13.Text = "jlsc";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(152, 129);
            this.txtAddress.MaxLength = 3;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(120, 21);
            this.txtAddress.TabIndex = 34;
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox1_KeyPress);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(7, 132);
            this.Label1.MaximumSize = new System.Drawing.Size(151, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(17, 12);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "zh";
            // 
            // cboStop
            // 
            this.cboStop.FormattingEnabled = true;
            this.cboStop.Location = new System.Drawing.Point(152, 165);
            this.cboStop.Name = "cboStop";
            this.cboStop.Size = new System.Drawing.Size(121, 20);
            this.cboStop.TabIndex = 35;
            this.cboStop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox1_KeyPress);
            // 
            // dtpInterval
            // 
            this.dtpInterval.CustomFormat = "HH:mm:ss";
            this.dtpInterval.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInterval.Location = new System.Drawing.Point(152, 21);
            this.dtpInterval.Name = "dtpInterval";
            this.dtpInterval.ShowUpDown = true;
            this.dtpInterval.Size = new System.Drawing.Size(124, 21);
            this.dtpInterval.TabIndex = 31;
            this.dtpInterval.Value = new System.DateTime(2010, 7, 6, 23, 59, 59, 0);
            this.dtpInterval.ValueChanged += new System.EventHandler(this.DateTimePicker1_ValueChanged);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(7, 25);
            this.Label3.MaximumSize = new System.Drawing.Size(151, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(29, 12);
            this.Label3.TabIndex = 2;
            this.Label3.Text = "jljg";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(7, 164);
            this.Label9.MaximumSize = new System.Drawing.Size(151, 0);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(29, 12);
            this.Label9.TabIndex = 8;
            this.Label9.Text = "ajtz";
            // 
            // Label14
            // 
            this.Label14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Label14.AutoEllipsis = true;
            this.Label14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label14.ForeColor = System.Drawing.Color.Red;
            this.Label14.Location = new System.Drawing.Point(675, 391);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(259, 44);
            this.Label14.TabIndex = 46;
            this.Label14.Text = "0";
            // 
            // btnSet
            // 
            this.btnSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSet.Font = new System.Drawing.Font("宋体", 12F);
            this.btnSet.Location = new System.Drawing.Point(675, 477);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(100, 50);
            this.btnSet.TabIndex = 48;
            this.btnSet.Text = "csbc";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExit.Font = new System.Drawing.Font("宋体", 12F);
            this.btnExit.Location = new System.Drawing.Point(835, 477);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 50);
            this.btnExit.TabIndex = 49;
            this.btnExit.Text = "tc";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FrmParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(959, 550);
            this.Controls.Add(this.GroupBox4);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox5);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnExit);
            this.Name = "FrmParameter";
            this.Text = "FrmParameter";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmParameter_FormClosed);
            this.Load += new System.EventHandler(this.FrmParameter_Load);
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_RegulateH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_RegulateT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDelay)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.GroupBox GroupBox4;
        internal System.Windows.Forms.Label IDCaption;
        internal System.Windows.Forms.Button btnId;
        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.TextBox txtClock;
        internal System.Windows.Forms.Button btnClock;
        internal System.Windows.Forms.GroupBox GroupBox5;
        internal System.Windows.Forms.TextBox TextBox7;
        internal System.Windows.Forms.TextBox TextBox3;
        internal System.Windows.Forms.TextBox TextBox11;
        internal System.Windows.Forms.TextBox TextBox2;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.TextBox TextBox14;
        internal System.Windows.Forms.TextBox TextBox15;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.TextBox TextBox6;
        internal System.Windows.Forms.TextBox TextBox8;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.RichTextBox txtUser;
        internal System.Windows.Forms.Button btnUser;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.NumericUpDown Num_RegulateT;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtLimitDownT;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtLimitUpT;
        internal System.Windows.Forms.ComboBox cboUnit;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.ComboBox cboVoice;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.ComboBox cboAlarm;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.NumericUpDown dtpDelay;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.TextBox txtDataToal;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.TextBox txtAddress;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cboStop;
        internal System.Windows.Forms.DateTimePicker dtpInterval;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Button btnSet;
        internal System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.NumericUpDown Num_RegulateH;
        internal System.Windows.Forms.Label label28;
        internal System.Windows.Forms.Label label29;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.Label label31;
        internal System.Windows.Forms.TextBox txtLimitDownH;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.TextBox txtLimitUpH;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Timer timer2;
    }
}
