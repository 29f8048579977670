using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace takeMyTime_text.Tests
{
    /// <summary>Jobs 4, 5, 6 and 9 (Reset): writing the workbook in manual mode.</summary>
    public class SpreadsheetTests
    {
        private const string Header = "Date, In, Out, in, out, Description";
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
                Assert.Equal(new[] { Header, "3/7/2024, 8:05 am, 4:30 pm, , , Billing", ", , , Hours Worked:, 8.25, " },
                    FormDriver.Rows(path, "1st week"));
                using (var file = File.OpenRead(path))
                {
                    var book = new HSSFWorkbook(file);
                    Assert.True(book.GetSheet("1st week").GetRow(0).GetCell(0).CellStyle.GetFont(book).IsBold);
                }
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
                Assert.Equal("", ui.Text("inTxtB"));
                ui.PunchDay("9:00", "5:00");
                ui.Click("writeToSpreadSheetBtn");

                Assert.Equal(new[] { Header, "3/7/2024, 8:05 am, 4:30 pm, , , Billing", "3/7/2024, 9:00 am, 5:00 pm, , , Billing",
                    ", , , Hours Worked:, 8, " }, FormDriver.Rows(path, "1st week"));
            }
        }

        [Fact]
        public void AddNewSheetKeepsTheRowsSoFarAndWritesTheNextOnesToTheNewSheet()
        {
            using (var ui = new FormDriver())
            {
                ui.Settings(path, "1st week", "Billing");
                ui.PunchDay("8:05", "4:30");
                ui.Type("sheetTxtB", "2nd week");
                ui.Click("addNewSheetBtn");
                ui.PunchDay("9:00", "5:00");
                ui.Click("writeToSpreadSheetBtn");

                Assert.Equal(new[] { Header, "3/7/2024, 8:05 am, 4:30 pm, , , Billing", ", , , , , ", ", , , , , ", ", , , Hours Worked:, 8.25, " },
                    FormDriver.Rows(path, "1st week"));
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
                ui.Click("addNewSheetBtn");
                ui.PunchDay("9:00", "5:00");
                ui.Click("writeToSpreadSheetBtn");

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
                ui.Click("resBtn");
                Assert.Equal("", ui.Text("totTxtB"));
                Assert.False(ui.Get<Button>("writeToSpreadSheetBtn").Enabled);
                ui.PunchDay("9:00", "5:00");
                ui.Click("writeToSpreadSheetBtn");

                Assert.Equal(new[] { "File written." }, ui.Messages);
                Assert.Equal(new[] { Header, "3/7/2024, 9:00 am, 5:00 pm, , , Billing", ", , , Hours Worked:, 8, " },
                    FormDriver.Rows(path, "1st week"));
            }
        }
    }
}
