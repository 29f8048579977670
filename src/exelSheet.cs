/*
 * Collects time-sheet text, arranges it into a six-column DataTable and writes it to an .xls
 * workbook through NPOI. Text arrives through getText and SetDate into allText. header builds the
 * first row (titles, or blanks when appending) and enables the buttons. writeValues slices allText
 * into rows of six, and the footer methods add a "Hours Worked:" total row. writeToFile copies the
 * table into sheet cells and saves the workbook to exelPath, either from row 0 of a new sheet or
 * below the last row of a sheet picked after SetFile2Read and SetSelectedSheet. header must run
 * first, since it creates the columns and the current row dR.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using System.Data;
using System.Windows.Forms;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;

namespace takeMyTime_text
{
    class exelSheet
    {
        //class variables to locate file to be saved/edited and worksheet name 
        String exelPath = "workSheet.xls";
        /// <summary>
        /// Name given to the sheet that header creates; addANewSheet and SetSaveValues replace it.
        /// </summary>
        String sheetName = "1st week";

        //workbook and sheets
        private HSSFWorkbook wb = new HSSFWorkbook();
        /// <summary>
        /// Set by header when a new sheet is created, or by SetSelectedSheet from a loaded
        /// workbook; resetEverything does not clear it.
        /// </summary>
        private ISheet sheet;

        //font for the headers
        private IFont font;
        
        //headers built for the current DataTable
        int headerCount = 0;
        private int rows = 0;

        //header titles for excel sheet
        String[] headerTitles = new string[] { "Date", "In", "Out", "in", "out", "Description" };

        //datatable variables
        private DataTable dT = new DataTable();
        /// <summary>
        /// Row being filled; it becomes part of dT only when Rows.Add is called with it, so values
        /// set on a row that is never added are not written.
        /// </summary>
        private DataRow dR;

        //store all texts as enterd in the linkedlist | further filtering is needed before sending all to excel
        LinkedList<String> allText = new LinkedList<String>();
        
        /// <summary>
        /// conditional variables and extra buttons can be made disabled by clicking on Excel file
        /// </summary>
        bool okToWrite = false;

        /// <summary>
        /// SetTotalHours and SetTotalHoursFromFile set this total, and clearAllTextLst sets it back
        /// to 0.
        /// </summary>
        double totalHours = 0;

        /// <summary>
        /// True builds a new sheet from row 0 under a titled header; false appends below the
        /// existing rows of the selected sheet, starting with a blank row.
        /// </summary>
        bool createANewFile = true;

        //////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// set user check for ok to write value
        /// </summary>
        /// <param name="OkToWrite"></param>
        public void SetOkToWrite(bool OkToWrite) { okToWrite = OkToWrite; }

        public void SetSaveValues(string path, String worksheetName) { exelPath = path; sheetName = worksheetName; }

        public void SetCreateNewFile(bool makeNewFile) { createANewFile = makeNewFile; }

        public void SetSelectedSheet(string worksheetName) { sheet = wb.GetSheet(worksheetName); }

        //////////////////////////////////////////////////////////////////////////////////

        /// EXEL EXPORT FUNCTIONS
        ///////////////////////////////////////////////////////////////////////////////////

        public void SetExcelPath(String path)
        {
            this.exelPath = path;
        }

        public void SetTotalHoursFromFile()
        {
            // Each read has its own try, so one failing attempt does not stop the other; a missing
            // row or cell leaves totalHours unchanged. sheet must already be set through
            // SetSelectedSheet.
            try
            {
                // Reads column 4 of the last row, where footer puts the total; a text cell is
                // parsed here with the current culture's number format.
                totalHours = Convert.ToDouble(sheet.GetRow(sheet.LastRowNum).GetCell(4).StringCellValue);

            } catch(Exception e)
            {}
            try
            {
                // For a text cell this read throws and the parsed value stays; for a numeric cell
                // the read above threw and this one sets the total.
                totalHours = (sheet.GetRow(sheet.LastRowNum).GetCell(4).NumericCellValue);

            }
            catch (Exception e) { }
            
        }

        public void SetFile2Read(ComboBox sheetPicker)
        {
            try
            {
                // The using block closes the stream once HSSFWorkbook has read it, so the file is
                // not held open while editing.
                using (FileStream file = new FileStream(exelPath, FileMode.Open, FileAccess.Read))
                {
                    wb = new HSSFWorkbook(file);
                }
            } 
            catch(Exception e) 
            {
                MessageBox.Show("File not accesable. Please close the file or check it's name", "Error", MessageBoxButtons.OK,MessageBoxIcon.Hand);
                // An empty workbook replaces the previous one, so later calls do not work on its
                // sheets.
                wb = new HSSFWorkbook();
            }
            finally
            {
                // Runs even when loading failed, so the combo box is then emptied and the warning
                // shown, rather than listing the sheets of the previous workbook.
                ValidateSheets(sheetPicker);
            }
        }

        //this function checks if at least one worksheet is available
        public void ValidateSheets(ComboBox sheetPicker)
        {
            sheetPicker.Items.Clear();
            // Names are listed in workbook order, so a combo box index matches the GetSheetAt
            // index.
            for(int i = 0; i < wb.NumberOfSheets; i++)
            {
                sheetPicker.Items.Add(wb.GetSheetAt(i).SheetName);
            }
            
            if(sheetPicker.Items.Count < 1)
            {
                MessageBox.Show("No sheets availabe for the selected file", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Add a new row in excel sheet 
        /// </summary>
        public void addANewRow()
        {
            dR = dT.NewRow();
        }

        public void SetTotalHours(double hours)
        {
          totalHours = hours;
        }

        public void addANewSheet(String name)
        {
            sheetName = name;
            // wb is kept, so the next header call adds another sheet to the same workbook; allText
            // is not cleared here.
            dT = new DataTable();
            headerCount = 0;

           
        }

        public void getText(String text, CheckBox pm)
        {
            // Non-empty text gets " pm" or " am" from the check box. Empty text is stored
            // unchanged, so each entry still takes one column slot.
            if(!text.Equals(String.Empty))
                if(pm.Checked == true)
                    allText.AddLast(text+" pm");
                else
                    allText.AddLast(text + " am");
            else
            allText.AddLast(text);
        }

        public void getText(String text)
        {
            allText.AddLast(text);
        }

        /// <summary>
        /// Header generation for new sheets made
        /// </summary>
        /// <param name="addR"></param>
        /// <param name="ExcelMaker"></param>
        /// <param name="addS"></param>
        public void header(Button addR, Button ExcelMaker, Button addS)
        {
            // headerCount stops the header from being built twice for the same DataTable;
            // addANewSheet and resetEverything set it back to 0.
            if (headerCount<1)
            {
                if (createANewFile)
                {
                    try
                    {
                        // CreateSheet comes first in the try, so a duplicate-name failure leaves
                        // dT and headerCount unchanged, and header can run again once a new name
                        // is set.
                        sheet = wb.CreateSheet(sheetName);
                   
                    addANewRow();
                    // One column per title; columns 3 and 4 later hold the footer label and the
                    // total.
                    for (int i = 0; i < headerTitles.Length; i++)
                    {
                        dT.Columns.Add(headerTitles[i]);
                    }
                    for (int i = 0; i < headerTitles.Length; i++)
                    {
                        dR[i] = headerTitles[i];
                    }

                    dT.Rows.Add(dR);

                    // Widths are in 1/256 of a character, so 13 * 256 makes column 0 about 13
                    // characters wide.
                    sheet.SetColumnWidth(0, 13 * 256);//256 * chars size
                    sheet.SetColumnWidth(5, 50 * 256);
                    sheet.SetColumnWidth(3, 14 * 256);

                    // Starts the row that writeValues fills first, below the header row just
                    // added.
                    addANewRow();
                    headerCount++;
                    
                    //buttons disabled or enabled depending on what action is taken
                    ExcelMaker.Enabled = true;
                    addR.Enabled = true;
                    addS.Enabled = true;
                    okToWrite = true;
                    }
                    catch(Exception e)
                    { MessageBox.Show("This workbook already contains a sheet with this name", "Error!",MessageBoxButtons.OK,MessageBoxIcon.Error); okToWrite = false; }
                    }
                else
                {
                    //adds a new row too in case you want to add more text 
                    addANewRow();
                    for (int i = 0; i < headerTitles.Length; i++)
                    {
                        // Columns with empty names get DataTable's default names. Only cell values
                        // are written out, so this header shows as a blank row.
                        dT.Columns.Add("");
                        dR[i] = "";
                    }

                    dT.Rows.Add(dR);
                    headerCount++;

                    //buttons disabled or enabled depending on what action is taken
                    ExcelMaker.Enabled = true;
                    // Adding rows or sheets is switched off when appending to an existing sheet.
                    addR.Enabled = false;
                    addS.Enabled = false;
                    okToWrite = true;
                }


            }
        }

        public void footer()
        {
            

            addANewRow();

            // writeToFile and saveInfoIntoVirtualFile match this label text to pick the footer
            // style.
            dR[3] = "Hours Worked:";
            dR[4] = totalHours.ToString();

            dT.Rows.Add(dR);
        }

        public void FooterAfterAddingSheet()
        {

            // Two empty rows separate the data from the footer.
            addANewRow();
            dT.Rows.Add(dR);

            addANewRow();
            dT.Rows.Add(dR);

            addANewRow();
            dR[3] = "Hours Worked:";
            // Reads the last entry, which writeValues appended as the total; an empty allText
            // makes ElementAt(-1) throw.
            dR[4] = allText.ElementAt(allText.Count() - 1);

            dT.Rows.Add(dR);
        }
        public void SetDate(DateTime dt)
        {
            // No zero padding, so month 3 and day 7 give an entry starting "3/7/".
            allText.AddLast((dt.Month) + "/" + (dt.Day) + "/" + (dt.Year));
        }

        public int calcAmountOfRows(int maxAmount)
        {
            int amountOfRows = 0;

            // Counts steps of six below maxAmount - 1. For 12 entries, i takes 0 and 6, giving 2
            // rows; 7 entries give 1, 8 give 2, and 0 or 1 give 0.
            for (int i = 0; i < maxAmount - 1; i += headerTitles.Length)
            {
                amountOfRows++;
            }

            return amountOfRows;

        }

        public void clearAllTextLst()
        {
            // A new list plus a zeroed total starts the next batch of entries empty.
            allText = new LinkedList<string>();


            totalHours = 0;
          

        }

        public void resetEverything()
        {
            // sheet still points into the old workbook, so header must run again to create a sheet
            // in this one.
            wb = new HSSFWorkbook();
            clearAllTextLst();
            
            dT = new DataTable();

            headerCount = 0;
            okToWrite = false;

            createANewFile = true;


        }

        public void writeValues()
        {
            // Example: 13 entries give 2 rows. Row 0 takes entries 0 to 5 and row 1 takes 6 to 11;
            // entry 12 is not placed.
            int rows =calcAmountOfRows(allText.Count);
            
            int textIndex = 0;

            
            try {
                

                for (int i = 0; i < rows; i++)
                {
                    
                    for (int j = 0; j < headerTitles.Length; j++)
                    {
                        // Handles a short last row: with 8 entries and 2 rows, the second row gets
                        // entries 6 and 7 and its other columns stay empty.
                        if (textIndex < allText.Count)
                        {
                            dR[j] = allText.ElementAt(textIndex);
                            textIndex++;

                        }



                    }
                    dT.Rows.Add(dR);


                    // A fresh dR after each add means the next row does not overwrite one already
                    // in dT.
                    addANewRow();

                }
                // The total goes last so that FooterAfterAddingSheet can read it as the final
                // entry; if the loop throws, the catch skips this step.
                allText.AddLast(totalHours.ToString());
            }
            catch { }
        }

        public void saveInfoIntoVirtualFile()
        {
            // Footer rows are added before the copy below, so they are written too.
            FooterAfterAddingSheet();
            ICreationHelper creationHelper = wb.GetCreationHelper();

            // One bold font per call, shared by the header style and every footer style.
            font = wb.CreateFont();
            font.Boldweight = (short)FontBoldWeight.Bold;
            ICellStyle style = wb.CreateCellStyle();
            style.SetFont(font);
            style.Alignment = HorizontalAlignment.Center;
            



            //Creating rows
            for (int r = 0; r < dT.Rows.Count; r++)
            {
                //row creation
                IRow row = sheet.CreateRow(r);

                //cell creation for every row
                for (int c = 0; c < dT.Columns.Count; c++)
                {
                    var cell = row.CreateCell(c);

                    // Every value is stored as text, the total included; SetTotalHoursFromFile
                    // reads such cells through its string attempt.
                    cell.SetCellValue(creationHelper.CreateRichTextString(dT.Rows[r].ItemArray[c].ToString()));

                    //cell styles
                    if (r == 0)
                    { cell.CellStyle = style; }
                    else
                    {


                        // Styling follows each cell's own content, so only the label cell gets the
                        // footer style, and the total beside it takes the other branch.
                        if (dT.Rows[r].ItemArray[c].ToString().Equals("Hours Worked:"))
                        {
                            // A new style object is made for each label cell found.
                            ICellStyle styleFooter = wb.CreateCellStyle();
                            styleFooter.TopBorderColor = NPOI.HSSF.Util.HSSFColor.DarkRed.Index;
                            styleFooter.SetFont(font);
                            styleFooter.Alignment = HorizontalAlignment.Center;


                            cell.CellStyle = styleFooter;
                        }
                        else
                        {
                            // Changes the alignment on the style object the new cell already has,
                            // rather than assigning a new one.
                            cell.CellStyle.Alignment = HorizontalAlignment.Center;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// writeToFile uses this for label cells in new-file mode and for every cell in append
        /// mode.
        /// </summary>
        private ICellStyle FooterCellStyle()
        {
            ICellStyle footerStyle = wb.CreateCellStyle();

            footerStyle.TopBorderColor = NPOI.HSSF.Util.HSSFColor.DarkRed.Index;
            footerStyle.Alignment = HorizontalAlignment.Center;

            return footerStyle;
            
        }

        /// <summary>
        /// Makes a new font and style on each call and also replaces the font field. writeToFile
        /// calls it once per header cell, six times per write.
        /// </summary>
        private ICellStyle BoldCellStyle()
        {
            ///font for headers
            font = wb.CreateFont();
            font.Boldweight = (short)FontBoldWeight.Bold;
            ICellStyle style = wb.CreateCellStyle();
            style.SetFont(font);
            style.Alignment = HorizontalAlignment.Center;

            return style;
        }

        /// <summary>
        /// Writes the whole in-memory workbook, not only the sheet just filled, then closes the
        /// given stream.
        /// </summary>
        private void WriteNClose(FileStream f)
        {
            wb.Write(f);
            f.Close();
            
            MessageBox.Show("File written.", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void writeToFile()
        {
            // A successful header call or SetOkToWrite sets okToWrite true; otherwise nothing is
            // written.
            if (okToWrite)
            {
                // Each call adds one more footer row to dT.
                footer();
                ICreationHelper creationHelper = wb.GetCreationHelper();

                if (createANewFile)
                {
                    // FileMode.Create creates or empties the file at exelPath before any rows are
                    // built.
                    FileStream tempFile = new FileStream(exelPath, FileMode.Create);
                    //Creating rows
                    for (int r = 0; r < dT.Rows.Count; r++)
                    {
                        //row creation
                        IRow row = sheet.CreateRow(r);

                        //cell creation for every row
                        for (int c = 0; c < dT.Columns.Count; c++)
                        {
                            var cell = row.CreateCell(c);

                            cell.SetCellValue(creationHelper.CreateRichTextString(dT.Rows[r].ItemArray[c].ToString()));

                            //cell styles
                            if (r == 0)
                            {
                                    cell.CellStyle = BoldCellStyle();
                                }
                            else
                            {

                                if (dT.Rows[r].ItemArray[c].ToString().Equals("Hours Worked:"))
                                {
                                    cell.CellStyle = FooterCellStyle();
                                }
                                else
                                {
                                    cell.CellStyle.Alignment = HorizontalAlignment.Center;
                                }
                            }

                        }
                    }

                    WriteNClose(tempFile);

                }
                else
                {
                    // The workbook was read into memory by SetFile2Read, so the file is
                    // overwritten with the loaded sheets plus the appended rows.
                    FileStream tempFile = new FileStream(exelPath, FileMode.Create, FileAccess.Write);
                    // Rows go below the sheet's last row as it was, all with one footer style.
                    int lastRow = sheet.LastRowNum;
                    ICellStyle footerStyle = FooterCellStyle();

                    for (int r = 0; r < dT.Rows.Count; r++)
                    {
                            //row creation
                            IRow row = sheet.CreateRow(lastRow + 1 + r);

                            //cell creation for every row
                            for (int c = 0; c < dT.Columns.Count; c++)
                            {
                                var cell = row.CreateCell(c);

                                // The first dT row, the blank one from header, lands directly
                                // under the sheet's old last row.
                                cell.SetCellValue(creationHelper.CreateRichTextString(dT.Rows[r].ItemArray[c].ToString()));

                                cell.CellStyle = footerStyle;
                            }
                    }

                    WriteNClose(tempFile);

                }


                
            }


            


        }
    }
}
