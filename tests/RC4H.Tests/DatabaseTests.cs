using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using RC12;
using RC_4H;
using Xunit;

namespace RC4H.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void SettingSavedByTheSettingsWindowComesBackAfterReopening()
        {
            TestSupport.FreshDatabase();
            Assert.True(Communal.UpDateCS("UPDATE CS SET DateType='dd/MM/yyyy' where num=1"));
            Assert.True(Communal.UpDateCS("UPDATE CS SET AutoUpLoad= '1'where num=1"));
            Communal.CloseDatabase();
            Communal.datetype = "";
            Communal.autoupload = false;
            Communal.OpenDatabase();
            Assert.Equal("dd/MM/yyyy", Communal.datetype);
            Assert.True(Communal.autoupload);
        }

        [Fact]
        public void UploadedRecordsComeBackThroughDataTableLoadWithTheirTypes()
        {
            TestSupport.FreshDatabase();
            DateTime start = new DateTime(2024, 5, 6, 7, 8, 9);
            DataTable dt = TestSupport.Records(start, 21.5f);
            dt.Rows[0]["mark"] = true;
            RC12Parameter para = new RC12Parameter();
            para.ProduceCode = "P1";
            para.SerialNum = "123";
            para.TemType = "°C";
            para.AlarmType = "Single";
            para.UplimitT = 30.5f;
            para.StartTime = start;
            para.StopModel = "Stop";
            using (FrmData frm = new FrmData())
            using (new DialogAnswerer(DialogResult.OK))
            {
                TestSupport.StoreUpload(frm, "Up1", para, dt);
                TestSupport.Call(frm, "dataTableLoad", new ArrayList { "Up1" });
            }
            RC12Parameter loaded = Communal.DicInformation[0];
            Assert.Equal(30.5f, loaded.UplimitT);
            Assert.Equal(start, loaded.StartTime);
            Assert.Equal("Stop", loaded.StopModel.Trim());
            DataRow row = loaded.RecordDT.Rows[0];
            Assert.Equal(21.5f, (float)row["temp"]);
            Assert.Equal(start, (DateTime)row["time"]);
            Assert.True((bool)row["mark"]);
            Assert.Equal(DBNull.Value, row["hum"]);
        }

        [Fact]
        public void FailingStatementMakesUpDateCSReturnFalse()
        {
            TestSupport.FreshDatabase();
            Assert.False(Communal.UpDateCS("UPDATE CS SET NoSuchColumn= '1'where num=1"));
        }
    }
}
