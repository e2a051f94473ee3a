using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using RC_4H;
using RC12;
using Xunit;

namespace RC4H.Tests
{
    /// <summary>
    /// Plugs in a stand-in logger (a file named by RC4H_LOGGER) for one test and unplugs it after,
    /// through timUSB_Tick, so that no form keeps listening to the logger.
    /// </summary>
    public abstract class LoggerTest : IDisposable
    {
        /// <summary>
        /// State has no clock key and no readings, so each test appends "clock=…" and its readings;
        /// usbHid needs the clock key to build the parameter block. Interval 90 s from a start of
        /// 08:00:00 puts record 1 at 08:01:30.
        /// </summary>
        protected const string State = "model=RC-4HA\nproduct=RC4HA\nserial=20240001\nstation=7\ninterval=90\nhigh=30.0\nlow=-10.0\ndelay=1.5\nstop=1\nalarm=3\nvoice=0\nunit=C\ncalT=-1.0\nhighH=80.0\nlowH=20.0\ncalH=2.5\nuser=Cold store\nid=A001\nstatus=1\nstart=2024-05-01 08:00:00\n";
        protected readonly string file = Path.Combine(Path.GetTempPath(), "rc4h-logger-" + Guid.NewGuid().ToString("N") + ".txt");
        protected readonly FrmData frm = new FrmData();

        protected LoggerTest()
        {
            Environment.SetEnvironmentVariable("RC4H_LOGGER", file);
        }

        protected void Tick()
        {
            TestSupport.Call(frm, "timUSB_Tick", null, EventArgs.Empty);
        }

        public void Dispose()
        {
            // The file is deleted before the tick so the form sees the logger unplugged rather
            // than still present.
            File.Delete(file);
            Tick();
            frm.Dispose();
            Environment.SetEnvironmentVariable("RC4H_LOGGER", null);
            // Both flags are reset so a later test does not sync the clock or upload on detection.
            Communal.synchronous = Communal.autoupload = false;
        }
    }

    public class LoggerTests : LoggerTest
    {
        [Fact]
        public void DetectionAndUploadStoreTheRecordsAndTheirSummary()
        {
            TestSupport.FreshDatabase();
            // The second reading, 31.5 °C, is above the high limit of 30 and carries the mark 1.
            File.WriteAllText(file, State + "clock=0\n25.0 50.0 0\n31.5 85.0 1\n-12.0 40.0 0\n20.0 60.0 0\n");
            Tick();
            // A successful detection must enable the left tool panel and take the model from the
            // logger.
            Assert.True(TestSupport.Field<Panel>(frm, "pnl_LeftTool").Enabled);
            Assert.Equal("RC-4HA", Communal.Model);

            using (DialogAnswerer answer = new DialogAnswerer(DialogResult.OK))
            {
                TestSupport.Call(frm, "picUpLoad_Click", null, EventArgs.Empty);
                Assert.Empty(answer.Texts);
            }
            Assert.Single(Communal.parameterDT.Rows);
            TestSupport.Call(frm, "dataTableLoad", new ArrayList { Communal.parameterDT.Rows[0]["DataName"].ToString().Trim() });
            RC12Parameter p = Communal.DicInformation[0];
            Assert.Equal(4, p.RecordDT.Rows.Count);
            // Record 1 is the start plus one 90 s interval.
            Assert.Equal(new DateTime(2024, 5, 1, 8, 1, 30), p.RecordDT.Rows[1]["time"]);
            Assert.Equal(true, p.RecordDT.Rows[1]["mark"]);
        }

        [Fact]
        public void DetectionReadsOncePerPlugInAndUnpluggingStopsTheUpload()
        {
            TestSupport.FreshDatabase();
            File.WriteAllText(file, State + "clock=0\n25.0 50.0 0\n");
            Tick();
            int replies = 0;
            Action<report> count = r => replies++;
            usbHid.DataReceived += count;
            // A second tick with the logger still present must send no command, which the counting
            // handler would see as a reply.
            Tick();
            usbHid.DataReceived -= count;
            Assert.Equal(0, replies);

            File.Delete(file);
            // After unplugging, closeFrmP is set and an upload shows one message and stores
            // nothing.
            Tick();
            Assert.True(Communal.closeFrmP);
            using (DialogAnswerer answer = new DialogAnswerer(DialogResult.OK))
            {
                TestSupport.Call(frm, "picUpLoad_Click", null, EventArgs.Empty);
                Assert.Single(answer.Texts);
            }
            Assert.Empty(Communal.parameterDT.Rows);
        }

        [Fact]
        public void WithClockSyncAndAutoUploadTheDetectionSetsTheClockAndUploads()
        {
            TestSupport.FreshDatabase();
            Communal.synchronous = Communal.autoupload = true;
            // With clock=3600 the logger runs an hour ahead; clock sync must bring it back to the
            // PC's time within 5 s.
            File.WriteAllText(file, State + "clock=3600\n25.0 50.0 0\n");
            using (new DialogAnswerer(DialogResult.OK))
            {
                Tick();
            }
            // Bytes 31 to 37 of Comm.property hold the logger clock, the year high byte first.
            DateTime clock = new DateTime(Comm.property[31] * 256 + Comm.property[32], Comm.property[33], Comm.property[34], Comm.property[35], Comm.property[36], Comm.property[37]);
            Assert.InRange((clock - DateTime.Now).TotalSeconds, -5, 5);
            Assert.Single(Communal.parameterDT.Rows);
        }
    }
}
