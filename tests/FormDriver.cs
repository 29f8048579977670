using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace takeMyTime_text.Tests
{
    /// <summary>
    /// Drives a real Form1 as a person would: finds its controls by name, types, ticks and clicks.
    /// The modal windows it opens are answered from a timer on the test's thread, in the order
    /// given to Answer: a DialogResult for a message box (OK when none is queued), a path for a
    /// file dialog (null cancels it). The text of every message box is kept in Messages. A culture
    /// given to the constructor is in force until Dispose.
    /// </summary>
    public sealed class FormDriver : IDisposable
    {
        public readonly Form1 Form = new Form1();
        public readonly List<string> Messages = new List<string>();
        private readonly Queue<object> answers = new Queue<object>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly CultureInfo culture = CultureInfo.CurrentCulture;

        public FormDriver(string culture = null)
        {
            if (culture != null) CultureInfo.CurrentCulture = new CultureInfo(culture);
            Form.Show();
            timer.Tick += AnswerDialogs;
            timer.Start();
        }

        public T Get<T>(string name) where T : Control { return (T)Form.Controls.Find(name, true).Single(); }

        public string Text(string name) { return Get<Control>(name).Text; }

        public void Type(string name, string text) { Get<Control>(name).Text = text; }

        public void Answer(params object[] replies) { foreach (var reply in replies) answers.Enqueue(reply); }

        public void Click(string name)
        {
            var button = Get<Button>(name);
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            button.PerformClick();
        }

        /// <summary>Types a time, ticks PM as asked and presses the button beside it.</summary>
        public void Punch(string box, string time, string pmBox, bool pm, string button)
        {
            Type(box, time);
            Get<CheckBox>(pmBox).Checked = pm;
            Click(button);
        }

        /// <summary>One period on a day of March 2024, in before noon and out after it, then Calculate.</summary>
        public void PunchDay(string timeIn, string timeOut, int dayOfMarch = 7)
        {
            var day = new DateTime(2024, 3, dayOfMarch);
            Get<DateTimePicker>("inDTP").Value = day;
            Get<DateTimePicker>("outDTP").Value = day;
            Punch("inTxtB", timeIn, "inPmChkBx", false, "inBtn");
            Punch("outTxtB", timeOut, "outPmChkBx", true, "outBtn");
            Click("calcBtn");
        }

        /// <summary>Punches 8:05–4:30 into "1st week", adds the sheet "2nd week", punches 9:00–5:00, writes.</summary>
        public void WriteTwoWeeks(string path)
        {
            Settings(path, "1st week", "Billing");
            PunchDay("8:05", "4:30");
            Type("sheetTxtB", "2nd week");
            Click("addNewSheetBtn");
            PunchDay("9:00", "5:00");
            Click("writeToSpreadSheetBtn");
        }

        /// <summary>Excel settings: file name, sheet title and description, then OK.</summary>
        public void Settings(string path, string sheet, string description)
        {
            Type("fileTxtB", path);
            Type("sheetTxtB", sheet);
            Type("infoTxtB", description);
            Click("okBtn");
        }

        /// <summary>Switches to auto mode and answers "Create a new file?" and the file dialog.</summary>
        public void AutoMode(DialogResult newFile, string path)
        {
            Get<CheckBox>("modeChckBx").Checked = false;
            Answer(newFile, path);
            Click("okModeBtn");
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToArray())
            {
                var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(dialog));
                    dialog.DialogResult = answers.Count > 0 && answers.Peek() is DialogResult ? (DialogResult)answers.Dequeue() : DialogResult.OK;
                }
                else
                {
                    var path = (string)answers.Dequeue();
                    if (path != null) dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    dialog.Controls.OfType<Button>().Single(b => path == null ? b.Text == "Cancel" : b.Text == "Save" || b.Text == "Open").PerformClick();
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            Form.Dispose();
            CultureInfo.CurrentCulture = culture;
        }

        public static string TempXls()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
        }

        /// <summary>Each row of a sheet of the written workbook, its cells joined with ", ".</summary>
        public static List<string> Rows(string path, string sheetName)
        {
            using (var file = File.OpenRead(path))
            {
                var sheet = new HSSFWorkbook(file).GetSheet(sheetName);
                var rows = new List<string>();
                for (int r = 0; r <= sheet.LastRowNum; r++)
                    rows.Add(string.Join(", ", sheet.GetRow(r).Cells.Select(c => c.StringCellValue)));
                return rows;
            }
        }
    }
}
