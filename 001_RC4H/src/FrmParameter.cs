/*
 * Shows a data logger's settings and status, decoded from the byte array Comm.property, and lets
 * the user change them. Load sets the captions, then RefreshFrm fills the fields from those bytes
 * and starts a one-second clock. When the current work is not parameter setting, the inputs are
 * disabled and Save is hidden. Each Set button disables all four action buttons and raises an
 * event whose subscriber talks to the device; it then checks the matching Comm flag and, on
 * success, raises eConn and refreshes from the new bytes. A second timer closes the form once
 * Communal.closeFrmP is set.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RC_4H
{
    public delegate void dSetID(string v);
    public delegate void dSetUser(string v);
    public delegate void dConn();
    public delegate void dClock();
    /// <summary>
    /// Arguments of a parameter save, in the order btnSet_Click passes them: interval picker value,
    /// the two temperature limits after Communal.FtoC, the packed delay code, the station number,
    /// the stop, alarm, voice and unit codes, the temperature regulate after undoing the °F display
    /// scale, then the humidity upper limit, lower limit and regulate.
    /// </summary>
    public delegate void dPar(DateTime v, float pLimitUpT, float plimitDownT, int delaytime, int address, int stop, int alarm, int voice, int temUnit, float v2, float pLimitUpH, float plimitDownH, float pRegulateH);

    public partial class FrmParameter : Form
    {
        /// <summary>
        /// Each event is raised synchronously, and the caller reads a Comm flag (IsId, IsUser,
        /// IsClock, IsParameter) as soon as it returns. A subscriber must therefore finish the
        /// device exchange and set that flag before returning; eConn is raised only after a
        /// success.
        /// </summary>
        public event dSetID eSetID;
        public event dSetUser eSetUser;
        public event dConn eConn;
        public event dClock eClock;
        public event dPar ePar;

        /// <summary>
        /// The P fields hold what btnSet_Click gathers for ePar. The three humidity fields are only
        /// assigned for humidity models, so otherwise they keep earlier values, 0 at first. dt is
        /// the logger clock read in RefreshFrm and advanced by timer1.
        /// </summary>
        DateTime PInterval; float PLimitUpT; float PlimitDownT, PLimitUpH, PlimitDownH; int PDelay, PAddress, PStop, PAlarm, PVoice, PUnit; float PRegulateT, PRegulateH; DateTime dt;
        public FrmParameter()
        {
            InitializeComponent();

            // The four limit boxes share one numeric key filter, wired here in code.
            txtLimitUpT.KeyPress += new KeyPressEventHandler(txt_KeyPress);
            txtLimitDownT.KeyPress += new KeyPressEventHandler(txt_KeyPress);
            txtLimitUpH.KeyPress += new KeyPressEventHandler(txt_KeyPress);
            txtLimitDownH.KeyPress += new KeyPressEventHandler(txt_KeyPress);
        }

        private void FrmParameter_Load(object sender, EventArgs e)
        {
            // Captions and list items must exist before RefreshFrm, because RefreshFrm selects
            // combo items by index and InitializeFrm is what fills those lists.
            InitializeFrm();
            RefreshFrm();
            // The close request is cleared after loading, so timer2 only acts on a request made
            // from then on.
            Communal.closeFrmP = false;
        }

        private void InitializeFrm()
        {
            this.Text = Language.LNG_ParameterInformation;

            Label1.Text = Language.LNG_StationNo;
            Label3.Text = Language.LNG_RecordInterval;
            Label4.Text = Language.LNG_Temperature + " " + Language.LNG_UpperLimit;
            Label5.Text = Language.LNG_Temperature + " " + Language.LNG_LowerLimit;
            Label6.Text = Language.LNG_LastOnlineTime;
            Label7.Text = Language.LNG_WorkStatus;
            Label8.Text = Language.LNG_StartTime;
            Label9.Text = Language.LNG_StopByButton;
            Label11.Text = Language.LNG_RecordedCount;
            btnExit.Text = Language.LNG_Exit;
            btnSet.Text = Language.LNG_Save;
            Label14.Text = Language.LNG_SaveParamterWarning;
            btnClock.Text = Language.LNG_ClockOfDataLogger;


            // Item order carries meaning: RefreshFrm and btnSet_Click map index 0 and 1 to device
            // codes. Permit must stay first for stop and voice, and for alarm the order must stay
            // Prohibit, 3, then 10.
            cboStop.Items.Clear();
            cboStop.Items.Add(Language.LNG_Permit);
            cboStop.Items.Add(Language.LNG_Prohibit);

            cboVoice.Items.Clear();
            cboVoice.Items.Add(Language.LNG_Permit);
            cboVoice.Items.Add(Language.LNG_Prohibit);

            cboAlarm.Items.Clear();
            cboAlarm.Items.Add(Language.LNG_Prohibit);
            cboAlarm.Items.Add(Language.LNG_3Time);
            cboAlarm.Items.Add(Language.LNG_10Time);

            GroupBox1.Text = Language.LNG_RecordProperty;
            Label18.Text = Language.LNG_HMS;
            Label15.Text = Language.LNG_ExpectedStopTime;
            Label13.Text = Language.LNG_RecordTimeLength;
            GroupBox2.Text = Language.LNG_UserInformation;
            Label21.Text = Language.LNG_InputCharacters;
            IDCaption.Text = Language.LNG_IDLength;
            btnUser.Text = Language.LNG_SetUserInformation;
            GroupBox3.Text = Language.LNG_Clock;
            GroupBox5.Text = Language.LNG_WorkStatus;
            Label16.Text = Language.LNG_ActualStopTime;
            Label12.Text = Language.LNG_ModelPassword;
            Label2.Text = Language.LNG_TotalSpace;
            GroupBox4.Text = Language.LNG_Number;
            btnId.Text = Language.LNG_SetNumber;
            Label22.Text = Language.LNG_DelayTime;
            Label10.Text = Language.LNG_AlarmSetting;
            Label23.Text = Language.LNG_VoiceSet;
            Label25.Text = Language.LNG_TemUnit;
            Label24.Text = Language.LNG_Temperature + " " + Language.LNG_Regulate;

            label31.Text = Language.LNG_Humidity + " " + Language.LNG_UpperLimit;
            label32.Text = Language.LNG_Humidity + " " + Language.LNG_LowerLimit;
            label28.Text = Language.LNG_Humidity + " " + Language.LNG_Regulate;
        }

        private void RefreshFrm()
        {
            try
            {
                // Outside parameter-setting work the form is view only. Inputs inside the group
                // boxes are disabled by their name prefixes, and the warning and Save are hidden.
                // Exit sits outside the groups and stays usable.
                if (Communal.nowWork != Language.LNG_ParameterSet)
                {
                    foreach (Control c in this.Controls)
                    {
                        if (c.Name.StartsWith("Group"))
                        {
                            foreach (Control obj in c.Controls)
                            {
                                if (obj.Name.StartsWith("txt") | obj.Name.StartsWith("btn") | obj.Name.StartsWith("cbo") | obj.Name.StartsWith("dtp") | obj.Name.StartsWith("Check") | obj.Name.StartsWith("Num"))
                                { obj.Enabled = false; }
                            }
                        }
                    }
                    Label14.Visible = false;
                    btnSet.Visible = false;
                }

                TextBox3.Text = Communal.Model;
                // TextBox2 holds the record capacity used by the duration and stop-time estimates.
                // Models not listed keep its current text, which starts as 16000. Both spellings
                // of TMS30 also disable the humidity inputs.
                switch (Communal.Model)
                {
                    case "TMS30":
                        txtLimitUpH.Enabled = false;
                        txtLimitDownH.Enabled = false;
                        Num_RegulateH.Enabled = false;
                        TextBox2.Text = "16000";
                        break;
                    case "TMS 30":
                        txtLimitUpH.Enabled = false;
                        txtLimitDownH.Enabled = false;
                        Num_RegulateH.Enabled = false;
                        TextBox2.Text = "16000";
                        break;
                    case "RC-4HA":
                        TextBox2.Text = "8000";
                        break;
                    case "TMS33":
                        TextBox2.Text = "16000";
                        break;
                }

                try
                {
                    // Bytes 5 to 7 are hours, minutes and seconds. TextBox2 must already be set,
                    // because changing the picker raises DateTimePicker1_ValueChanged, which
                    // multiplies by it. If the time fails to parse, the picker falls back to
                    // midnight, which that handler lifts to 10 s, and Communal.Interval falls back
                    // to 10.
                    dtpInterval.Value = Convert.ToDateTime("2000-01-01 " + Comm.property[5] + ":" + Comm.property[6] + ":" + Comm.property[7]);
                    Communal.Interval = Comm.property[5] * 3600 + Comm.property[6] * 60 + Comm.property[7];
                }
                catch (Exception) { dtpInterval.Value = Convert.ToDateTime("2000-01-01"); Communal.Interval = 10; }
                // Example: 3725 s becomes 1:2:5 H:M:S; the parts are not zero padded.
                Communal.str_Interval = Communal.Interval / 3600 + ":" + (Communal.Interval % 3600) / 60 + ":" + (Communal.Interval % 3600) % 60 + " H:M:S";

                try
                {
                    // The year takes two bytes, high first, followed by month, day, hour, minute
                    // and second. A date that fails to parse shows a fixed fallback text.
                    TextBox6.Text = Convert.ToDateTime(Comm.property[12] * 256 + Comm.property[13] + "-"
                        + Comm.property[14] + "-" + Comm.property[15] + " " + Comm.property[16] + ":" + Comm.property[17] + ":" + Comm.property[18].ToString()).ToString(Communal.datetype + " " + Communal.timetype);
                }
                catch (Exception)
                { TextBox6.Text = "2000-01-01 01:01:10"; }
                try
                {
                    // StartTime is rebuilt only when the state byte is nonzero; for state 0 it
                    // keeps whatever value it already had.
                    if (Comm.property[19] != 0)
                    {
                        Comm.StartTime = Convert.ToDateTime(Comm.property[20] * 256 + Comm.property[21] + "-"
                                                         + Comm.property[22] + "-" + Comm.property[23] + " " + Comm.property[24] + ":" + Comm.property[25] + ":" + Comm.property[26].ToString());
                    }
                }
                catch (Exception) 
                { Comm.StartTime = Convert.ToDateTime("2000-01-01 01:01:10"); }
                txtAddress.Text = Convert.ToString(Comm.property[1]);

                // Communal.DelayValue turns byte 148 into hours. The control is read-only, so
                // afterwards only its spin buttons change it, in 0.5 steps from 0 to 6.
                dtpDelay.Value = Convert.ToDecimal(Communal.DelayValue(Comm.property[148]));
                // Seconds in the picker, after its handler has lifted anything under 10 s to 10.
                int interval = dtpInterval.Value.Hour * 3600 + dtpInterval.Value.Minute * 60 + dtpInterval.Value.Second;
                // Byte 19 selects which status texts and times are shown; the captions used are
                // not started, started, stopped and delayed start for 0 to 3.
                switch (Comm.property[19])
                {
                    case 0:
                        TextBox7.Text = Language.LNG_NoStart;
                        TextBox8.Text = Language.LNG_NoStart;
                       
                        TextBox14.Text = Language.LNG_NoStart;
                        TextBox15.Text = Language.LNG_NoStart;
                        break;
                    case 1:
                        TextBox7.Text = Language.LNG_Start;
                        TextBox8.Text = Comm.StartTime.ToString(Communal.datetype + " " + Communal.timetype);
                        
                        // The expected stop is the capacity in TextBox2 of records after the start.
                        // At 60 s and 16000 records that is 960000 s, or 11 days 2 h 40 min later.
                        TextBox14.Text = Comm.StartTime.AddSeconds(Convert.ToInt32(TextBox2.Text) * interval).ToString(Communal.datetype + " " + Communal.timetype);
                        TextBox15.Text = Language.LNG_NotStopped;
                        break;
                    case 2:
                        TextBox7.Text = Language.LNG_Stop;
                        TextBox8.Text = Comm.StartTime.ToString(Communal.datetype + " " + Communal.timetype);
                        // The recorded count is bytes 29 and 30, high first. The actual stop is
                        // that many intervals after the start: 100 records at 60 s gives 6000 s,
                        // or 1 h 40 min.
                        int recorded = Comm.property[29] * 256 + Comm.property[30];
                        DateTime afterTime = Comm.StartTime.AddSeconds(Communal.Interval * recorded);
                        TextBox14.Text = Comm.StartTime.AddSeconds(Convert.ToInt32(TextBox2.Text) * Communal.Interval).ToString(Communal.datetype + " " + Communal.timetype);
                        TextBox15.Text = afterTime.ToString(Communal.datetype + " " + Communal.timetype);
                        break;
                    case 3:
                        // The delay is in hours, so 1.5 adds 5400 s on top of the capacity time.
                        double delaySeconds = (double)dtpDelay.Value * 3600;
                        TextBox7.Text = Language.LNG_DelayStart;
                        TextBox8.Text = Comm.StartTime.ToString(Communal.datetype + " " + Communal.timetype);
                       
                        TextBox14.Text = Comm.StartTime.AddSeconds(Convert.ToInt32(TextBox2.Text) * interval + delaySeconds).ToString(Communal.datetype + " " + Communal.timetype);
                        TextBox15.Text = Language.LNG_NotStopped;
                        break;
                }
                // A byte up to 32 selects index 0. btnSet_Click writes 0x13 (19) for index 0 and
                // 0x31 (49) for index 1, so a saved choice reads back unchanged.
                if (Comm.property[27] <= 32) cboStop.SelectedIndex = 0;
                else cboStop.SelectedIndex = 1;
                TextBox11.Text = Convert.ToString(Comm.property[29] * 256 + Comm.property[30]);
                try
                {
                    // The logger clock uses the same seven-byte layout in bytes 31 to 37, with a
                    // fixed fallback. timer1 counts on from it.
                    dt = Convert.ToDateTime(Comm.property[31] * 256 + Comm.property[32] + "-"
                                                   + Comm.property[33] + "-" + Comm.property[34] + " " + Comm.property[35] + ":" + Comm.property[36] + ":" + Comm.property[37].ToString());
                }
                catch(Exception){ dt = new DateTime(2000, 1, 1, 1, 1, 1); }
                timer1.Enabled = true;


                // Bytes 38 to 137 are the user text and bytes 138 to 147 the ID. Both are decoded
                // with the system default ANSI code page, the same encoding txtUser_TextChanged
                // measures with.
                byte[] userB = new byte[100];
                for (int i1 = 38; i1 <= 137; i1++)
                {
                    userB[i1 - 38] = Comm.property[i1];
                }
                txtUser.Text = Encoding.GetEncoding(0).GetString(userB);

                byte[] id = new byte[10];
                for (int i1 = 138; i1 <= 147; i1++)
                {
                    id[i1 - 138] = Comm.property[i1];
                }
                txtID.Text = Encoding.GetEncoding(0).GetString(id);

                if (Comm.property[149] <= 32) cboVoice.SelectedIndex = 0;
                else cboVoice.SelectedIndex = 1;

                // An alarm byte of 0, 3 or 10 selects the matching item; any other value shows the
                // first item.
                if (Comm.property[150] == 0) cboAlarm.SelectedIndex = 0;
                else if (Comm.property[150] == 3) cboAlarm.SelectedIndex = 1;
                else if (Comm.property[150] == 10) cboAlarm.SelectedIndex = 2;
                else cboAlarm.SelectedIndex = 0;

                // For the unit byte, a value up to 32 means °F. btnSet_Click writes 0x31 for °C
                // and 0x13 for °F, which reads back the same way.
                if (Comm.property[151] <= 32) Communal.TemUnit = "°F";
                else Communal.TemUnit = "°C";
                // ChangeTemp sets cboUnit's index, which can raise SelectedIndexChanged and call
                // ChangeTemp again with the same unit before this call finishes.
                ChangeTemp(Communal.TemUnit);

                if(Communal.Model=="RC-4HA"||Communal.Model=="TMS33")
                {
                    // Each humidity value is a signed 16-bit count of tenths, high byte first, so
                    // anything above 32767 is negative. For example, 0xFF38 (65336) gives 6533.6 -
                    // 6553.6 = -20.0.
                    if ((Comm.property[153] * 256 + Comm.property[154]) > 32767)
                        txtLimitUpH.Text = Convert.ToString(Math.Round(((Comm.property[153] * 256 + Comm.property[154]) / 10.0 - 6553.6), 1));
                    else txtLimitUpH.Text = (((Comm.property[153] * 256 + Comm.property[154]) / 10.0)).ToString("0.0");
                    if ((Comm.property[155] * 256 + Comm.property[156]) > 32767)
                        txtLimitDownH.Text = Convert.ToString(Math.Round(((Comm.property[155] * 256 + Comm.property[156]) / 10.0 - 6553.6), 1));
                    else txtLimitDownH.Text = (((Comm.property[155] * 256 + Comm.property[156]) / 10.0)).ToString("0.0");
                    // The regulate control spans -20 to 20, and NumericUpDown.Value throws outside
                    // its range, so an out-of-range reading shows 0 instead. Negative readings can
                    // only fail the lower bound and positive ones only the upper.
                    if ((Comm.property[157] * 256 + Comm.property[158]) > 32767)
                    {
                        if ((decimal)Math.Round(((Comm.property[157] * 256 + Comm.property[158]) / 10.0 - 6553.6), 1) < -20)
                            Num_RegulateH.Value = 0;
                        else Num_RegulateH.Value = (decimal)Math.Round(((Comm.property[157] * 256 + Comm.property[158]) / 10.0 - 6553.6), 1);
                    }
                    else
                    {
                        if ((decimal)Math.Round(((Comm.property[157] * 256 + Comm.property[158]) / 10.0), 1) > 20)
                            Num_RegulateH.Value = 0;
                        else Num_RegulateH.Value = (decimal)Math.Round(((Comm.property[157] * 256 + Comm.property[158]) / 10.0), 1);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }
        /// <summary>
        /// Advances the copy of the logger clock by one second per tick, so the display counts on
        /// from the last reading without asking the device.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTime dt2 = dt.AddSeconds(1);
            dt = dt.AddSeconds(1);
            txtClock.Text = dt2.ToString(Communal.datetype + " " + Communal.timetype);
        }

        private void ChangeTemp(string unit)
        {
            try
            {
                // Byte 152 is the temperature regulate in tenths as a signed 8-bit value, so
                // anything above 127 is negative. For example, 251 gives 25.1 - 25.6 = -0.5.
                double tempV = Comm.property[152] / 10.0f;
                if (unit == "°F")
                {
                    // In °F the control shows the value divided by 0.5, within ±10 in whole steps,
                    // so a byte of 10 (1.0) shows 2. The range is set before Value so that the new
                    // value fits, and an out-of-range reading shows 0.
                    cboUnit.SelectedIndex = 1;
                    Num_RegulateT.Maximum = 10;
                    Num_RegulateT.Minimum = -10;
                    Num_RegulateT.Increment = (decimal)1;
                    if (Comm.property[152] > 127)
                    {
                        if ((decimal)Math.Round((tempV - 25.6) / 0.5, 1) < -10)
                            Num_RegulateT.Value = 0;
                        else Num_RegulateT.Value = (decimal)Math.Round((tempV - 25.6) / 0.5, 1);
                    }
                    else
                    {
                        if ((decimal)Math.Round(tempV / 0.5, 1) > 10)
                            Num_RegulateT.Value = 0;
                        else Num_RegulateT.Value = (decimal)Math.Round(tempV / 0.5, 1);
                    }
                }
                else
                {
                    // In °C the value is shown as it is, within ±5 in 0.1 steps.
                    cboUnit.SelectedIndex = 0;
                    Num_RegulateT.Maximum = 5;
                    Num_RegulateT.Minimum = -5;
                    Num_RegulateT.Increment = (decimal)0.1;
                    if (Comm.property[152] > 127)
                    {
                        if ((decimal)Math.Round(tempV - 25.6, 1) < -5)
                            Num_RegulateT.Value = 0;
                        else Num_RegulateT.Value = (decimal)Math.Round(tempV - 25.6, 1);
                    }
                    else
                    {
                        if ((decimal)Math.Round(tempV, 1) > 5)
                            Num_RegulateT.Value = 0;
                        else Num_RegulateT.Value = (decimal)Math.Round(tempV, 1);
                    }
                }
                // Temperature limits use the same signed 16-bit tenths as humidity: bytes 8 and 9
                // hold the upper limit and bytes 10 and 11 the lower. No unit conversion is done
                // on them here.
                if ((Comm.property[8] * 256 + Comm.property[9]) > 32767)
                    txtLimitUpT.Text = ((float)((Comm.property[8] * 256 + Comm.property[9]) / 10.0 - 6553.6)).ToString("0.0");
                else txtLimitUpT.Text = ((float)((Comm.property[8] * 256 + Comm.property[9]) / 10.0)).ToString("0.0");
                if ((Comm.property[10] * 256 + Comm.property[11]) > 32767)
                    txtLimitDownT.Text = ((float)((Comm.property[10] * 256 + Comm.property[11]) / 10.0 - 6553.6)).ToString("0.0");
                else txtLimitDownT.Text = ((float)((Comm.property[10] * 256 + Comm.property[11]) / 10.0)).ToString("0.0");
                Label19.Text = unit;
                Label20.Text = unit;
                Label26.Text = unit;

                Communal.SetTempV(unit);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Intervals under 10 s are replaced by 0:00:10. Setting Value re-enters this handler,
        /// which finishes first; the loop then reads 10 and stops. The time shown is that of the
        /// capacity in TextBox2: 10 s and 16000 records give 160000 s = 1 day 20 h 26 min. The
        /// largest picker value, 86399 s, gives 1382384000 for 16000 records, still within int.
        /// </summary>
        private void DateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            int interval;
            while (true)
            {
                interval = dtpInterval.Value.Hour * 3600 + dtpInterval.Value.Minute * 60 + dtpInterval.Value.Second;
                if (interval >= 10) break;
                dtpInterval.Value = Convert.ToDateTime("2000-1-1 0:0:10");
            }
            interval = interval * Convert.ToInt32(TextBox2.Text);
            // The total is split into whole days, hours and minutes; leftover seconds are not
            // shown.
            int t1 = interval / 3600 / 24;
            int t2 = interval / 3600 % 24;
            int t3 = (interval % 3600) / 60;
            txtDataToal.Text = t1 + Language.LNG_Day + " " + t2 + Language.LNG_Hour + " " + t3 + Language.LNG_Minute;
        }

        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Station number filter: only the digits 0 to 9 and carriage return are let through.
            if (((e.KeyChar < 48) | (e.KeyChar > 57)) & (e.KeyChar != '\r'))
            {
                e.Handled = true;
            }
        }

        private void ComboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks typing, so cboStop can only change through its list.
            e.Handled = true;
        }

        private void ComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-renders the regulate control and the limit boxes from the stored bytes for the
            // chosen unit. Any edits in those fields that have not been saved are replaced.
            ChangeTemp(cboUnit.Text);
        }

        private void btnId_Click(object sender, EventArgs e)
        {
            try
            {
                // All four action buttons stay disabled while the device call runs, so no second
                // request can start before the handler returns. The catch re-enables them as well.
                btnId.Enabled = false;
                btnSet.Enabled = false;
                btnClock.Enabled = false;
                btnUser.Enabled = false;
                // Comm.IsId is read only after eSetID returns. On success, eConn re-reads the
                // device and RefreshFrm shows the new bytes.
                eSetID(txtID.Text.Trim());
                if (Comm.IsId)
                {
                    eConn();
                    RefreshFrm();
                }
                btnId.Enabled = true;
                btnSet.Enabled = true;
                btnClock.Enabled = true;
                btnUser.Enabled = true;
            }
            catch (Exception ex) { btnId.Enabled = true; btnSet.Enabled = true; btnClock.Enabled = true; btnUser.Enabled = true; MessageBox.Show(ex.ToString()); }
        }

        private void btnUser_Click(object sender, EventArgs e)
        {
            try
            {
                btnId.Enabled = false;
                btnSet.Enabled = false;
                btnClock.Enabled = false;
                btnUser.Enabled = false;
                // Same sequence as btnId_Click, gated by Comm.IsUser instead.
                eSetUser(txtUser.Text.Trim());
                if (Comm.IsUser)
                {
                    eConn();
                    RefreshFrm();
                }
                btnId.Enabled = true;
                btnSet.Enabled = true;
                btnClock.Enabled = true;
                btnUser.Enabled = true;
            }
            catch (Exception ex) { btnId.Enabled = true; btnSet.Enabled = true; btnClock.Enabled = true; btnUser.Enabled = true; MessageBox.Show(ex.ToString()); }
        }

        private void btnClock_Click(object sender, EventArgs e)
        {
            try
            {
                btnId.Enabled = false;
                btnSet.Enabled = false;
                btnClock.Enabled = false;
                btnUser.Enabled = false;
                // Takes no value from the form; Comm.IsClock gates the re-read.
                eClock();
                if (Comm.IsClock)
                {
                    eConn();
                    RefreshFrm();
                }
                btnId.Enabled = true;
                btnSet.Enabled = true;
                btnClock.Enabled = true;
                btnUser.Enabled = true;
            }
            catch (Exception ex) { btnId.Enabled = true; btnSet.Enabled = true; btnClock.Enabled = true; btnUser.Enabled = true; MessageBox.Show(ex.ToString()); }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // The station number must be non-empty and no more than 255, so 256 to 999 are refused
            // here.
            if (txtAddress.Text == string.Empty || Convert.ToSingle(txtAddress.Text) - 255 > 0)
            {
                MessageBox.Show(Language.LNG_WrongStation);
                txtAddress.Select();
                txtAddress.SelectAll();
                return;
            }
            // A leading dot gets a zero in front, so ".5" becomes "0.5".
            if (txtLimitUpT.Text.StartsWith(".")) txtLimitUpT.Text = "0" + txtLimitUpT.Text;
            if (txtLimitDownT.Text.StartsWith(".")) txtLimitDownT.Text = "0" + txtLimitDownT.Text;
            // Upper must be strictly greater than lower, so equal limits are refused, and so is a
            // limit that is not a number, such as an empty box or a lone '-'.
            float up, down;
            if (!float.TryParse(txtLimitUpT.Text, out up) || !float.TryParse(txtLimitDownT.Text, out down) || up - down <= 0)
            {
                MessageBox.Show(Language.LNG_Temperature + Language.LNG_LimitError);
                txtLimitDownT.Select();
                txtLimitDownT.SelectAll();
                return;
            }
            // The range checks come after the order check and compare against Communal.maxT and
            // minT in the unit currently shown.
            if (Convert.ToSingle(txtLimitUpT.Text) > Communal.maxT)
            {
                MessageBox.Show(Language.LNG_Temperature + Language.LNG_LimitMax + Communal.maxT + cboUnit.Text);
                txtLimitUpT.Select();
                txtLimitUpT.SelectAll();
                return;
            }
            if (Convert.ToSingle(txtLimitDownT.Text) < Communal.minT)
            {
                MessageBox.Show(Language.LNG_Temperature + Language.LNG_LimitMin + Communal.minT + cboUnit.Text);
                txtLimitDownT.Select();
                txtLimitDownT.SelectAll();
                return;
            }
            // Humidity limits are checked in the same order, only for the two humidity models.
            if (Communal.Model == "RC-4HA" || Communal.Model == "TMS33")
            {
                if (!float.TryParse(txtLimitUpH.Text, out up) || !float.TryParse(txtLimitDownH.Text, out down) || up - down <= 0)
                {
                    MessageBox.Show(Language.LNG_Humidity + Language.LNG_LimitError);
                    txtLimitDownH.Select();
                    txtLimitDownH.SelectAll();
                    return;
                }
                if (Convert.ToSingle(txtLimitUpH.Text) > Communal.maxH)
                {
                    MessageBox.Show(Language.LNG_Humidity + Language.LNG_LimitMax + "100%RH");
                    txtLimitUpH.Select();
                    txtLimitUpH.SelectAll();
                    return;
                }
                if (Convert.ToSingle(txtLimitDownH.Text) < Communal.minH)
                {
                    MessageBox.Show(Language.LNG_Humidity + Language.LNG_LimitMin + "0%RH");
                    txtLimitDownH.Select();
                    txtLimitDownH.SelectAll();
                    return;
                }
            }
            PInterval = dtpInterval.Value;
            // delaytime packs the delay in hours into a code, for example 1.5 into 0x11.
            PDelay = delaytime(Convert.ToString(dtpDelay.Value));
            PAddress = Convert.ToInt16(txtAddress.Text);
            // Both limits pass through Communal.FtoC with the chosen unit. A result of 666 from
            // either one ends the save without a message.
            PLimitUpT = Communal.FtoC(Convert.ToSingle(txtLimitUpT.Text.Trim()), cboUnit.Text);
            PlimitDownT = Communal.FtoC(Convert.ToSingle(txtLimitDownT.Text.Trim()), cboUnit.Text);
            if (PLimitUpT == 666 | PlimitDownT == 666) return;
            // Permit is sent as 0x13 and Prohibit as 0x31, the codes RefreshFrm reads back.
            if (cboStop.SelectedIndex == 0) PStop = 0x13;
            else PStop = 0x31;
            switch (cboAlarm.SelectedIndex)
            {
                case 0:
                    PAlarm = 0;
                    break;
                case 1:
                    PAlarm = 3;
                    break;
                case 2:
                    PAlarm = 10;
                    break;
            }
            if (cboVoice.SelectedIndex == 0) PVoice = 0x13;
            else PVoice = 0x31;
            // °C sends unit 0x31 and the regulate as shown. °F sends 0x13 and halves the shown
            // value, undoing ChangeTemp, so 2 becomes 1.0. Either way the result is then held
            // within ±5.
            if (cboUnit.SelectedIndex == 0)
            {
                PUnit = 0x31;
                PRegulateT = (float)Math.Round(Num_RegulateT.Value, 1);
            }
            else
            {
                PUnit = 0x13;
                PRegulateT = (float)Math.Round(Num_RegulateT.Value * 0.5M, 1);
            }
            if (PRegulateT > 5) PRegulateT = 5;
            else if (PRegulateT < -5) PRegulateT = -5;
            if (Communal.Model == "RC-4HA" || Communal.Model == "TMS33")
            {
                PLimitUpH = Convert.ToSingle(txtLimitUpH.Text.Trim());
                PlimitDownH = Convert.ToSingle(txtLimitDownH.Text.Trim());
                PRegulateH = Convert.ToSingle(Num_RegulateH.Value);
            }
            // Nothing is sent unless the user confirms the prompt.
            if (MessageBox.Show(Language.LNG_ClearDataLogger, Language.LNG_Prompts, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    btnClock.Enabled = false;
                    btnId.Enabled = false;
                    btnSet.Enabled = false;
                    btnUser.Enabled = false;
                    ePar(PInterval, PLimitUpT, PlimitDownT, PDelay, PAddress, PStop, PAlarm, PVoice, PUnit, PRegulateT, PLimitUpH, PlimitDownH, PRegulateH);
                    if (Comm.IsParameter)
                    {
                        eConn();
                        RefreshFrm();
                    }
                    btnId.Enabled = true;
                    btnSet.Enabled = true;
                    btnClock.Enabled = true;
                    btnUser.Enabled = true;
                }
                catch (Exception ex) { btnId.Enabled = true; btnSet.Enabled = true; btnClock.Enabled = true; btnUser.Enabled = true; MessageBox.Show(ex.ToString()); }
            }
        }

        int delaytime(string v)
        {
            // The first character is taken as whole hours, and the third as the first decimal, so
            // one digit before the separator is expected. Whole hours become the high hex digit,
            // and any nonzero decimal sets the low digit to 1. For example, "1.5" gives 0x11 = 17,
            // "6.0" gives 0x60 = 96, and "0" gives 0.
            string n = v.Substring(0, 1);
            string f;
            if (v.Length > 2)
            {
                if (v.Substring(2, 1) == "0")
                {
                    f = "0";
                }
                else
                {
                    f = "1";
                }
            }
            else f = "0";
            return Convert.ToInt32(n + f, 16);
        }

        private void FrmParameter_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = sender as TextBox;
            if (((e.KeyChar < 48) | (e.KeyChar > 57)) & (e.KeyChar != 8))	// 不是数字和退格
            {
                // Every other key starts out rejected, and only the cases below let it through.
                e.Handled = true;
                switch (e.KeyChar)
                {
                    case '-':
                        // A minus sign is allowed only at the start, and only once.
                        if (t.SelectionStart == 0 & (!t.Text.StartsWith("-")))
                        {
                            e.Handled = false;
                        }
                        break;
                    case '.':
                        // A dot needs some text first that is not just a minus sign, and no dot
                        // already present.
                        if (t.Text != "" & t.Text != "-" & (!t.Text.Contains(".")))
                        {
                            e.Handled = false;
                        }
                        break;
                    case '0':
                        if (t.Text == "0" & t.Text == "-0")
                        {
                            e.Handled = true;
                        }
                        break;
                    case ',':
                        // A comma has the same rules as a dot and also needs no comma already
                        // present.
                        if (t.Text != "" & t.Text != "-" & (!t.Text.Contains(".")) & (!t.Text.Contains(",")))
                        {
                            e.Handled = false;
                        }
                        break;
                    case '/':
                        break;
                    default:
                        break;
                }
            }
        }

        private void txtUser_TextChanged(object sender, EventArgs e)
        {
            // Leaves room for 98 bytes in the default code page, counting each further character
            // as one byte. Ten two-byte characters take 20 bytes, so MaxLength becomes 98 - 20 +
            // 10 = 88; plain ASCII keeps it at 98.
            byte[] length = Encoding.GetEncoding(0).GetBytes(txtUser.Text);
            txtUser.MaxLength = 98 - length.Length + txtUser.Text.Length;
        }

        bool sUser;
        private void txtUser_Click(object sender, EventArgs e)
        {
            
            // The first click after entering selects all the text for retyping. Later clicks place
            // the caret normally until Leave clears the flag.
            if (!sUser)
            {
                sUser = true;
                txtUser.SelectAll();
            }
        }

        private void txtUser_Leave(object sender, EventArgs e)
        {
            sUser = false;
        }

        bool SID;
        private void txtID_Leave_1(object sender, EventArgs e)
        {
            SID = false;
        }

        private void txtID_Click(object sender, EventArgs e)
        {
            // Same first-click select-all as txtUser_Click, reset by txtID_Leave_1.
            if (!SID)
            {
                SID = true;
                txtID.SelectAll();
            }
        }

        private void txtID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The ID accepts only ASCII letters, digits and backspace; its MaxLength of 10 matches
            // bytes 138 to 147.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else e.Handled = true;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Polled once a second. The flag is cleared before closing so it is not acted on
            // twice.
            if (Communal.closeFrmP)
            {
                Communal.closeFrmP = false;
                this.Close();
            }
        }
    }
}
