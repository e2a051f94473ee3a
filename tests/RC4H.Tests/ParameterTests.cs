using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RC_4H;
using Xunit;

namespace RC4H.Tests
{
    public class ParameterTests : LoggerTest
    {
        /// <summary>
        /// Plugs the logger in, reads it and shows the dialog picLast opens, modeless.
        /// </summary>
        FrmParameter Open()
        {
            File.WriteAllText(file, State + "clock=0\n25.0 50.0 0\n26.0 51.0 0\n");
            Tick();
            FrmParameter p = (FrmParameter)TestSupport.Call(frm, "parameterForm");
            p.Show();
            return p;
        }

        [Fact]
        public void SavingParametersSendsThemAndShowsWhatTheLoggerNowHolds()
        {
            using (FrmParameter p = Open())
            using (DialogAnswerer answer = new DialogAnswerer(DialogResult.Yes))
            {
                // Only the time part of the picker counts, here an interval of 2 minutes.
                p.dtpInterval.Value = new DateTime(2000, 1, 1, 0, 2, 0);
                p.txtLimitUpT.Text = "35.5";
                p.txtLimitDownT.Text = "-5.0";
                TestSupport.Call(p, "btnSet_Click", null, EventArgs.Empty);
                // Setting parameters clears the logger's readings, so exactly one confirmation is
                // asked and answered Yes.
                Assert.Equal(new[] { Language.LNG_ClearDataLogger }, answer.Texts);
                Assert.True(Comm.IsParameter);
                // After sending, the dialog is refilled from the logger's reply, so seeing the
                // typed values again shows they made the round trip through the tenths the logger
                // stores.
                Assert.Equal(new DateTime(2000, 1, 1, 0, 2, 0), p.dtpInterval.Value);
                Assert.Equal("-5.0", p.txtLimitDownT.Text);
                Assert.Equal("35.5", p.txtLimitUpT.Text);
            }
        }

        [Fact]
        public void SetIdAndSetUserComeBackFromTheLogger()
        {
            using (FrmParameter p = Open())
            {
                TextBox id = TestSupport.Field<TextBox>(p, "txtID");
                id.Text = "B52";
                TestSupport.Call(p, "btnId_Click", null, EventArgs.Empty);
                p.txtUser.Text = "Freezer 2";
                TestSupport.Call(p, "btnUser_Click", null, EventArgs.Empty);
                Assert.True(Comm.IsUser);
                Assert.Equal("B52", id.Text.Trim());
                // Bytes 38 to 137 of Comm.property hold the user text in the system default code
                // page, padded with spaces.
                Assert.Equal("Freezer 2", Encoding.GetEncoding(0).GetString(Comm.property, 38, 100).Trim());
            }
        }

        [Fact]
        public void AStationOver255SendsNothing()
        {
            using (FrmParameter p = Open())
            using (DialogAnswerer answer = new DialogAnswerer(DialogResult.Yes))
            {
                // Cleared so the assert below can show that this click sent nothing.
                Comm.IsParameter = false;
                // The station is a single byte, so 300 is out of range.
                p.txtAddress.Text = "300";
                TestSupport.Call(p, "btnSet_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { Language.LNG_WrongStation }, answer.Texts);
                Assert.False(Comm.IsParameter);
            }
        }

        [Fact]
        public void AnEmptyOrLoneMinusLimitIsRefusedWithTheLimitMessage()
        {
            using (FrmParameter p = Open())
            using (DialogAnswerer answer = new DialogAnswerer(DialogResult.Yes))
            {
                Comm.IsParameter = false;
                // An empty upper temperature limit and then a lone "-" as the lower humidity limit
                // are each refused with their own message, so two clicks give two messages and
                // nothing is sent.
                p.txtLimitUpT.Text = "";
                TestSupport.Call(p, "btnSet_Click", null, EventArgs.Empty);
                p.txtLimitUpT.Text = "35.0";
                p.txtLimitDownH.Text = "-";
                TestSupport.Call(p, "btnSet_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { Language.LNG_Temperature + Language.LNG_LimitError, Language.LNG_Humidity + Language.LNG_LimitError }, answer.Texts);
                Assert.False(Comm.IsParameter);
            }
        }

        [Fact]
        public void TheExpectedStopAndRecordTimeCountTheModelsCapacity()
        {
            using (FrmParameter p = Open())
            {
                // The expected stop is the start plus 8000 records of 90 s, that is 720000 s,
                // which is 8 days and 8 hours (691200 s + 28800 s) with 0 minutes, the record time
                // checked below.
                Assert.Equal(new DateTime(2024, 5, 1, 8, 0, 0).AddSeconds(8000 * 90).ToString(Communal.datetype + " " + Communal.timetype), p.TextBox14.Text);
                Assert.Equal("8" + Language.LNG_Day + " 8" + Language.LNG_Hour + " 0" + Language.LNG_Minute, p.txtDataToal.Text);
            }
        }

        [Fact]
        public void WithNoLoggerTheDialogDoesNotOpen()
        {
            using (DialogAnswerer answer = new DialogAnswerer(DialogResult.OK))
            {
                // The constructor sets RC4H_LOGGER but this test writes no file, so the click
                // shows one message and opens no FrmParameter.
                TestSupport.Call(frm, "picLast_Click", null, EventArgs.Empty);
                Assert.Single(answer.Texts);
            }
            Assert.Empty(Application.OpenForms.OfType<FrmParameter>());
        }
    }
}
