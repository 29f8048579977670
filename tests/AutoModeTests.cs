using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace takeMyTime_text.Tests
{
    /// <summary>Jobs 7 and 8: punches stamped from the clock, to a new file or to an existing one.</summary>
    public class AutoModeTests
    {
        private readonly string path = FormDriver.TempXls();

        [Fact]
        public void NewFileGetsTheClockPunchesAndTheHoursTheyAddUpTo()
        {
            using (var ui = new FormDriver())
            {
                ui.AutoMode(DialogResult.Yes, path);
                Assert.True(ui.Get<TextBox>("inTxtB").ReadOnly);
                ui.Click("inBtn");
                Assert.Matches(@"^\d{1,2}:\d{1,2} (am|pm)$", ui.Text("inTxtB"));
                Thread.Sleep(61000);
                ui.Click("outBtn");
                ui.Click("calcBtn");
                Assert.Matches(@"^\d+:\d+\.\d+$", ui.Text("totTxtB"));
                ui.Click("writeToSpreadSheetBtn");

                var hours = ui.Text("totTxtB").Split('.')[0].Replace(':', '.');
                Assert.NotEqual("0.0", hours);
                Assert.Equal(new[] { "Create a new file?", "File written." }, ui.Messages);
                Assert.Equal(", , , Hours Worked:, " + double.Parse(hours) + ", ", FormDriver.Rows(path, "1st week").Last());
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
                Assert.True(ui.Get<Button>("writeToSpreadSheetBtn").Enabled);
                ui.Click("outBtn2");
                ui.Click("writeToSpreadSheetBtn");

                Assert.Equal("File written.", ui.Messages.Last());
                Assert.Equal(", , , Hours Worked:, " + ui.Text("totTxtB") + ", ", FormDriver.Rows(path, "1st week").Last());
            }
        }

        [Fact]
        public void ExistingFileListsItsSheetsOnceAndGetsRowsAppendedToThePickedSheet()
        {
            using (var ui = new FormDriver())
            {
                ui.Settings(path, "1st week", "Billing");
                ui.PunchDay("8:05", "4:30");
                ui.Type("sheetTxtB", "2nd week");
                ui.Click("addNewSheetBtn");
                ui.PunchDay("9:00", "5:00");
                ui.Click("writeToSpreadSheetBtn");
            }
            var secondSheet = FormDriver.Rows(path, "2nd week");
            var firstSheet = FormDriver.Rows(path, "1st week");
            using (var ui = new FormDriver())
            {
                ui.AutoMode(DialogResult.No, path);
                ui.Click("refreshBtn");
                Assert.Equal(new[] { "1st week", "2nd week" }, ui.Get<ComboBox>("sheetCmB").Items.Cast<string>());
                ui.Click("sheetPickBtn");
                ui.Click("inBtn");
                ui.Click("outBtn");
                ui.Click("writeToSpreadSheetBtn");

                Assert.Equal("File written.", ui.Messages.Last());
                Assert.Equal(secondSheet, FormDriver.Rows(path, "2nd week"));
                // The new punch row takes the place of the old footer, and a new footer follows it.
                var rows = FormDriver.Rows(path, "1st week");
                Assert.Equal(firstSheet.Take(firstSheet.Count - 1), rows.Take(firstSheet.Count - 1));
                Assert.Matches(@"^\d+/\d+/\d{4}, \d+:\d+ (am|pm), \d+:\d+ (am|pm), , , What you worked on, goes here$", rows[rows.Count - 2]);
                Assert.StartsWith(", , , Hours Worked:, ", rows.Last());
            }
        }
    }
}
