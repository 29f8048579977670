using System.Windows.Forms;

namespace takeMyTime_text
{
    class FileManager
    {
        public void GetSafeFilePath(exelSheet es, TextBox fileTxtBx)
       
        {
             
                  // Cancelling the dialog leaves FileName empty, and that empty path is still
                  // passed to the sheet and the text box.
                  SaveFileDialog open = new SaveFileDialog();
                  open.Filter = "Excel files | *.xls";
                  open.DefaultExt = "xls";
                  open.Title = "Save excel file";
                  open.ShowDialog();

                  es.SetExcelPath(open.FileName);

                  //show path in text box

                  fileTxtBx.Text = open.FileName;
            

        }

        //this function will get the file that the user wants to open
        public void GetLoadFilePath(exelSheet es, TextBox fileTxtB)
        {
            
                  // Cancelling is not checked, so an empty path reaches SetExcelPath and later
                  // fails when the file is opened.
                  OpenFileDialog open = new OpenFileDialog();
                  open.Filter = "Excel files | *.xls";
                  open.DefaultExt = "xls";
                  open.Title = "Open excel file";
                  open.ShowDialog();

                  es.SetExcelPath(open.FileName);

                  //show path in text box
                  fileTxtB.Text = open.FileName;
            

        }

    }
}
