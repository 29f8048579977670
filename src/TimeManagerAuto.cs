using System;
using System.Globalization;
using System.Windows.Forms;

namespace takeMyTime_text
{
    /// <summary>
    /// Clock-driven counterpart of timeManagerMan: each button stamps DateTime.Now into one of four
    /// fields and shows it as 12-hour text.
    /// </summary>
    internal class TimeManagerAuto
    {
        private string resultTxt = string.Empty;
        private int inH, inM, outH, outM, inH2, inM2, outH2, outM2;
        private double totWrkdHrs = 0;
        // The total before the punch set that the last getTimeIn began.
        private double prevWrkdHrs = 0;

        private DateTime timeIn;
        private DateTime timeOut;
        private DateTime timeIn2;
        private DateTime timeOut2;

        /// <summary>
        /// Reads the running total of the clock punches, as timeManagerMan.GetTotalHours does.
        /// </summary>
        public double GetTotalHours()
        {
            return totWrkdHrs;
        }
        /// <summary>
        /// Maps 0 to 12 and 13–23 to 1–11; 1–12 pass unchanged, so 12 stays 12 for noon.
        /// </summary>
        public int ConverterTo12H(int hour)
        {
            if (hour > 12)
            {
                return hour - 12;
            }
            else if (hour == 0)
            {
                return hour + 12;
            }

            return hour;

        }
        public void getTimeIn(TextBox inTxt, Button outB)
        {

            timeIn = System.DateTime.Now;
            prevWrkdHrs = totWrkdHrs;
            // The am/pm suffix is taken from the invariant culture's designator, whatever the
            // machine's settings.
            string converterForDetectingPM = timeIn.ToString("tt", CultureInfo.InvariantCulture);

            inH = ConverterTo12H(timeIn.Hour);
            inM = timeIn.Minute;

            inTxt.Text = inH.ToString() + ":";
            // Minutes are zero-padded, so 9:05 shows as "9:05 am".
            inTxt.Text += inM.ToString("00");

            if (converterForDetectingPM.Contains("AM"))
            {
                inTxt.Text += " am";
            }
            else
            {
                inTxt.Text += " pm";
            }
            outB.Enabled = true;


        }
        /// <summary>
        /// The box shows H:M.S; the period's whole minutes, in hours, are added to the total before
        /// this punch set, so seconds never count and a repeated press counts the period once.
        /// </summary>
        public void Calc1stPeriod(TextBox txtBx)
        {
            TimeSpan span = timeIn.Subtract(timeOut);

            // Days are folded into hours, e.g. 1 day 3 h 20 min gives "27:20.x", which adds 27.33.
            if (Math.Abs(span.Days) >= 1)// no time should be multi-day, this accounts for over 24 hours
            {
                int hourCarry = (Math.Abs(span.Days)) * 24;
                txtBx.Text = (Math.Abs(span.Hours) + hourCarry).ToString() + ":" + Math.Abs(span.Minutes) + "." + Math.Abs(span.Seconds);
                totWrkdHrs = prevWrkdHrs + Math.Abs((int)span.TotalMinutes) / 60.0;
                
            }
            else
            {
                txtBx.Text = Math.Abs(span.Hours) + ":" + Math.Abs(span.Minutes) + "." + Math.Abs(span.Seconds);
                totWrkdHrs = prevWrkdHrs + Math.Abs((int)span.TotalMinutes) / 60.0;
            }

        }
        /// <summary>
        /// Export stays enabled here, unlike the manual flow, while calc, add row and add are
        /// turned off until the second clock-out.
        /// </summary>
        public void getTimeIn2(TextBox inTxt2, Button outB2, Button addR, Button ExcelMaker, Button addS, Button calcBtn)
        {
            timeIn2 = System.DateTime.Now;

            string converterForDetectingPM = timeIn2.ToString("tt", CultureInfo.InvariantCulture);

            inH2 = ConverterTo12H(timeIn2.Hour);
            inM2 = timeIn2.Minute;

            inTxt2.Text = inH2.ToString() + ":";
            inTxt2.Text += inM2.ToString("00");

            if (converterForDetectingPM.Contains("AM"))
            {
                inTxt2.Text += " am";
            }
            else
            {
                inTxt2.Text += " pm";
            }
            outB2.Enabled = true;
            calcBtn.Enabled = false;
            addR.Enabled = false;
            addS.Enabled = false;
            ExcelMaker.Enabled = true;
        }
        public void getTimeOut(TextBox outTxt, Button inB2, Button addR, Button addS, Button ExcelMaker, Button calcBtn)
        {
            timeOut = System.DateTime.Now;
            string converterForDetectingPM = timeOut.ToString("tt", CultureInfo.InvariantCulture);

            outH = ConverterTo12H(timeOut.Hour);
            outM = timeOut.Minute;

            outTxt.Text = outH.ToString() + ":";
            outTxt.Text += outM.ToString("00");

            if (converterForDetectingPM.Contains("AM"))
            {
                outTxt.Text += " am";
            }
            else
            {
                outTxt.Text += " pm";
            }
            inB2.Enabled = true;
            calcBtn.Enabled = true;
            addR.Enabled = true;
            addS.Enabled = true;
            ExcelMaker.Enabled = true;

        }
        public void getTimeOut2(TextBox outTxt2, TextBox resultTxt)
        {
            timeOut2 = System.DateTime.Now;

            string converterForDetectingPM = timeOut2.ToString("tt", CultureInfo.InvariantCulture);

            outH2 = ConverterTo12H(timeOut2.Hour);
            outM2 = timeOut2.Minute;

            outTxt2.Text = outH2.ToString() + ":";
            outTxt2.Text += outM2.ToString("00");

            if (converterForDetectingPM.Contains("AM"))
            {
                outTxt2.Text += " am";
            }
            else
            {
                outTxt2.Text += " pm";
            }

            workedHours(resultTxt);

        }
        
        /// <summary>
        /// Zeroes only the hour fields; minutes, stored times and the running total carry over to
        /// the next day.
        /// </summary>
        public void reset(TextBox txt1, TextBox txt2, TextBox txt3, TextBox txt4, TextBox txt5, Button btn2, Button btn3, Button btn4)
        {
            txt1.Text = "";
            txt2.Text = "";
            txt3.Text = "";
            txt4.Text = "";
            txt5.Text = "";
            btn2.Enabled = false;
            btn3.Enabled = false;
            btn4.Enabled = false;
            inH = 0; inH2 = 0; outH = 0; outH2 = 0;

        }

        /// <summary>
        /// Adds the two periods' whole minutes, in hours, to the total before this punch set, in
        /// place of what Calc1stPeriod added, so 8 h 5 min adds about 8.08.
        /// </summary>
        public void workedHours(TextBox totBx)
        {
            TimeSpan span1 = timeIn.Subtract(timeOut);
            TimeSpan span2 = timeIn2.Subtract(timeOut2);
            TimeSpan total = span1.Add(span2);
            totWrkdHrs = prevWrkdHrs + Math.Abs((int)total.TotalMinutes) / 60.0;

            // The box shows the running total, not today's hours.
            totBx.Text = totWrkdHrs.ToString();

        }
    }
}
