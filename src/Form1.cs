/*
 * Runs the main window of a time-punch tool that collects in and out times and writes them with a
 * total to an NPOI spreadsheet. Every punch, calculate and help handler checks the mode field and
 * routes to tmMan (manual, typed times with PM boxes) or tmAuto (automatic, read-only fields). The
 * exelSheet instance es is shared by all handlers and gathers the date, the four time texts, the
 * description and the total hours for each row or sheet. The settings tab sets the mode and
 * decides whether es creates a new file or reads sheets from an existing one chosen through fm.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace takeMyTime_text
{
    public partial class Form1 : Form
    {
        timeManagerMan tmMan = new timeManagerMan();
        exelSheet es = new exelSheet();
        TimeManagerAuto tmAuto = new TimeManagerAuto();
        FileManager fm = new FileManager();
        int mode = 1; // 1: manual, 0: auto
        int rowAdded = 0;
        /// <summary>
        /// Goes up by one on each write click and back to 0 only on Reset; any value above 0 blocks
        /// adding rows, and values of 2 or more stop field values being collected again.
        /// </summary>
        int pressedWrite = 0; // Cntrol write button behavior.
       
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the collected spreadsheet data and the write counter as well as the punch fields,
        /// so a new session can add rows and write again.
        /// </summary>
        private void resBtn_Click(object sender, EventArgs e)
        {
            es.resetEverything();
            pressedWrite = 0;
            tmMan.ResetUserInteractions(inTxtB,inTxtB2,outTxtB,ouTxtB2,
                totTxtB,outBtn,outBtn2,inBtn2,calcBtn,writeToSpreadSheetBtn,
                addNewSheetBtn,addRowBtn);
        }
        /// <summary>
        /// Incremented before this runs, pressedWrite is 1 on the first write and 2 on the second,
        /// so only the first write hands the field values to es. Manual mode passes each time with
        /// its PM box and auto mode passes the bare text; the order is date, first in, first out,
        /// second in, second out, description.
        /// </summary>
        private void getAllInfoOnWrite()
        {
            if(pressedWrite < 2)
                if (mode == 1)
                {
                    es.SetDate(inDTP.Value);
                    es.getText(inTxtB.Text,inPmChkBx);
                    es.getText(outTxtB.Text,outPmChkBx);
                    es.getText(inTxtB2.Text,inPmChkBx2);
                    es.getText(ouTxtB2.Text,outPmChkBx2);
                    es.getText(infoTxtB.Text);
                }
                else
                {
                    es.SetDate(inDTP.Value);
                    es.getText(inTxtB.Text);
                    es.getText(outTxtB.Text);
                    es.getText(inTxtB2.Text);
                    es.getText(ouTxtB2.Text);
                    es.getText(infoTxtB.Text);
                }
        }
        /// <summary>
        /// Same collection as the write path but with no counter check, so each added row or sheet
        /// always hands over the current fields.
        /// </summary>
        private void getAllInfoOnAdd()
        {
            if (mode == 1)
            {
                es.SetDate(inDTP.Value);
                es.getText(inTxtB.Text,inPmChkBx);
                es.getText(outTxtB.Text,outPmChkBx);
                es.getText(inTxtB2.Text,inPmChkBx2);
                es.getText(ouTxtB2.Text,outPmChkBx2);
                es.getText(infoTxtB.Text);
            }
            else
            {
                es.SetDate(inDTP.Value);
                es.getText(inTxtB.Text);
                es.getText(outTxtB.Text);
                es.getText(inTxtB2.Text);
                es.getText(ouTxtB2.Text);
                es.getText(infoTxtB.Text);
            }
        }
        /// <summary>
        /// Order matters: the header is set up, the total from the active mode's manager is stored
        /// before the field values, then the values are written into the sheet and finally saved to
        /// the file.
        /// </summary>
        private void writeToSpreadSheetBtn_Click(object sender, EventArgs e)
        {
            pressedWrite++;
            es.header(addRowBtn, writeToSpreadSheetBtn, addNewSheetBtn);
            es.SetTotalHours(mode == 1 ? tmMan.GetTotalHours() : tmAuto.GetTotalHours());
            getAllInfoOnWrite();
            es.writeValues();
            es.writeToFile();
        }
        /// <summary>
        /// Once anything has been written, adding rows is refused with a warning instead of
        /// changing the file.
        /// </summary>
        private void addBtn_Click(object sender, EventArgs e)
        {
            if (pressedWrite > 0)
            {
                MessageBox.Show("Previous written information, on the excel document, will be overriden or lost.",
                "Error",
                MessageBoxButtons.OK,
                MessageBoxIcon.Hand);
            }
            else
            {
                // A row is opened before the values are collected and another after the fields are
                // reset, so the next set of punches goes into a fresh row.
                es.header(addRowBtn, writeToSpreadSheetBtn,addNewSheetBtn);
                es.addANewRow();
                getAllInfoOnAdd();
                tmMan.ResetUserInteractions(inTxtB, inTxtB2, outTxtB, ouTxtB2,
                totTxtB, outBtn, outBtn2, inBtn2, calcBtn, addRowBtn,addNewSheetBtn,writeToSpreadSheetBtn);
                es.addANewRow();
            }
        }

        /// <summary>
        /// Hands the typed file name and sheet title to es; nothing is checked here, so empty text
        /// is passed as is.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            es.SetSaveValues(fileTxtB.Text, sheetTxtB.Text);
        }

        private void EnableSheetPicker()
        {
            sheetPickerLbl.Visible = true;
            sheetCmB.Visible = true;
            sheetPickBtn.Visible = true;
            refreshBtn.Visible = true;
        }
        /// <summary>
        /// Also re-enables the first Start button, undoing the lock that automatic mode sets when
        /// an existing file has no sheets.
        /// </summary>
        private void DisableSheetPicker()
        {
            sheetPickerLbl.Visible = false;
            sheetCmB.Visible = false;
            sheetPickBtn.Visible = false;
            inBtn.Enabled = true;
            refreshBtn.Visible = false;
        }

        /// <summary>
        /// Makes the time fields editable and shows the PM boxes and date pickers, since manual
        /// mode takes typed times.
        /// </summary>
        private void UserInteractionForManual()
        {
            inTxtB.ReadOnly = false;
            outTxtB.ReadOnly = false;
            inTxtB2.ReadOnly = false;
            ouTxtB2.ReadOnly = false;
            inPmChkBx.Visible = true;
            inPmChkBx2.Visible = true;
            outPmChkBx.Visible = true;
            outPmChkBx2.Visible = true;
            inDTP.Enabled = true;
            inDTP2.Enabled = true;
            outDTP.Enabled = true;
            outDTP2.Enabled = true;
            DisableSheetPicker();
        }
        /// <summary>
        /// Only when an existing file is loaded (No) does this depend on the sheet list: with
        /// sheets present, the first is preselected and Start is enabled; with none, Start and the
        /// picker stay disabled. In both answers the time fields become read-only and the PM boxes
        /// and pickers are turned off, since automatic punches fill them.
        /// </summary>
        private void UserInteractionForAuto(DialogResult res)
        {
            if (res == DialogResult.No)
            {
                if (sheetCmB.Items.Count > 0)
                {
                    inBtn.Enabled = true;
                    sheetPickBtn.Enabled = true;
                    sheetCmB.Enabled = true;
                    sheetCmB.SelectedIndex = 0;
                }
                else
                {
                    inBtn.Enabled = false;
                    sheetPickBtn.Enabled = false;
                    sheetCmB.Enabled = false;
                }
            }

            inTxtB.ReadOnly = true;
            outTxtB.ReadOnly = true;
            inTxtB2.ReadOnly = true;
            ouTxtB2.ReadOnly = true;
            inPmChkBx.Visible = false;
            inPmChkBx2.Visible = false;
            outPmChkBx.Visible = false;
            outPmChkBx2.Visible = false;
            inDTP.Enabled = false;
            inDTP2.Enabled = false;
            outDTP.Enabled = false;
            outDTP2.Enabled = false;
        }
        /// <summary>
        /// Unchecked box means automatic mode, where the user picks between a new file (Yes: choose
        /// a save path, create new) or an existing one (No: choose a file, fill the sheet combo,
        /// read instead of create).
        /// </summary>
        private void okModeBtn_Click(object sender, EventArgs e)
        {
            if (modeChckBx.Checked)
            {
                mode = 1;
                es.SetCreateNewFile(true);
                UserInteractionForManual();
            }
            else
            {
                mode = 0;
               
                DialogResult res = MessageBox.Show("Create a new file?",
                    "Automatic input",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if(res == DialogResult.No)
                {
                    EnableSheetPicker();
                    fm.GetLoadFilePath(es, fileTxtB);
                    es.SetFile2Read(sheetCmB);
                    es.SetCreateNewFile(false);
                }
                else
                {
                    DisableSheetPicker();
                    fm.GetSaveFilePath(es,fileTxtB);
                    es.SetCreateNewFile(true);
                }
                UserInteractionForAuto(res);
            }
        }

        private void helpBtn_Click(object sender, EventArgs e)
        {
            if (mode == 1)
            {
                MessageBox.Show("Steps to follow: \n\r " +
                "1)Register your initial time by typing on the first 'In' text field, pick a date and click 'Start'. " +
                "\n\r\n\r" +
                "2)Do the same for the next field. If that's all you worked, click 'Calculate' and skip the next steps. " +
                "If you only went out to later come back in then click 'Stop', " +
                "and repeat steps 1 and 2 on the next text fields. " +
                "\n\r\n\r" +
                "3)After clicking the last 'Stop', your total working hours will be automaticly calulated.\n\r\n\r" +

                " Additional information: \n\r" +

                "-To add a new set of worked ours, first finish calculating the last set of hours then press the '+row' button. " +
                "\n\r\n\r" +

                "-To print all of your worked hours on an excel document, finish calculating the last set of hours and the press'write-Spreadsheet'. " +
                "\n\r\n\r" +

                "-To configure your spreadsheet document, click on the 'Spreadsheet config' tab on the upper left corner.",
                "Help", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            {
                MessageBox.Show("Click to punch hour", "Help", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        private void help2Btn_Click(object sender, EventArgs e)
        {
            MessageBox.Show("SpreadSheet settings", "Help", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Closes out the current sheet: the fields and total are written and kept by es before the
        /// reset clears them, then a new sheet named from the sheet title box is started.
        /// </summary>
        private void addNewSheetBtn_Click(object sender, EventArgs e)
        {
            es.header(addRowBtn, writeToSpreadSheetBtn, addNewSheetBtn);
            getAllInfoOnAdd();
            es.SetTotalHours(mode == 1 ? tmMan.GetTotalHours() : tmAuto.GetTotalHours());
            es.writeValues();
            es.saveInfoIntoVirtualFile();
            es.clearAllTextLst();
            tmMan.ResetUserInteractions(inTxtB, inTxtB2, outTxtB, ouTxtB2,
                totTxtB, outBtn, outBtn2, inBtn2, calcBtn, addRowBtn, addNewSheetBtn, writeToSpreadSheetBtn);
            es.addANewSheet(sheetTxtB.Text);
        }

        /// <summary>
        /// The break panel closes only when both second-period fields are empty, so typed break
        /// times are never hidden; otherwise an error is shown and the panel stays open.
        /// </summary>
        private void moreBtn_Click(object sender, EventArgs e)
        {
            if (breakPnl.Visible)
            {
                if ((inTxtB2.Text.Equals("") || inTxtB2.Text.Equals(string.Empty)) &&
                    (ouTxtB2.Text.Equals("") || ouTxtB2.Text.Equals(string.Empty)))
                {
                    moreBtn.Text = "More >>>";
                    breakPnl.Visible = false;
                }
                else
                {
                    MessageBox.Show("Finish what you were doing or empty text fields",
                    "Error!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                }
            }
            else
            {
                moreBtn.Text = "Less <<<";
                breakPnl.Visible = true;
            }
        }

        private void inBtn_Click_1(object sender, EventArgs e)
        {
            // The sheet is handed to tmMan on every first punch, whichever mode is active.
            tmMan.SetExcelSheet(es);
            if (mode == 1)
            {
                tmMan.getTimeIn(inTxtB, outBtn, inDTP, inPmChkBx);
            }
            else
            {
                tmAuto.getTimeIn(inTxtB, outBtn);
                // In automatic mode, the first punch is what allows es to write.
                es.SetOkToWrite(true);
            }
        }

        /// <summary>
        /// Manual mode also passes the picker and PM box so the typed time can be read; automatic
        /// mode needs only the buttons it enables.
        /// </summary>
        private void outBtn_Click_1(object sender, EventArgs e)
        {
            if (mode == 1)
            {
                tmMan.getTimeOut(outTxtB, inBtn2, calcBtn, addRowBtn, writeToSpreadSheetBtn, addNewSheetBtn,
                    outDTP, outPmChkBx);
            }
            else
            {
                tmAuto.getTimeOut(outTxtB, inBtn2, addRowBtn, addNewSheetBtn, writeToSpreadSheetBtn, calcBtn);
            }
        }

        private void inBtn2_Click_1(object sender, EventArgs e)
        {
            if (mode == 1)
            {
                tmMan.getTimeIn2(inTxtB2, outBtn2, calcBtn, addRowBtn, writeToSpreadSheetBtn, addNewSheetBtn,
                    inDTP2, inPmChkBx2);
            }
            else
            {
                tmAuto.getTimeIn2(inTxtB2, outBtn2, addRowBtn, writeToSpreadSheetBtn, addNewSheetBtn, calcBtn);
            }
        }

        private void outBtn2_Click_1(object sender, EventArgs e)
        {
            if (mode == 1)
            {
                tmMan.getTimeOut2(ouTxtB2, totTxtB, outDTP2, addRowBtn, writeToSpreadSheetBtn, addNewSheetBtn,
                    outPmChkBx2);
            }
            else
            {
                tmAuto.getTimeOut2(ouTxtB2, totTxtB);
            }
        }

        /// <summary>
        /// Totals the first in/out pair only, for days with no break punch.
        /// </summary>
        private void calcBtn_Click_1(object sender, EventArgs e)
        {
            if (mode == 1)
            {
                tmMan.calc1stPeriod(totTxtB);
            }
            else
            {
                tmAuto.Calc1stPeriod(totTxtB);
            }
        }

        /// <summary>
        /// Clears the punch fields and button states but, unlike Reset, keeps data already
        /// collected in es and the write counter.
        /// </summary>
        private void clrBtn_Click(object sender, EventArgs e)
        {
            tmMan.ResetUserInteractions(inTxtB,inTxtB2,outTxtB,ouTxtB2,totTxtB,outBtn,outBtn2,inBtn2,calcBtn,
                addRowBtn,addNewSheetBtn,writeToSpreadSheetBtn);
        }

        private void aboutBtn_Click(object sender, EventArgs e)
        {
            MessageBox.Show("About us and software version", "Northgate Works - TMTime",
                MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Turned off at load so the fixed layout cannot be maximized.
            this.MaximizeBox = false;
        }

        private void browsePathToSaveBtn_Click(object sender, EventArgs e)
        {
            fm.GetSaveFilePath(es, fileTxtB);
        }

        /// <summary>
        /// The combo's selected sheet must be set in es before the total hours are read back from
        /// it.
        /// </summary>
        private void sheetPickBtn_Click(object sender, EventArgs e)
        {
            es.SetSelectedSheet(sheetCmB.Text);
            es.SetTotalHoursFromFile();
        }

        private void refreshBtn_Click(object sender, EventArgs e)
        {
            // Reloads the combo with the sheets es finds valid in the loaded file.
            es.ValidateSheets(sheetCmB);
        }
    }
}
