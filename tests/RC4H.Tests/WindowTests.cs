/*
 * Checks the main data window end to end. Each test starts from a fresh database, stores uploads
 * of temperature readings, and lets the window's own handlers load and draw them. It then checks
 * the computed statistics, labels, button states and pixels of the drawn chart. ShowLoaded is the
 * shared setup, and its steps must run in order: loading needs the stored uploads, and the curve
 * timer tick needs the loaded data before the summary labels and the chart bitmap hold values.
 * Tests that change global formats in Communal put them back before asserting, so a failing
 * assertion cannot leave them changed for later tests.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RC12;
using RC_4H;
using Xunit;

namespace RC4H.Tests
{
    /// <summary>
    /// Reaches the window's non-public handlers and fields by name through TestSupport.Call and
    /// TestSupport.Field, so renaming those members breaks these tests.
    /// </summary>
    public class WindowTests
    {
        /// <summary>
        /// Time of every first record; each later record is one minute after the one before it.
        /// </summary>
        static readonly DateTime Start = new DateTime(2024, 5, 6, 7, 0, 0);

        /// <summary>
        /// Shows the main window on a fresh database, stores one upload per reading list (one a
        /// minute, limits 15..25 °C) as the upload does, loads them as the query does and lets
        /// tim_Cruve draw the curve and the summary.
        /// </summary>
        static FrmData ShowLoaded(params float[][] loggers)
        {
            // A fresh database means the query finds only the uploads stored below.
            TestSupport.FreshDatabase();
            FrmData frm = new FrmData();
            frm.Show();
            ArrayList names = new ArrayList();
            for (int n = 0; n < loggers.Length; n++)
            {
                string name = "Up" + n;
                // SerialNum becomes "123", "223" and so on, and with ProduceCode "P" the log
                // buttons read "P123" and "P223". Interval 1 with ActualNumber equal to the
                // reading count gives one record a minute.
                RC12Parameter para = new RC12Parameter { Model = "RC-4", ProduceCode = "P", SerialNum = (n + 1) + "23", TemType = "°C", AlarmType = "3", UplimitT = 25f, DownlimitT = 15f, Interval = 1, ActualNumber = loggers[n].Length, StartTime = Start, StopModel = "Permit" };
                TestSupport.StoreUpload(frm, name, para, TestSupport.Records(Start, loggers[n]));
                names.Add(name);
            }
            // Any message box is answered OK and its text collected, so an empty list below means
            // loading raised no message.
            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            {
                TestSupport.Call(frm, "dataTableLoad", names);
                Assert.Empty(answerer.Texts);
            }
            TestSupport.Call(frm, "showLoadedData");
            // The summary labels and the chart bitmap are filled by this tick, not by
            // showLoadedData.
            TestSupport.Call(frm, "tim_Cruve_Tick", frm, EventArgs.Empty);
            return frm;
        }

        [Fact]
        public void StartShowsTheCaptionsAndClosingLeavesStatusZero()
        {
            TestSupport.FreshDatabase();
            // Status "1" is written first so that the "0" written on closing can be told apart
            // from it.
            Communal.writeTxt("1");
            FrmData frm = new FrmData();
            frm.Show();
            Assert.Same(frm, FrmData.instance);
            Assert.Equal(Language.LNG_Number, frm.Lb_Serial.Text);
            Assert.Equal(Language.LNG_MKT, frm.lb_MTK.Text);
            frm.Close();
            Assert.Equal("0", File.ReadAllText(Path.Combine(Application.StartupPath, "State.txt")));
            Assert.Null(Communal.CEConn);
        }

        [Fact]
        public void ASecondStartIsRefusedAndLeavesTheStatusOfTheFirst()
        {
            Communal.writeTxt("1");
            // The test holds a mutex whose name is the user data path with backslashes turned into
            // underscores; while it is held, Main is expected to refuse with a message.
            using (System.Threading.Mutex first = new System.Threading.Mutex(true, Application.UserAppDataPath.Replace("\\", "_")))
            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            {
                TestSupport.Call(typeof(FrmData).Assembly.GetType("RC_4H.Program"), "Main");
                Assert.Equal(new[] { "Program has been started!" }, answerer.Texts);
                // The mutex was created owned by this thread, so the same thread releases it
                // before it is disposed.
                first.ReleaseMutex();
            }
            // The refused start leaves the status file as the first instance wrote it.
            Assert.Equal("1", File.ReadAllText(Path.Combine(Application.StartupPath, "State.txt")));
        }

        [Fact]
        public void OneUploadGivesItsSummaryAndAlarms()
        {
            // Over 25 twice (26 27, then 25), under 15 once.
            using (FrmData frm = ShowLoaded(new float[] { 20, 26, 27, 20, 14, 25, 20 }))
            {
                RC12Parameter p = Communal.DicInformation[0];
                Assert.Equal(7, p.Int_dataCount);
                Assert.Equal(27f, p.Sgl_maxT);
                // The maximum 27 is the third reading, two minutes after Start.
                Assert.Equal(Start.AddMinutes(2), p.MaxVTime);
                Assert.Equal(14f, p.Sgl_minT);
                Assert.Equal(27f, p.MaxRow.Cells[5].Value);
                Assert.Equal(14f, p.MinRow.Cells[5].Value);
                // (20+26+27+20+14+25+20)/7 = 152/7 = 21.714, shown to one decimal as 21.7.
                Assert.Equal(21.7f, p.Sgl_averageT);
                Assert.Equal(2, p.AlarmEventUp);
                Assert.Equal(1, p.AlarmEventDown);
                // Three readings at or above the upper limit (26, 27, 25), one minute each, give
                // three minutes.
                Assert.Equal("00:03:00", p.TotalTimeUP);
                // The first reading over the limit is 26, the second record, one minute after
                // Start.
                Assert.Equal("2024-05-06 07:01:00", p.FirstTiggeredUp);
                double mean = 0;
                foreach (float t in new float[] { 20, 26, 27, 20, 14, 25, 20 })
                {
                    // Mean kinetic temperature: average exp(-10000/T) over all readings with T in
                    // kelvin taken as t+273.1, then invert that mean and round to one decimal.
                    mean += Math.Exp(-10000 / (t + 273.1)) / 7;
                }
                Assert.Equal(Math.Round(10000 / -Math.Log(mean) - 273.1, 1), p.MKT);

                Assert.True(TestSupport.Field<Panel>(frm, "pnlSingle").Visible);
                Assert.Equal("7", frm.Lb_DataSumV.Text);
                Assert.Equal("27.0", frm.Lb_MaxVT.Text);
                Assert.Equal("2", frm.lb_AlarmEventUp.Text);
                Assert.Equal("2024-05-06 07:04:00", frm.lb_TiggeredDown.Text);
                Assert.Equal(Language.LNG_Alarmed, frm.lb_AlarmStatusDown.Text);
                Button log1 = TestSupport.Field<Button>(frm, "btn_Log1");
                Assert.True(log1.Visible);
                Assert.Equal("P123", log1.Text);
                Assert.Equal(Communal.Curve1_color.ToArgb(), log1.BackColor.ToArgb());

                // A date format saved in the settings shows in First Triggered once they close.
                using (Timer settings = new Timer())
                {
                    // A WinForms Timer ticks on the UI message loop, which keeps running inside
                    // the modal dialog opened by picNext_Click, so this handler can set the format
                    // and close that dialog.
                    settings.Tick += delegate
                    {
                        // OpenForms is copied first because closing a form while it is being
                        // enumerated would change the collection.
                        foreach (Form f in new ArrayList(Application.OpenForms))
                        {
                            if (f is frmEmailSet)
                            {
                                Communal.datetype = "dd/MM/yyyy";
                                f.DialogResult = DialogResult.OK;
                            }
                        }
                    };
                    settings.Start();
                    TestSupport.Call(frm, "picNext_Click", frm, EventArgs.Empty);
                }
                // The label keeps the old format until the next tick redraws it.
                TestSupport.Call(frm, "tim_Cruve_Tick", frm, EventArgs.Empty);
                // The default format is restored before the assertion.
                Communal.datetype = "yyyy-MM-dd";
                Assert.Equal("06/05/2024 07:04:00", frm.lb_TiggeredDown.Text);

                // A custom date format of "%" is valid only beside the time format; the summary still comes.
                Communal.datetype = "%";
                Communal.timetype = "HH:mm";
                // The exception, if any, is captured so that both formats are restored before it
                // is checked.
                Exception error = Record.Exception(() => TestSupport.Call(frm, "InitializeDGV", 0));
                Communal.datetype = "yyyy-MM-dd";
                Communal.timetype = "HH:mm:ss";
                Assert.Null(error);
                // The date part comes out empty, leaving the separating space and the time.
                Assert.Equal(" 07:04", p.FirstTiggeredDown);
            }
        }

        [Fact]
        public void TwoUploadsGiveTheirCommonStatistics()
        {
            using (FrmData frm = ShowLoaded(new float[] { 16, 22 }, new float[] { 18, 30 }))
            {
                // (16+22+18+30)/4 = 86/4 = 21.5, taken over every reading of both uploads.
                Assert.Equal(21.5f, Communal.statisticalAverageV);
                // 30 is the second reading of the second upload, one minute after Start.
                Assert.Equal("P223", Communal.statisticalMaxSerial);
                Assert.Equal(Start.AddMinutes(1), Communal.statisticalMaxT);
                // 16 is the first reading of the first upload, at Start.
                Assert.Equal("P123", Communal.statisticalMinSerial);
                Assert.Equal(Start, Communal.statisticalMinT);
                Assert.True(TestSupport.Field<Panel>(frm, "pnlMultiplex").Visible);
                Assert.False(TestSupport.Field<Panel>(frm, "pnlSingle").Visible);
                Assert.Equal("30.0", frm.lb_statisticalMaxV.Text);
                // The humidity mode shows the same statistics of the temperatures.
                TestSupport.Field<RadioButton>(frm, "rad3").Checked = true;
                TestSupport.Call(frm, "tim_Cruve_Tick", frm, EventArgs.Empty);
                Assert.Equal("30.0", frm.lb_statisticalMaxV.Text);
                Assert.Equal("16.0", frm.lb_statisticalMinV.Text);
                Assert.Equal("21.5", frm.lb_statisticalAverageV.Text);
                Assert.True(TestSupport.Field<Button>(frm, "btn_Log2").Visible);
                Assert.False(TestSupport.Field<Button>(frm, "btn_SpecialEvent").Visible);
            }
        }

        /// <summary>
        /// Pixels of the colour inside the plot area of the drawn chart, below the legend.
        /// </summary>
        static int Pixels(FrmData frm, Color color)
        {
            Bitmap bmp = TestSupport.Field<Bitmap>(frm, "bmp_Frame");
            int n = 0;
            // Skips the outer twentieth on each side and the outer tenth top and bottom, leaving
            // out the axes, tick marks and legend.
            for (int x = bmp.Width / 20 + 1; x < bmp.Width * 19 / 20; x++)
            {
                for (int y = bmp.Height / 10; y < bmp.Height * 9 / 10; y++)
                {
                    // ARGB values are compared because Color equality also compares names, so a
                    // named colour would never match a pixel colour.
                    n += bmp.GetPixel(x, y).ToArgb() == color.ToArgb() ? 1 : 0;
                }
            }
            return n;
        }

        [Fact]
        public void DisplayModesDrawTemperatureAndHumidityTemperatureOrHumidity()
        {
            using (FrmData frm = ShowLoaded(new float[] { 20, 22, 24 }))
            {
                // One RC-4HA logger, its humidity inside the limits as its temperature is.
                Communal.DicInformation[0].Model = "RC-4HA";
                for (int k = 0; k < 3; k++)
                {
                    // Humidity rows become 16, 17 and 18, against temperatures 20, 22 and 24.
                    Communal.DicInformation[0].RecordDT.Rows[k]["hum"] = 16f + k;
                }
                TestSupport.Call(frm, "showLoadedData");
                TestSupport.Call(frm, "tim_Cruve_Tick", frm, EventArgs.Empty);
                // With both curves shown, the range spans the highest temperature (24) and the
                // lowest humidity (16).
                Assert.Equal(new[] { 24f, 16f }, new[] { Communal.Y_MaxV, Communal.Y_MinV });
                Assert.NotEqual(0, Pixels(frm, Communal.Curve1_color));
                Assert.NotEqual(0, Pixels(frm, Communal.Curve2_color));

                TestSupport.Field<RadioButton>(frm, "rad3").Checked = true;
                TestSupport.Call(frm, "tim_Cruve_Tick", frm, EventArgs.Empty);
                // Humidity only: 18 down to 16, and the temperature curve's colour is gone from
                // the plot.
                Assert.Equal(new[] { 18f, 16f }, new[] { Communal.Y_MaxV, Communal.Y_MinV });
                Assert.Equal(0, Pixels(frm, Communal.Curve1_color));
                Assert.NotEqual(0, Pixels(frm, Communal.Curve2_color));

                TestSupport.Field<RadioButton>(frm, "rad2").Checked = true;
                TestSupport.Call(frm, "tim_Cruve_Tick", frm, EventArgs.Empty);
                // Temperature only: 24 down to 20, and only the first curve's colour is drawn.
                Assert.Equal(new[] { 24f, 20f }, new[] { Communal.Y_MaxV, Communal.Y_MinV });
                Assert.NotEqual(0, Pixels(frm, Communal.Curve1_color));
                Assert.Equal(0, Pixels(frm, Communal.Curve2_color));
            }
        }

        [Fact]
        public void GridLinesFallOnMultiplesOfTheirStep()
        {
            // 13..33 gives a step of 5 from a lower edge of 13.
            using (FrmData frm = ShowLoaded(new float[] { 13, 21, 33 }))
            {
                Bitmap bmp = TestSupport.Field<Bitmap>(frm, "bmp_Frame");
                float centre = TestSupport.Field<float>(frm, "p_m_Y");
                float step = TestSupport.Field<float>(frm, "y_invertal");
                // A step of 0.25 per unit over the 100 units of the plot height gives a view 25
                // degrees tall.
                Assert.Equal(0.25f, step);
                int ticks = 0;
                // Each tick left of the plot stands at its grid value, by drawFrame's value-to-pixel mapping.
                for (int y = 0; y < bmp.Height; y++)
                {
                    // This column lies at 4.8% of the width, just left of the plot area, where the
                    // tick marks are drawn.
                    if (bmp.GetPixel(bmp.Width * 48 / 1000, y).ToArgb() == Color.Black.ToArgb())
                    {
                        // y*100/height is the position in percent from the top; 50 is the centre
                        // value p_m_Y, and each percent away from it is one step.
                        double value = centre - (y * 100.0 / bmp.Height - 50) * step;
                        // Allows an error of one pixel's worth of value, 100/height*step.
                        Assert.InRange(Math.Abs(value - 5 * Math.Round(value / 5)), 0, 100.0 / bmp.Height * step);
                        ticks++;
                    }
                }
                // Four multiples of five fall inside the drawn range.
                Assert.Equal(4, ticks);
            }
        }

        [Fact]
        public void ClickOnTheCurveReadsOutTheRecordAtThatTime()
        {
            using (FrmData frm = ShowLoaded(new float[] { 20, 26, 27, 20, 14, 25, 20 }))
            {
                // Half a minute after the third record, by the time-to-pixel mapping of drawCurve.
                float xWidth = TestSupport.Field<float>(frm, "XWidth");
                float width = TestSupport.Field<PictureBox>(frm, "picCurve").Width;
                double seconds = (Start.AddMinutes(2.5) - TestSupport.Field<DateTime>(frm, "p_m_time")).TotalSeconds;
                int x = (int)((xWidth / 2 + seconds / TestSupport.Field<float>(frm, "x_invertal")) * width / xWidth);
                // The click lands midway between the third record (27) and the fourth.
                TestSupport.Call(frm, "picCurve_MouseClick", frm, new MouseEventArgs(MouseButtons.Left, 1, x, 100, 0));
                Assert.True(TestSupport.Field<bool>(frm, "pic_line"));
                Assert.Equal(x, TestSupport.Field<int>(frm, "cur_x"));
                Assert.Equal("ID 3", TestSupport.Field<string>(frm, "immediateNum"));
                // The expected text uses the same current culture as the window.
                Assert.Equal(27f.ToString(), TestSupport.Field<string>(frm, "immediateTem"));
            }
        }

        [Fact]
        public void ZoomingInThenRestoringGivesBackTheComputedView()
        {
            using (FrmData frm = ShowLoaded(new float[] { 20, 26, 27, 20, 14, 25, 20 }))
            {
                float x = TestSupport.Field<float>(frm, "x_invertal");
                float y = TestSupport.Field<float>(frm, "y_invertal");
                DateTime centre = TestSupport.Field<DateTime>(frm, "p_m_time");
                float centreY = TestSupport.Field<float>(frm, "p_m_Y");
                // The first tool zooms in, halving the seconds per unit.
                TestSupport.Call(frm, "pic_CurveTool1_Click", frm, EventArgs.Empty);
                Assert.Equal(x / 2, TestSupport.Field<float>(frm, "x_invertal"));
                // A double click zooms in once more, halving again, and moves the centre away from
                // where it was.
                TestSupport.Call(frm, "picCurve_MouseDoubleClick", frm, new MouseEventArgs(MouseButtons.Left, 2, 100, 60, 0));
                Assert.NotEqual(centre, TestSupport.Field<DateTime>(frm, "p_m_time"));
                Assert.Equal(x / 4, TestSupport.Field<float>(frm, "x_invertal"));
                // The third tool recomputes the view from the data, so all four values return
                // exactly to what loading gave.
                TestSupport.Call(frm, "pic_CurveTool3_Click", frm, EventArgs.Empty);
                Assert.Equal(x, TestSupport.Field<float>(frm, "x_invertal"));
                Assert.Equal(y, TestSupport.Field<float>(frm, "y_invertal"));
                Assert.Equal(centre, TestSupport.Field<DateTime>(frm, "p_m_time"));
                Assert.Equal(centreY, TestSupport.Field<float>(frm, "p_m_Y"));
            }
        }
    }
}
