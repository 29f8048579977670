using System.Windows.Forms;

namespace takeMyTime_text
{
    class FileManager
    {
        public void GetSaveFilePath(exelSheet es, TextBox fileTxtBx)
       
        {
             
                  // Cancelling the dialog keeps the path that the sheet and the text box hold.
                  SaveFileDialog save = new SaveFileDialog();
                  save.Filter = "Excel files | *.xls";
                  save.DefaultExt = "xls";
                  save.Title = "Save excel file";
                  if (save.ShowDialog() != DialogResult.OK) return;

                  es.SetExcelPath(save.FileName);

                  //show path in text box

                  fileTxtBx.Text = save.FileName;
            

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
