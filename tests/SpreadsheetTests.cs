/*
 * Exercises writing the workbook in manual mode. The Excel settings give the file name, sheet
 * title and description; PunchDay fills and calculates one period, and writeToSpreadSheetBtn
 * saves. Each test reads the file back with FormDriver.Rows, whose cells are joined with ", ".
 * Expected rows are a header, one row per punch set with the date as month/day/year and the times
 * as h:mm am/pm, and a footer with the hours as decimal hours.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace takeMyTime_text.Tests
{
    /// <summary>Jobs 4, 5, 6 and 9 (Reset): writing the workbook in manual mode.</summary>
    public class SpreadsheetTests
    {
        /// <summary>
        /// The first row of every sheet written here; the lower-case in and out columns stay empty
        /// in each row these tests write.
        /// </summary>
        private const string Header = "Date, In, Out, in, out, Description";
        /// <summary>
        /// A fresh temp path for each test instance.
        /// </summary>
        private readonly string path = FormDriver.TempXls();

        [Fact]
        public void WriteSavesABoldHeaderThePunchRowAndTheHoursFooter()
        {
            using (var ui = new FormDriver())
            {
                ui.Settings(path, "1st week", "Billing");
                ui.PunchDay("8:05", "4:30");
                ui.Click("writeToSpreadSheetBtn");

                Assert.Equal(new[] { "File written." }, ui.Messages);
                // 8:05 am to 4:30 pm is 8 h 25 min, written as 8 + 25/60 = 8.41666666666667, not
                // the box's "8.25".
                Assert.Equal(new[] { Header, "3/7/2024, 8:05 am, 4:30 pm, , , Billing", ", , , Hours Worked:, 8.41666666666667, " },
                    FormDriver.Rows(path, "1st week"));
                using (var file = File.OpenRead(path))
                {
                    var book = new HSSFWorkbook(file);
                    // The header cells use a bold font.
                    Assert.True(book.GetSheet("1st week").GetRow(0).GetCell(0).CellStyle.GetFont(book).IsBold);
                }
            }
        }

        [Fact]
        public void ATwoPeriodDayIsCountedOnceThoughCalculateWasPressedAfterTheFirst()
        {
            using (var ui = new FormDriver())
            {
                ui.Settings(path, "1st week", "Billing");
                ui.PunchDay("8:00", "12:00");
                ui.Click("moreBtn");
                ui.Punch("inTxtB2", "1:00", "inPmChkBx2", true, "inBtn2");
                ui.Punch("ouTxtB2", "4:05", "outPmChkBx2", true, "outBtn2");
                // 4 h from the first period plus 3 h 5 min from the second shows as 7.05.
                Assert.Equal("7.05", ui.Text("totTxtB"));
                ui.Click("writeToSpreadSheetBtn");

                // 7 h 5 min is 7.08333333333333; Calculate after the first period must not add its
                // 4 hours a second time.
                Assert.Equal(", , , Hours Worked:, 7.08333333333333, ", FormDriver.Rows(path, "1st week").Last());
            }
        }

        [Fact]
        public void ADayFirstCommaDecimalCultureReadsTheTimesAndWritesTheHours()
        {
            using (var ui = new FormDriver("de-DE"))
            {
                ui.Settings(path, "1st week", "Billing");
                // Day 14 cannot be read as a month, so a day-first culture cannot swap the date
                // unnoticed.
                ui.PunchDay("8:05", "4:30", 14);
                ui.Click("writeToSpreadSheetBtn");

                Assert.Equal(new[] { "File written." }, ui.Messages);
                // The row date stays month/day/year, while the footer uses the culture's decimal
                // comma.
                Assert.Equal(new[] { Header, "3/14/2024, 8:05 am, 4:30 pm, , , Billing", ", , , Hours Worked:, 8,41666666666667, " },
                    FormDriver.Rows(path, "1st week"));
            }
        }

        [Fact]
        public void CancellingTheSaveOrOpenDialogKeepsTheFileName()
        {
            using (var ui = new FormDriver())
            {
                ui.Settings(path, "1st week", "Billing");
                // A null answer cancels the save dialog.
                ui.Answer((string)null);
                ui.Click("browsePathToSaveBtn");
                // Cancelling leaves the file name typed in the settings.
                Assert.Equal(path, ui.Text("fileTxtB"));
                ui.PunchDay("8:05", "4:30");
                ui.Click("writeToSpreadSheetBtn");
                Assert.True(File.Exists(path));

                // No, then a cancelled open dialog: the file name and the sheet list still come
                // from the file written above.
                ui.AutoMode(DialogResult.No, null);
                Assert.Equal(path, ui.Text("fileTxtB"));
                Assert.Equal(new[] { "1st week" }, ui.Get<ComboBox>("sheetCmB").Items.Cast<string>());
            }
        }

        [Fact]
        public void AddRowStoresEachPunchSetAsARow()
        {
            using (var ui = new FormDriver())
            {
                ui.Settings(path, "1st week", "Billing");
                ui.PunchDay("8:05", "4:30");
                ui.Click("addRowBtn");
                // Add row empties the in box for the next set.
                Assert.Equal("", ui.Text("inTxtB"));
                ui.PunchDay("9:00", "5:00");
                ui.Click("writeToSpreadSheetBtn");

                // Each set gets its own row; the footer holds 8, the hours of the last set, not
                // the sum of both sets.
                Assert.Equal(new[] { Header, "3/7/2024, 8:05 am, 4:30 pm, , , Billing", "3/7/2024, 9:00 am, 5:00 pm, , , Billing",
                    ", , , Hours Worked:, 8, " }, FormDriver.Rows(path, "1st week"));
            }
        }

        [Fact]
        public void AddNewSheetKeepsTheRowsSoFarAndWritesTheNextOnesToTheNewSheet()
        {
            using (var ui = new FormDriver())
            {
                ui.WriteTwoWeeks(path);

                // The first sheet gets its punch row, two blank rows and a footer with its own
                // 8.41666666666667 hours.
                Assert.Equal(new[] { Header, "3/7/2024, 8:05 am, 4:30 pm, , , Billing", ", , , , , ", ", , , , , ", ", , , Hours Worked:, 8.41666666666667, " },
                    FormDriver.Rows(path, "1st week"));
                // The second sheet starts with its own header and has a footer of 8.
                Assert.Equal(new[] { Header, "3/7/2024, 9:00 am, 5:00 pm, , , Billing", ", , , Hours Worked:, 8, " },
                    FormDriver.Rows(path, "2nd week"));
            }
        }

        [Fact]
        public void ASheetTitleTheWorkbookAlreadyHasIsRefused()
        {
            using (var ui = new FormDriver())
            {
                ui.Settings(path, "1st week", "Billing");
                ui.PunchDay("8:05", "4:30");
                // The sheet title is still "1st week", so the new sheet's name clashes with the
                // existing one.
                ui.Click("addNewSheetBtn");
                ui.PunchDay("9:00", "5:00");
                ui.Click("writeToSpreadSheetBtn");

                // The clash stops the write, so neither "File written." nor a file appears.
                Assert.Equal(new[] { "This workbook already contains a sheet with this name" }, ui.Messages);
                Assert.False(File.Exists(path));
            }
        }

        [Fact]
        public void ResetClearsThePunchAndStartsANewWorkbookThatCanBeWritten()
        {
            using (var ui = new FormDriver())
            {
                ui.Settings(path, "1st week", "Billing");
                ui.PunchDay("8:05", "4:30");
                // Reset after a calculated period; the total empties and write turns off.
                ui.Click("resBtn");
                Assert.Equal("", ui.Text("totTxtB"));
                Assert.False(ui.Get<Button>("writeToSpreadSheetBtn").Enabled);
                ui.PunchDay("9:00", "5:00");
                ui.Click("writeToSpreadSheetBtn");

                Assert.Equal(new[] { "File written." }, ui.Messages);
                // Only the set punched after Reset is written, with a footer of 8.
                Assert.Equal(new[] { Header, "3/7/2024, 9:00 am, 5:00 pm, , , Billing", ", , , Hours Worked:, 8, " },
                    FormDriver.Rows(path, "1st week"));
            }
        }
    }
}
