/*
 * Checks the settings forms. A custom date format from frmEmailSet is validated, stored in table
 * CS and in Communal.datetype, and then used by FrmData.writeArray. A curve colour saved there
 * goes to table CurveColor and reaches the open FrmData's pen. FrmFeedback appends non-empty
 * suggestions to a file. Handlers are called by reflection, and DialogAnswerer answers the message
 * boxes, keeping their texts in order.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RC12;
using RC_4H;
using Xunit;

namespace RC4H.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void CustomDateFormatIsStoredAndUsedByTheNextSummaryAndARefusedOneIsNot()
        {
            TestSupport.FreshDatabase();
            using (frmEmailSet set = new frmEmailSet())
            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            {
                set.Show();
                // "abc" is refused with LNG_DateFormatErr and datetype keeps "yyyy-MM-dd". The
                // valid format that follows then gives LNG_SaveSuccess.
                set.rbtnDDefine.Checked = true;
                set.txtDDdfine.Text = "abc";
                TestSupport.Call(set, "button1_Click", null, EventArgs.Empty);
                Assert.Equal("yyyy-MM-dd", Communal.datetype);
                set.txtDDdfine.Text = "dd/MM/yyyy";
                TestSupport.Call(set, "button1_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { Language.LNG_DateFormatErr, Language.LNG_SaveSuccess }, answerer.Texts);
                // Closing, as the user does, lets the upload start by itself again (autoUpNum).
                set.Close();
            }
            DataTable cs = new DataTable();
            // Row num=1 of CS holds the saved date format, which is trimmed before comparing.
            Communal.ReadDT_ADP("select DateType from CS where num=1", cs);
            Assert.Equal("dd/MM/yyyy", cs.Rows[0][0].ToString().Trim());

            RC12Parameter para = new RC12Parameter();
            para.RecordDT = TestSupport.Records(new DateTime(2024, 5, 6, 7, 8, 9), 20.5f);
            para.Int_dataCount = 1;
            Communal.DicInformation[0] = para;
            using (FrmData frm = new FrmData())
            {
                // writeArray(0) fills Communal.dgArray from DicInformation[0]. Column 1 of row 0
                // holds the first record's time, 07:08:09 on 6 May, written in the new dd/MM/yyyy
                // format.
                frm.writeArray(0);
            }
            Assert.Equal("06/05/2024 07:08:09", Communal.dgArray[0, 1]);
            // These are the values the other tests expect to find.
            Communal.DicInformation.Clear();
            Communal.datetype = "yyyy-MM-dd";
        }

        [Fact]
        public void SavedColoursAreStoredAndRedrawnThroughDataEvent()
        {
            TestSupport.FreshDatabase();
            Color chosen = Color.FromArgb(255, 10, 20, 30);
            using (FrmData frm = new FrmData())
            using (frmEmailSet set = new frmEmailSet())
            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            {
                frm.Show();
                set.Show();
                // The colour the colour dialog of curve 1 would have handed back.
                typeof(frmEmailSet).GetField("Curve1_color", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(set, chosen);
                // Saving must reach the FrmData already shown: its LineT pen takes the colour and
                // dgvfresh is set so the curve is redrawn.
                TestSupport.Call(set, "button1_Click_1", null, EventArgs.Empty);
                Assert.Equal(new[] { Language.LNG_SaveSuccess }, answerer.Texts);
                Assert.Equal(chosen, TestSupport.Field<Pen>(frm, "LineT").Color);
                Assert.True(TestSupport.Field<bool>(frm, "dgvfresh"));
                DataTable color = new DataTable();
                Communal.ReadDT_ADP("select Alpha, Red, Green, Blue from CurveColor where num=1", color);
                // The colour is stored as four integers in the order alpha, red, green, blue.
                Assert.Equal(new object[] { 255, 10, 20, 30 }, color.Rows[0].ItemArray);
                set.Close();
                frm.Close();
            }
        }

        [Fact]
        public void SuggestionIsAppendedToFeedbackTxtAndAnEmptyOneIsRefused()
        {
            // A unique temp path ensures the file does not exist before the first save.
            string file = Path.Combine(Path.GetTempPath(), "rc4h-" + Guid.NewGuid().ToString("N") + ".txt");
            FrmFeedback.FeedbackFile = file;
            using (FrmFeedback feedback = new FrmFeedback())
            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            {
                feedback.Show();
                // A text of only spaces is refused with LNG_SuggestionEmpty and creates no file.
                feedback.txtSuggest.Text = "  ";
                TestSupport.Call(feedback, "btnSave_Click", null, EventArgs.Empty);
                Assert.False(File.Exists(file));
                feedback.txtSuggest.Text = "More colours";
                TestSupport.Call(feedback, "btnSave_Click", null, EventArgs.Empty);
                feedback.txtSuggest.Text = "Bigger font";
                TestSupport.Call(feedback, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { Language.LNG_SuggestionEmpty, Language.LNG_SaveSuccess, Language.LNG_SaveSuccess }, answerer.Texts);
            }
            string text = File.ReadAllText(file);
            // Each saved suggestion carries today's date as yyyy-MM-dd. The later suggestion is
            // appended after the earlier one, not written over it.
            Assert.Contains(DateTime.Now.ToString("yyyy-MM-dd"), text);
            Assert.True(text.IndexOf("More colours") < text.IndexOf("Bigger font"));
        }
    }
}
