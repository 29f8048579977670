using System.Windows.Forms;

namespace takeMyTime_text
{
    class FileManager
    {
        public void GetSafeFilePath(exelSheet es, TextBox fileTxtBx)
       
        {
             
                  // Cancelling the dialog keeps the path that the sheet and the text box hold.
                  SaveFileDialog open = new SaveFileDialog();
                  open.Filter = "Excel files | *.xls";
                  open.DefaultExt = "xls";
                  open.Title = "Save excel file";
                  if (open.ShowDialog() != DialogResult.OK) return;

                  es.SetExcelPath(open.FileName);

                  //show path in text box

                  fileTxtBx.Text = open.FileName;
            

        }

        //this function will get the file that the user wants to open
        public void GetLoadFilePath(exelSheet es, TextBox fileTxtB)
        {
            
                  // Cancelling the dialog keeps the path that the sheet and the text box hold.
                  OpenFileDialog open = new OpenFileDialog();
                  open.Filter = "Excel files | *.xls";
                  open.DefaultExt = "xls";
                  open.Title = "Open excel file";
                  if (open.ShowDialog() != DialogResult.OK) return;

                  es.SetExcelPath(open.FileName);

                  //show path in text box
                  fileTxtB.Text = open.FileName;
            

        }

    }
}
