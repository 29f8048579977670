/*
 * Exercises auto mode, where the in and out boxes are stamped from the clock instead of typed.
 * Each test builds a FormDriver and calls AutoMode, which unticks the mode box and queues the
 * answers to the new-file question and the file dialog. The test then clicks punch and write
 * buttons and reads the saved workbook back through FormDriver.Rows. The assembly turns off
 * parallel test runs, so the culture switch and the one-minute sleep in one test cannot leak into
 * another.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace takeMyTime_text.Tests
{
    /// <summary>Jobs 7 and 8: punches stamped from the clock, to a new file or to an existing one.</summary>
    public class AutoModeTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each Fact gets its own file in the temp
        /// folder; nothing here deletes it.
        /// </summary>
        private readonly string path = FormDriver.TempXls();

        [Fact]
        public void NewFileGetsTheClockPunchesAndTheHoursTheyAddUpTo()
        {
            // Under a comma-decimal culture, which the hours must not depend on.
            using (var ui = new FormDriver("de-DE"))
            {
                // Yes answers "Create a new file?", and path goes into the save dialog that
                // follows.
                ui.AutoMode(DialogResult.Yes, path);
                // The in box is read-only in auto mode, so its time can only come from the clock.
                Assert.True(ui.Get<TextBox>("inTxtB").ReadOnly);
                ui.Click("inBtn");
                // The stamp allows one or two digits for the hour and the minute, a space, then am
                // or pm.
                Assert.Matches(@"^\d{1,2}:\d{1,2} (am|pm)$", ui.Text("inTxtB"));
                // Waits just over a minute so out falls at least one minute after in; with a
                // shorter wait both stamps could share a minute and the hours would be zero.
                Thread.Sleep(61000);
                ui.Click("outBtn");
                ui.Click("calcBtn");
                // After Calculate the total box reads digits, a colon, digits, a dot and digits;
                // only the part before the dot is used below.
                Assert.Matches(@"^\d+:\d+\.\d+$", ui.Text("totTxtB"));
                var period = ui.Text("totTxtB").Split('.')[0].Split(':');
                // Reads the part before the dot as hours and minutes and turns it into decimal
                // hours, e.g. "0:01" gives (0 * 60 + 1) / 60.0 = 0.0166….
                var hours = (int.Parse(period[0]) * 60 + int.Parse(period[1])) / 60.0;
                Assert.NotEqual(0, hours);
                // Calculate is pressed a second time before writing; the footer must still hold
                // the single period's hours, not twice that.
                ui.Click("calcBtn");
                ui.Click("writeToSpreadSheetBtn");

                Assert.Equal(new[] { "Create a new file?", "File written." }, ui.Messages);
                // The expected footer is built by string concatenation, so hours is formatted in
                // the culture in force.
                Assert.Equal(", , , Hours Worked:, " + hours + ", ", FormDriver.Rows(path, "1st week").Last());
                // A second period of no minutes after Calculate: the first period still counts once.
                ui.Click("moreBtn");
                ui.Click("inBtn2");
                ui.Click("outBtn2");
                Assert.Equal(hours.ToString(), ui.Text("totTxtB"));
            }
        }

        [Fact]
        public void WriteStaysOnThroughASecondPeriodAndSavesTheRunningTotal()
        {
            using (var ui = new FormDriver())
            {
                ui.AutoMode(DialogResult.Yes, path);
                ui.Click("inBtn");
                ui.Click("outBtn");
                ui.Click("moreBtn");
                ui.Click("inBtn2");
                // Only the second in has been punched, and the write button must already be on.
                Assert.True(ui.Get<Button>("writeToSpreadSheetBtn").Enabled);
                ui.Click("outBtn2");
                // No sleep here, so the periods may be zero minutes long; the check below does not
                // depend on their length.
                ui.Click("writeToSpreadSheetBtn");

                Assert.Equal("File written.", ui.Messages.Last());
                // The footer must equal whatever the total box shows, so the running total of both
                // periods is what gets saved.
                Assert.Equal(", , , Hours Worked:, " + ui.Text("totTxtB") + ", ", FormDriver.Rows(path, "1st week").Last());
            }
        }

        [Fact]
        public void AFileNearTheStyleLimitOfXlsStillTakesAnAppendedRow()
        {
            var book = new HSSFWorkbook();
            book.CreateSheet("1st week").CreateRow(0).CreateCell(0).SetCellValue("Date");
            while (book.NumCellStyles < 4020) book.CreateCellStyle();
            using (var file = File.Create(path)) book.Write(file);
            using (var ui = new FormDriver())
            {
                // No opens the existing file at path instead of creating one.
                ui.AutoMode(DialogResult.No, path);
                ui.Click("sheetPickBtn");
                ui.Click("inBtn");
                ui.Click("outBtn");
                ui.Click("writeToSpreadSheetBtn");

                Assert.Equal("File written.", ui.Messages.Last());
            }
        }

        [Fact]
        public void ExistingFileListsItsSheetsOnceAndGetsRowsAppendedToThePickedSheet()
        {
            using (var ui = new FormDriver())
            {
                // The first driver is disposed before the second starts, so the auto-mode run
                // begins on a fresh form with the two-sheet file already written.
                ui.WriteTwoWeeks(path);
            }
            // Snapshots of both sheets taken before the append, to compare against afterwards.
            var secondSheet = FormDriver.Rows(path, "2nd week");
            var firstSheet = FormDriver.Rows(path, "1st week");
            using (var ui = new FormDriver())
            {
                ui.AutoMode(DialogResult.No, path);
                // Refresh is pressed after the file dialog has loaded the sheet list, and each
                // sheet must still appear once.
                ui.Click("refreshBtn");
                Assert.Equal(new[] { "1st week", "2nd week" }, ui.Get<ComboBox>("sheetCmB").Items.Cast<string>());
                ui.Click("sheetPickBtn");
                ui.Click("inBtn");
                ui.Click("outBtn");
                ui.Click("addRowBtn");
                ui.Click("inBtn");
                ui.Click("outBtn");
                ui.Click("writeToSpreadSheetBtn");

                Assert.Equal("File written.", ui.Messages.Last());
                // The sheet that was not picked is left unchanged.
                Assert.Equal(secondSheet, FormDriver.Rows(path, "2nd week"));
                // Below the old footer: a blank row, one row per punch set and a new footer.
                var rows = FormDriver.Rows(path, "1st week");
                // Four new rows: a blank one, two punch rows and the new footer.
                Assert.Equal(firstSheet.Count + 4, rows.Count);
                Assert.Equal(firstSheet.Concat(new[] { ", , , , , " }), rows.Take(firstSheet.Count + 1));
                Assert.All(rows.Skip(firstSheet.Count + 1).Take(2), row =>
                    Assert.Matches(@"^\d+/\d+/\d{4}, \d+:\d+ (am|pm), \d+:\d+ (am|pm), , , What you worked on, goes here$", row));
                Assert.StartsWith(", , , Hours Worked:, ", rows.Last());
            }
        }
    }
}
