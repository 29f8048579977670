/*
 * Turns typed clock times into hours worked. Each time box is read as H:MM, dated from the date
 * picker's day and given am or pm from the check box, giving four DateTimes: in, out, second in
 * and second out. calc1stPeriod reports the first period, and getTimeOut2 reports the whole day
 * through workedHours. Each parse also sets the sheet's ok-to-write flag and enables or disables
 * buttons, which steers the punches into order. SetExcelSheet must come before any get method,
 * because both the success and failure paths call the sheet.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace takeMyTime_text
{
    internal class timeManagerMan
    {
        private DateTime timeOut;
        private DateTime timeIn2;
        private DateTime timeOut2;
        private DateTime timeIn;

        /// <summary>
        /// Gets true after each good parse and false after each failed one, so the sheet's flag
        /// follows the most recent entry.
        /// </summary>
        private exelSheet exeSheet;
        /// <summary>
        /// Holds the hours last computed rather than a sum: calc1stPeriod and workedHours overwrite
        /// it, ResetUserInteractions sets it to zero, and GetTotalHours returns it.
        /// </summary>
        private double totWrkdHrs = 0;

        public double GetTotalHours()
        {
            return totWrkdHrs;
        }

        public void SetExcelSheet(exelSheet es)
        {
            exeSheet = es;
        }

        /// <summary>
        /// On a parse failure timeIn keeps its previous value, so a later calculation silently uses
        /// the old clock-in time.
        /// </summary>
        public void getTimeIn(TextBox inTxt, Button outB, DateTimePicker dtp, CheckBox pm)
        {
            string pmamString = "";

            try
            {
                if (pm.Checked)
                {
                    pmamString = " pm";
                }
                else
                {
                    pmamString = " am";
                }
                // Builds "month/day/year H:MM am", e.g. "3/7/2024 8:05 am", and reads it with the
                // invariant culture, which takes that order whatever the machine's settings.
                string s = dtp.Value.Month.ToString() + "/" + dtp.Value.Day.ToString() + "/" + dtp.Value.Year.ToString() + " " + inTxt.Text + pmamString;
                timeIn = Convert.ToDateTime(s, CultureInfo.InvariantCulture);
                exeSheet.SetOkToWrite(true);
                outB.Enabled = true;

            }
            catch
            {
                MessageBox.Show("Invalid entry. Input format: H:MM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                inTxt.Focus();
                exeSheet.SetOkToWrite(false);

            }
        }
        /// <summary>
        /// Needs all four times parsed. Each span is in minus out, so both are negative for forward
        /// times, and they are added before the absolute value is taken. For example, 8:00 am to
        /// 12:00 pm and 12:30 pm to 4:35 pm give spans of -4:00 and -4:05, a total of -8:05, the
        /// text "8.05" and a total of 8.0833.
        /// </summary>
        public void workedHours(TextBox totBx)
        {
            TimeSpan span1 = timeIn.Subtract(timeOut);
            TimeSpan span2 = timeIn2.Subtract(timeOut2);
            TimeSpan total = span1.Add(span2);
            // Shown as hours.minutes, so 7 h 5 min becomes "7.05"; whole days are carried into
            // the hours.
            totBx.Text = ((int)Math.Abs(total.TotalHours)).ToString() + "." + (Math.Abs(total.Minutes)).ToString("00");
            // The combined day, in hours, takes the place of what calc1stPeriod put in the total,
            // so the first period is not counted twice.
            totWrkdHrs = Math.Abs((int)total.TotalMinutes) / 60.0;

        }
        /// <summary>
        /// A good parse turns off the calculate, Excel and add buttons, so nothing is saved partway
        /// through a second period until getTimeOut2 turns them back on. A failed parse leaves
        /// every button as it was.
        /// </summary>
        public void getTimeIn2(TextBox inTxt2, Button outB2, Button calcB, Button addR, Button ExcelMaker, Button addS, DateTimePicker dtp, CheckBox pm)
        {
            string pmamString = "";

            try
            {
                if (pm.Checked)
                {
                    pmamString = " pm";
                }
                else
                {
                    pmamString = " am";
                }
                string s = dtp.Value.Month.ToString() + "/" + dtp.Value.Day.ToString() + "/" + dtp.Value.Year.ToString() + " " + inTxt2.Text + pmamString;
                timeIn2 = Convert.ToDateTime(s, CultureInfo.InvariantCulture);
                exeSheet.SetOkToWrite(true);
                outB2.Enabled = true;
                calcB.Enabled = false;
                ExcelMaker.Enabled = false;
                addR.Enabled = false;
                addS.Enabled = false;
            }
            catch
            {
                MessageBox.Show("Invalid entry. Input format: H:MM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                exeSheet.SetOkToWrite(false);
                inTxt2.Focus();
            }
        }
        /// <summary>
        /// A good clock-out turns on the second clock-in, calculate, add and Excel buttons. A
        /// failed one turns off only add and Excel, leaving the second clock-in and calculate
        /// buttons in their previous state.
        /// </summary>
        public void getTimeOut(TextBox outTxt, Button inB2, Button calcB, Button addR, Button ExcelMaker, Button addS, DateTimePicker dtp, CheckBox pm)
        {
            string pmamString = "";
            try
            {
                if (pm.Checked)
                {
                    pmamString = " pm";
                }
                else
                {
                    pmamString = " am";
                }
                string s = dtp.Value.Month.ToString() + "/" + dtp.Value.Day.ToString() + "/" + dtp.Value.Year.ToString() + " " + outTxt.Text + pmamString;
                timeOut = Convert.ToDateTime(s, CultureInfo.InvariantCulture);
                exeSheet.SetOkToWrite(true);
                inB2.Enabled = true;
                calcB.Enabled = true;
                addR.Enabled = true;
                ExcelMaker.Enabled = true;
                addS.Enabled = true;
            }
            catch
            {
                MessageBox.Show("Invalid entry. Input format: H:MM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                exeSheet.SetOkToWrite(false);
                addR.Enabled = false;
                ExcelMaker.Enabled = false;
                addS.Enabled = false;
                outTxt.Focus();
            }
        }
        /// <summary>
        /// workedHours runs inside the try, after the parse succeeds and the buttons are turned on,
        /// so an invalid entry leaves the result box and the total unchanged.
        /// </summary>
        public void getTimeOut2(TextBox outTxt2, TextBox resuTxt, DateTimePicker dtp, Button addR, Button ExcelMaker, Button addS, CheckBox pm)
        {
            string pmamString = "";

            try
            {
                if (pm.Checked)
                {
                    pmamString = " pm";
                }
                else
                {
                    pmamString = " am";
                }
                string s = dtp.Value.Month.ToString() + "/" + dtp.Value.Day.ToString() + "/" + dtp.Value.Year.ToString() + " " + outTxt2.Text + pmamString;
                timeOut2 = Convert.ToDateTime(s, CultureInfo.InvariantCulture);
                exeSheet.SetOkToWrite(true);
                ExcelMaker.Enabled = true;
                addR.Enabled = true;
                addS.Enabled = true;
                workedHours(resuTxt);


            }
            catch
            {
                MessageBox.Show("Invalid entry. Input format: H:MM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                exeSheet.SetOkToWrite(false);
                ExcelMaker.Enabled = false;
                addR.Enabled = false;
                addS.Enabled = false;
                outTxt2.Focus();
            }

        }
        /// <summary>
        /// Only the text boxes, the seven buttons and the total are cleared. The four DateTime
        /// fields keep the last set's times, so each one must be entered again before a calculation
        /// means anything.
        /// </summary>
        public void ResetUserInteractions(TextBox txt1, TextBox txt2, TextBox txt3, TextBox txt4, TextBox txt5, Button btn, Button btn2, Button btn3, Button btn4, Button btn5, Button btn6, Button btn7)
        {
            txt1.Text = string.Empty;
            txt2.Text = string.Empty;
            txt3.Text = string.Empty;
            txt4.Text = string.Empty;
            txt5.Text = string.Empty;
            btn.Enabled = false;
            btn2.Enabled = false;
            btn3.Enabled = false;
            btn4.Enabled = false;
            btn5.Enabled = false;
            btn6.Enabled = false;
            btn7.Enabled = false;
            totWrkdHrs = 0;
        }
        /// <summary>
        /// A span of a day or more has each whole day carried into the hours, e.g. 1 day 2 h 30 min
        /// shows "26.30". The period's hours take the place of the total, which
        /// ResetUserInteractions zeroes for each punch set, so a repeated press counts them once.
        /// </summary>
        public void calc1stPeriod(TextBox resultTxt)
        {
            // In minus out is negative when the clock-out is later, so every use below takes the
            // absolute value. Its Hours and Minutes parts keep the same sign, and Math.Abs turns
            // them positive for display.
            TimeSpan span = timeIn.Subtract(timeOut);

            if (Math.Abs(span.Days) >= 1)
            {
                // Spans of a day or more carry their days into the hours, as workedHours does.
                int hourCarry = (Math.Abs(span.Days)) * 24;
                resultTxt.Text = (Math.Abs(span.Hours) + hourCarry).ToString() + "." + (Math.Abs(span.Minutes)).ToString("00");
                // Truncates to whole minutes before dividing, so 4 h 30 min becomes 270 / 60 =
                // 4.5.
                totWrkdHrs = Math.Abs((int)span.TotalMinutes) / 60.0;
            }
            else
            {
                resultTxt.Text = (Math.Abs(span.Hours)).ToString() + "." + (Math.Abs(span.Minutes)).ToString("00");
                totWrkdHrs = Math.Abs((int)span.TotalMinutes) / 60.0;
            }
        }
    }
}
