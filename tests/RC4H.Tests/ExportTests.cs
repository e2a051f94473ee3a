/*
 * Tests FrmData's Excel and PDF exports by calling its methods by name through TestSupport on a
 * fresh database, then reading the written files back with NPOI and iTextSharp. ShowUpload stores
 * one upload and loads it the way the query does, which is the state both export tests start from.
 * The last test checks the opposite case: with nothing loaded, each export button only shows a
 * message and never opens a save dialog.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using RC12;
using RC_4H;
using Xunit;

namespace RC4H.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Stores an upload of n records as the upload does and shows it as the query does.
        /// </summary>
        static FrmData ShowUpload(int n)
        {
            string dir = TestSupport.FreshDatabase();
            FrmData frm = new FrmData();
            frm.Show();
            float[] temps = new float[n];
            for (int i = 0; i < n; i++)
            {
                // Temperatures cycle through 20.5, 21.5 … 26.5, so the first record is 20.5, which
                // the Excel test reads back, and 25.5 and 26.5 lie above the upper limit of 25.
                temps[i] = 20.5f + i % 7;
            }
            DataTable dt = TestSupport.Records(new DateTime(2024, 5, 6, 7, 0, 0), temps);
            // Marking row 3 makes the fourth record the one whose mark column the Excel test
            // expects to read "True".
            dt.Rows[3]["mark"] = true;
            RC12Parameter para = new RC12Parameter();
            para.Model = "RC-4";
            para.ProduceCode = "P1";
            para.SerialNum = "123";
            para.TemType = "°C";
            para.AlarmType = "Single";
            para.UplimitT = 25f;
            para.DownlimitT = 18f;
            para.Interval = 1;
            para.StartTime = (DateTime)dt.Rows[0]["time"];
            para.StopModel = "Stop";
            TestSupport.StoreUpload(frm, "Up1", para, dt);
            TestSupport.Call(frm, "dataTableLoad", new ArrayList { "Up1" });
            TestSupport.Call(frm, "showLoadedData");
            return frm;
        }

        [Fact]
        public void ExcelHoldsTheSummaryLinesThenTheRecordsWithNumbersAsNumbers()
        {
            using (FrmData frm = ShowUpload(12))
            {
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
                TestSupport.Call(frm, "saveExcel", file);
                ISheet sheet;
                using (FileStream fs = File.OpenRead(file))
                {
                    sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                }
                // Communal.strs holds the summary as lines joined by newlines; empty lines are
                // dropped, so the sheet is expected to hold each non-empty line in column 0 from
                // row 0 on, in order.
                string[] lines = Communal.strs.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.EndsWith("123", lines[1]);
                for (int r = 0; r < lines.Length; r++)
                {
                    Assert.Equal(lines[r], sheet.GetRow(r).GetCell(0).StringCellValue);
                }
                // One row lies between the summary and the 12 records; with 5 summary lines, for
                // example, the records take rows 6 to 17, so LastRowNum + 1 is 18.
                Assert.Equal(lines.Length + 1 + 12, sheet.LastRowNum + 1);
                IRow first = sheet.GetRow(lines.Length + 1);
                // Record numbers and temperatures must be written as numeric cells, while the time
                // stays a formatted string.
                Assert.Equal(CellType.Numeric, first.GetCell(0).CellType);
                Assert.Equal(1.0, first.GetCell(0).NumericCellValue);
                Assert.Equal("2024-05-06 07:00:00", first.GetCell(1).StringCellValue);
                Assert.Equal(20.5, first.GetCell(2).NumericCellValue);
                Assert.Equal("True", sheet.GetRow(lines.Length + 4).GetCell(3).StringCellValue);
            }
        }

        [Fact]
        public void PdfHoldsTheSummaryTheCurveAndARowPerRecordWhenSavedTwiceToOneFile()
        {
            using (FrmData frm = ShowUpload(80))
            {
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
                TestSupport.Call(frm, "savePdf", file);
                // A second save to the same path must succeed over the first file, and
                // Communal.export must be false again once saving ends.
                TestSupport.Call(frm, "savePdf", file);
                Assert.False(Communal.export);
                PdfReader reader = new PdfReader(file);
                StringBuilder text = new StringBuilder();
                for (int p = 1; p <= reader.NumberOfPages; p++)
                {
                    // Page content streams are decoded as Windows-1252 to search for PDF
                    // operators: "/img0 Do" draws the first image, the curve, and shown text
                    // appears as string literals in parentheses.
                    text.Append(Encoding.GetEncoding(1252).GetString(reader.GetPageContent(p)));
                }
                Assert.Contains("/img0 Do", text.ToString());
                Assert.Contains("(Serial Number", text.ToString());
                // Each record's time is printed once as a literal, so 80 matches means one table
                // row for each of the 80 records.
                Assert.Equal(80, Regex.Matches(text.ToString(), @"\(2024-05-06 \d\d:\d\d:\d\d\)").Count);
            }
        }

        [Fact]
        public void WithNothingLoadedBothExportsTellTheUserAndAskForNoFile()
        {
            TestSupport.FreshDatabase();
            bool asked = false;
            using (FrmData frm = new FrmData())
            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            using (Timer fileDialog = new Timer())
            {
                // The timer cancels any modal form that is not a message box and sets asked, so an
                // export that opened a dialog would not block the test and would fail the final
                // assert.
                fileDialog.Tick += delegate
                {
                    foreach (Form f in new ArrayList(Application.OpenForms))
                    {
                        if (f.Modal && f.GetType().Name != "MessageBoxForm")
                        {
                            asked = true;
                            f.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                fileDialog.Start();
                TestSupport.Call(frm, "picExcel_Click", frm, EventArgs.Empty);
                TestSupport.Call(frm, "picPdf_Click", frm, EventArgs.Empty);
                // The two clicks together must show exactly two LNG_NoData messages and nothing
                // else.
                Assert.Equal(new[] { Language.LNG_NoData, Language.LNG_NoData }, answerer.Texts);
            }
            Assert.False(asked);
        }
    }
}
