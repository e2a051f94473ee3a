/*
 * Checks that stored uploads can be chosen in FrmDataSelect, loaded by FrmData into
 * Communal.DicInformation and listed by FrmDetailedData. Most tests start from
 * TestSupport.FreshDatabase and store uploads through the same saveDB and writeParameterDT calls
 * an upload makes. Private handlers are driven by reflection through TestSupport.Call.
 * DialogAnswerer closes any message box and keeps its text, so a test can assert which messages
 * appeared and in what order. Static settings a test changes are set back at its end, because
 * later tests read the same Communal members.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using RC12;
using RC_4H;
using Xunit;

namespace RC4H.Tests
{
    public class SavedDataTests
    {
        /// <summary>
        /// Records gives one reading a minute from this time, so a second record is at 07:09:09 on
        /// 6 May 2024.
        /// </summary>
        static readonly DateTime Start = new DateTime(2024, 5, 6, 7, 8, 9);

        /// <summary>
        /// Stores an upload of logger 1001 with hum 50 on every record, as the upload does.
        /// </summary>
        static void SaveUpload(FrmData frm, string name, params float[] temps)
        {
            // Records leaves hum as DBNull, so each row is given 50 before storing.
            DataTable dt = TestSupport.Records(Start, temps);
            foreach (DataRow row in dt.Rows)
            {
                row["hum"] = 50f;
            }
            RC12Parameter para = new RC12Parameter();
            para.SerialNum = "1001";
            para.TemType = "°C";
            para.StartTime = Start;
            para.StopModel = "Stop";
            // StoreUpload creates the table named name, fills it, writes the Parameter row and
            // rereads Communal.parameterDT, which is where FrmDataSelect finds the stored uploads.
            TestSupport.StoreUpload(frm, name, para, dt);
        }

        [Fact]
        public void TwoChosenUploadsAreLoadedWithTheirRecords()
        {
            TestSupport.FreshDatabase();
            using (FrmData frm = new FrmData())
            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            {
                SaveUpload(frm, "Up1", 20f, 21f);
                SaveUpload(frm, "Up2", 22f);
                SaveUpload(frm, "Up3", 23f);
                using (FrmDataSelect select = new FrmDataSelect())
                {
                    select.Show();
                    // The assertions below expect items 0 and 2 to be Up1 (two records) and Up3
                    // (temp 23).
                    select.clstData.SetItemChecked(0, true);
                    select.clstData.SetItemChecked(2, true);
                    // btnOK_Click must leave DialogResult OK and fill DataNames, which
                    // dataTableLoad takes next.
                    TestSupport.Call(select, "btnOK_Click", select.btnOK, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, select.DialogResult);
                    TestSupport.Call(frm, "dataTableLoad", select.DataNames);
                }
                // Choosing and loading must not raise any message box.
                Assert.Empty(answerer.Texts);
            }
            // The two chosen uploads take keys 0 and 1 in the order they were checked in the list.
            Assert.Equal(2, Communal.DicInformation.Count);
            Assert.Equal(2, Communal.DicInformation[0].RecordDT.Rows.Count);
            Assert.Equal(23f, (float)Communal.DicInformation[1].RecordDT.Rows[0]["temp"]);
        }

        [Fact]
        public void SaveDBWritesEveryColumnButNum()
        {
            TestSupport.FreshDatabase();
            // Table U1 has no num column, so saveDB has to leave num out. Row (9, 1, 2.5) must
            // come back with unit 2.5.
            Assert.True(Communal.WriteDT("create table [U1] (id int, unit real)"));
            DataTable dt = new DataTable();
            dt.Columns.Add("num", typeof(int));
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("unit", typeof(float));
            dt.Rows.Add(9, 1, 2.5f);
            using (FrmData frm = new FrmData())
            {
                // The adapter is passed unconfigured, and saveDB is expected to set it up for
                // table U1.
                TestSupport.Call(frm, "saveDB", dt, new System.Data.SqlServerCe.SqlCeDataAdapter(), "U1");
            }
            DataTable back = new DataTable();
            Communal.ReadDT_ADP("select * from [U1]", back);
            Assert.Equal(2.5f, (float)back.Rows[0]["unit"]);
        }

        [Fact]
        public void QueryOkWithNothingCheckedLeavesTheLoadedDataAsItWas()
        {
            TestSupport.FreshDatabase();
            bool answered = false;
            using (FrmData frm = new FrmData())
            using (Timer query = new Timer())
            {
                frm.Show();
                SaveUpload(frm, "Up1", 20f, 21f);
                TestSupport.Call(frm, "dataTableLoad", new ArrayList { "Up1" });
                TestSupport.Call(frm, "showLoadedData");
                RC12Parameter shown = Communal.DicInformation[0];
                // picInquery_Click shows FrmDataSelect modally and blocks until it closes. This
                // Windows Forms timer still ticks inside that modal loop, finds the dialog and
                // presses OK with nothing checked. OpenForms is copied first because closing the
                // form changes the collection.
                query.Tick += delegate
                {
                    foreach (Form f in new ArrayList(Application.OpenForms))
                    {
                        if (f.Modal && f is FrmDataSelect)
                        {
                            answered = true;
                            TestSupport.Call(f, "btnOK_Click", null, EventArgs.Empty);
                        }
                    }
                };
                query.Start();
                TestSupport.Call(frm, "picInquery_Click", frm, EventArgs.Empty);
                Assert.True(answered);
                Assert.Single(Communal.DicInformation);
                // The very same instance must still be there, so pressing OK with nothing checked
                // neither reloads nor replaces the loaded data.
                Assert.Same(shown, Communal.DicInformation[0]);
            }
        }

        [Fact]
        public void SeventhChoiceIsRefused()
        {
            TestSupport.FreshDatabase();
            using (FrmData frm = new FrmData())
            using (FrmDataSelect select = new FrmDataSelect())
            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            {
                // Seven uploads, Up1 to Up7, give FrmDataSelect seven items, one more than it
                // allows.
                for (int i = 1; i <= 7; i++)
                {
                    SaveUpload(frm, "Up" + i, 20f);
                }
                select.Show();
                for (int i = 0; i < 7; i++)
                {
                    select.clstData.SetItemChecked(i, true);
                }
                // Checking the seventh item is undone, and LNG_MaximumData is shown exactly once.
                Assert.Equal(6, select.clstData.CheckedItems.Count);
                Assert.False(select.clstData.GetItemChecked(6));
                Assert.Equal(new[] { Language.LNG_MaximumData }, answerer.Texts);
            }
        }

        [Fact]
        public void DetailedDataListsTheShownLoggersRecordsInOrder()
        {
            // This test needs no fresh database, only an empty DicInformation.
            Communal.DicInformation.Clear();
            using (FrmData frm = new FrmData())
            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            {
                // With nothing loaded, picDetail_Click only shows LNG_NoData.
                TestSupport.Call(frm, "picDetail_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { Language.LNG_NoData }, answerer.Texts);
            }

            DataTable dt = TestSupport.Records(Start, 20.5f, 21.5f);
            dt.Rows[0]["hum"] = 40f;
            dt.Rows[1]["time"] = Start.AddMinutes(5);
            dt.Rows[1]["mark"] = true;
            Communal.DicInformation[0] = new RC12Parameter();
            Communal.DicInformation[1] = new RC12Parameter();
            Communal.DicInformation[1].RecordDT = dt;
            // FrmDetailedData lists the entry this index selects. Entry 0 is an empty parameter,
            // so only entry 1's records should appear.
            Communal.frmDataSelectdDgv = 1;
            Communal.datetype = "dd/MM/yyyy";
            Communal.timetype = "HH:mm";
            using (FrmDetailedData detail = new FrmDetailedData())
            {
                detail.Show();
                Assert.Equal(2, detail.dgvData.Rows.Count);
                Assert.Equal(40f, detail.dgvData.Rows[0].Cells[3].Value);
                Assert.Equal(2, detail.dgvData.Rows[1].Cells[0].Value);
                // Row 2 was moved to Start plus 5 minutes, 07:13, and is shown as dd/MM/yyyy then
                // HH:mm. Cells run id, time, temp, hum, mark.
                Assert.Equal("06/05/2024 07:13", detail.dgvData.Rows[1].Cells[1].Value);
                Assert.Equal(21.5f, detail.dgvData.Rows[1].Cells[2].Value);
                Assert.Equal(true, detail.dgvData.Rows[1].Cells[4].Value);
            }
            // These are the values the other tests expect to find.
            Communal.datetype = "yyyy-MM-dd";
            Communal.timetype = "HH:mm:ss";
            Communal.frmDataSelectdDgv = 0;
        }
    }
}
