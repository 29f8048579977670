/*
 * Exercises the Puncher tab in manual mode: the layout at start, a single period's total, refusal
 * of a bad time, two periods summed, the Clear button and the help messages. Each test creates a
 * FormDriver and types times with Punch or PunchDay. It then checks box text, button states and
 * the message-box texts the driver collected, without writing any file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace takeMyTime_text.Tests
{
    /// <summary>Jobs 1, 2, 3, 9 (Clear) and 10: the window and the manual punches.</summary>
    public class PuncherTests
    {
        [Fact]
        public void StartOpensPuncherBesideExcelSettingsWithBothImageButtons()
        {
            using (var ui = new FormDriver())
            {
                var tabs = ui.Get<TabControl>("tabControl1");
                // Checks the window title and the order of the tabs, and requires Puncher to be
                // the tab selected at start.
                Assert.Equal("Northgate Works - TMTime", ui.Form.Text);
                Assert.Equal(new[] { "Puncher", "Excel settings" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal("Puncher", tabs.SelectedTab.Text);
                // Both image buttons must have a background image loaded.
                Assert.NotNull(ui.Get<Button>("addRowBtn").BackgroundImage);
                Assert.NotNull(ui.Get<Button>("writeToSpreadSheetBtn").BackgroundImage);
            }
        }

        [Fact]
        public void OnePeriodCalculatesHoursDotMinutes()
        {
            using (var ui = new FormDriver())
            {
                // 8:05 am to 4:30 pm is 8 h 25 min; the box shows hours dot minutes, so "8.25",
                // while the sheet gets decimal hours (8.4166…).
                ui.PunchDay("8:05", "4:30");
                Assert.Equal("8.25", ui.Text("totTxtB"));
                // A valid punch raises no message box.
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void TimeThatDoesNotParseIsRefusedAndStopStaysOff()
        {
            using (var ui = new FormDriver())
            {
                // "abc" has no H:MM form, so the in punch is refused.
                ui.Punch("inTxtB", "abc", "inPmChkBx", false, "inBtn");
                Assert.Equal(new[] { "Invalid entry. Input format: H:MM" }, ui.Messages);
                // With no valid in time, the out button stays off.
                Assert.False(ui.Get<Button>("outBtn").Enabled);
            }
        }

        [Fact]
        public void TwoPeriodsAddUpOnTheSecondStopAndLessRefusesWhileABreakFieldHoldsText()
        {
            using (var ui = new FormDriver())
            {
                ui.Click("moreBtn");
                // More shows the break panel that holds the second period's fields.
                Assert.True(ui.Get<GroupBox>("breakPnl").Visible);
                ui.Punch("inTxtB", "8:00", "inPmChkBx", false, "inBtn");
                // 12:00 with PM ticked is read as noon here, since 8:00 am to it gives 4.00.
                ui.Punch("outTxtB", "12:00", "outPmChkBx", true, "outBtn");
                ui.Click("calcBtn");
                Assert.Equal("4.00", ui.Text("totTxtB"));
                ui.Punch("inTxtB2", "1:00", "inPmChkBx2", true, "inBtn2");
                ui.Punch("ouTxtB2", "5:30", "outPmChkBx2", true, "outBtn2");
                // 1:00 pm to 5:30 pm is 4 h 30 min, added to 4.00 as minutes, not as a decimal:
                // 4.00 + 4.30 = 8.30.
                Assert.Equal("8.30", ui.Text("totTxtB"));
                // Out on the next day: the whole day is carried into the hours.
                ui.Get<DateTimePicker>("outDTP2").Value = ui.Get<DateTimePicker>("inDTP2").Value.AddDays(1);
                // Pressing outBtn2 again recomputes the second period rather than adding to it:
                // 4:00 plus 28 h 30 min gives 32.30.
                ui.Click("outBtn2");
                Assert.Equal("32.30", ui.Text("totTxtB"));

                ui.Click("moreBtn");
                // The break fields still hold text, so More shows this message and leaves the
                // panel open.
                Assert.Equal(new[] { "Finish what you were doing or empty text fields" }, ui.Messages);
                Assert.True(ui.Get<GroupBox>("breakPnl").Visible);
            }
        }

        [Fact]
        public void ClearEmptiesTheBoxesAndTurnsThePunchButtonsOff()
        {
            using (var ui = new FormDriver())
            {
                ui.PunchDay("8:05", "4:30");
                // Clear after a full punch and Calculate, so every box holds text beforehand.
                ui.Click("clrBtn");
                Assert.All(new[] { "inTxtB", "outTxtB", "inTxtB2", "ouTxtB2", "totTxtB" }, box => Assert.Equal("", ui.Text(box)));
                // Every button in this list must be off after Clear.
                Assert.All(new[] { "outBtn", "outBtn2", "inBtn2", "calcBtn", "addRowBtn", "addNewSheetBtn", "writeToSpreadSheetBtn" },
                    button => Assert.False(ui.Get<Button>(button).Enabled));
            }
        }

        [Fact]
        public void HelpShowsTheStepsInManualModeAndThePunchHintInAutoModeBesideTheSettingsAndAboutNotes()
        {
            using (var ui = new FormDriver())
            {
                // Help in manual mode, then the settings and about notes, each adding one message
                // in this order.
                ui.Click("helpBtn");
                ui.Click("help2Btn");
                ui.Click("aboutBtn");
                // AutoMode adds its new-file question before Help is pressed again.
                ui.AutoMode(DialogResult.Yes, FormDriver.TempXls());
                ui.Click("helpBtn");
                // Only the start of the manual help text is checked.
                Assert.StartsWith("Steps to follow:", ui.Messages[0]);
                Assert.Equal(new[] { "SpreadSheet settings", "About us and software version", "Create a new file?", "Click to punch hour" },
                    ui.Messages.Skip(1));
            }
        }
    }
}
