namespace takeMyTime_text
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.resBtn = new System.Windows.Forms.Button();
            this.totTxtB = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.sheetCmB = new System.Windows.Forms.ComboBox();
            this.sheetPickBtn = new System.Windows.Forms.Button();
            this.sheetPickerLbl = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.aboutBtn = new System.Windows.Forms.Button();
            this.helpBtn = new System.Windows.Forms.Button();
            this.writeToSpreadSheetBtn = new System.Windows.Forms.Button();
            this.addRowBtn = new System.Windows.Forms.Button();
            this.moreBtn = new System.Windows.Forms.Button();
            this.clrBtn = new System.Windows.Forms.Button();
            this.breakPnl = new System.Windows.Forms.GroupBox();
            this.outPmChkBx2 = new System.Windows.Forms.CheckBox();
            this.inPmChkBx2 = new System.Windows.Forms.CheckBox();
            this.outDTP2 = new System.Windows.Forms.DateTimePicker();
            this.inDTP2 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.outBtn2 = new System.Windows.Forms.Button();
            this.ouTxtB2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.inBtn2 = new System.Windows.Forms.Button();
            this.inTxtB2 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.inPmChkBx = new System.Windows.Forms.CheckBox();
            this.outPmChkBx = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.outDTP = new System.Windows.Forms.DateTimePicker();
            this.inDTP = new System.Windows.Forms.DateTimePicker();
            this.inBtn = new System.Windows.Forms.Button();
            this.inTxtB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.calcBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.outTxtB = new System.Windows.Forms.TextBox();
            this.outBtn = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.help2Btn = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.okModeBtn = new System.Windows.Forms.Button();
            this.modeChckBx = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.browsePathToSaveBtn = new System.Windows.Forms.Button();
            this.addNewSheetBtn = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.fileTxtB = new System.Windows.Forms.TextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.sheetTxtB = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.infoTxtB = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.refreshBtn = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.breakPnl.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // resBtn
            // 
            this.resBtn.Location = new System.Drawing.Point(18, 34);
            this.resBtn.Name = "resBtn";
            this.resBtn.Size = new System.Drawing.Size(75, 23);
            this.resBtn.TabIndex = 0;
            this.resBtn.Text = "Reset";
            this.resBtn.UseVisualStyleBackColor = true;
            this.resBtn.Click += new System.EventHandler(this.resBtn_Click);
            // 
            // totTxtB
            // 
            this.totTxtB.Location = new System.Drawing.Point(298, 314);
            this.totTxtB.Name = "totTxtB";
            this.totTxtB.ReadOnly = true;
            this.totTxtB.Size = new System.Drawing.Size(64, 20);
            this.totTxtB.TabIndex = 5;
            this.totTxtB.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(299, 290);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Work hours";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(-5, 53);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(670, 458);
            this.tabControl1.TabIndex = 23;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.refreshBtn);
            this.tabPage1.Controls.Add(this.sheetCmB);
            this.tabPage1.Controls.Add(this.sheetPickBtn);
            this.tabPage1.Controls.Add(this.sheetPickerLbl);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.moreBtn);
            this.tabPage1.Controls.Add(this.clrBtn);
            this.tabPage1.Controls.Add(this.breakPnl);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.totTxtB);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(662, 432);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Puncher";
            // 
            // sheetCmB
            // 
            this.sheetCmB.FormattingEnabled = true;
            this.sheetCmB.Location = new System.Drawing.Point(444, 363);
            this.sheetCmB.Name = "sheetCmB";
            this.sheetCmB.Size = new System.Drawing.Size(111, 21);
            this.sheetCmB.TabIndex = 28;
            this.sheetCmB.Visible = false;
            // 
            // sheetPickBtn
            // 
            this.sheetPickBtn.Location = new System.Drawing.Point(561, 362);
            this.sheetPickBtn.Name = "sheetPickBtn";
            this.sheetPickBtn.Size = new System.Drawing.Size(51, 21);
            this.sheetPickBtn.TabIndex = 27;
            this.sheetPickBtn.Text = "OK";
            this.sheetPickBtn.UseVisualStyleBackColor = true;
            this.sheetPickBtn.Visible = false;
            this.sheetPickBtn.Click += new System.EventHandler(this.sheetPickBtn_Click);
            // 
            // sheetPickerLbl
            // 
            this.sheetPickerLbl.AutoSize = true;
            this.sheetPickerLbl.Location = new System.Drawing.Point(400, 367);
            this.sheetPickerLbl.Name = "sheetPickerLbl";
            this.sheetPickerLbl.Size = new System.Drawing.Size(38, 13);
            this.sheetPickerLbl.TabIndex = 26;
            this.sheetPickerLbl.Text = "Sheet:";
            this.sheetPickerLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sheetPickerLbl.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.writeToSpreadSheetBtn);
            this.groupBox4.Controls.Add(this.addRowBtn);
            this.groupBox4.Location = new System.Drawing.Point(-4, -22);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(670, 69);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.aboutBtn);
            this.groupBox5.Controls.Add(this.resBtn);
            this.groupBox5.Controls.Add(this.helpBtn);
            this.groupBox5.Location = new System.Drawing.Point(156, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(514, 69);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "groupBox5";
            // 
            // aboutBtn
            // 
            this.aboutBtn.Location = new System.Drawing.Point(146, 34);
            this.aboutBtn.Name = "aboutBtn";
            this.aboutBtn.Size = new System.Drawing.Size(75, 23);
            this.aboutBtn.TabIndex = 25;
            this.aboutBtn.Text = "About";
            this.aboutBtn.UseVisualStyleBackColor = true;
            this.aboutBtn.Click += new System.EventHandler(this.aboutBtn_Click);
            // 
            // helpBtn
            // 
            this.helpBtn.Location = new System.Drawing.Point(104, 34);
            this.helpBtn.Name = "helpBtn";
            this.helpBtn.Size = new System.Drawing.Size(28, 23);
            this.helpBtn.TabIndex = 17;
            this.helpBtn.Text = "?";
            this.toolTip1.SetToolTip(this.helpBtn, "Help");
            this.helpBtn.UseVisualStyleBackColor = true;
            this.helpBtn.Click += new System.EventHandler(this.helpBtn_Click);
            // 
            // writeToSpreadSheetBtn
            // 
            this.writeToSpreadSheetBtn.BackgroundImage = global::takeMyTime_text.Properties.Resources.New_sheet;
            this.writeToSpreadSheetBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.writeToSpreadSheetBtn.Enabled = false;
            this.writeToSpreadSheetBtn.Location = new System.Drawing.Point(90, 28);
            this.writeToSpreadSheetBtn.Name = "writeToSpreadSheetBtn";
            this.writeToSpreadSheetBtn.Size = new System.Drawing.Size(43, 35);
            this.writeToSpreadSheetBtn.TabIndex = 15;
            this.toolTip1.SetToolTip(this.writeToSpreadSheetBtn, "Make Excel ");
            this.writeToSpreadSheetBtn.UseVisualStyleBackColor = true;
            this.writeToSpreadSheetBtn.Click += new System.EventHandler(this.writeToSpreadSheetBtn_Click);
            // 
            // addRowBtn
            // 
            this.addRowBtn.BackgroundImage = global::takeMyTime_text.Properties.Resources.AddRow;
            this.addRowBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addRowBtn.Enabled = false;
            this.addRowBtn.Location = new System.Drawing.Point(18, 28);
            this.addRowBtn.Name = "addRowBtn";
            this.addRowBtn.Size = new System.Drawing.Size(61, 34);
            this.addRowBtn.TabIndex = 15;
            this.addRowBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.addRowBtn, "Add row");
            this.addRowBtn.UseVisualStyleBackColor = true;
            this.addRowBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // moreBtn
            // 
            this.moreBtn.Location = new System.Drawing.Point(298, 147);
            this.moreBtn.Name = "moreBtn";
            this.moreBtn.Size = new System.Drawing.Size(75, 23);
            this.moreBtn.TabIndex = 22;
            this.moreBtn.Text = "More >>>";
            this.moreBtn.UseVisualStyleBackColor = true;
            this.moreBtn.Click += new System.EventHandler(this.moreBtn_Click);
            // 
            // clrBtn
            // 
            this.clrBtn.Location = new System.Drawing.Point(310, 63);
            this.clrBtn.Name = "clrBtn";
            this.clrBtn.Size = new System.Drawing.Size(48, 23);
            this.clrBtn.TabIndex = 1;
            this.clrBtn.Text = "Clear";
            this.clrBtn.UseVisualStyleBackColor = true;
            this.clrBtn.Click += new System.EventHandler(this.clrBtn_Click);
            // 
            // breakPnl
            // 
            this.breakPnl.Controls.Add(this.outPmChkBx2);
            this.breakPnl.Controls.Add(this.inPmChkBx2);
            this.breakPnl.Controls.Add(this.outDTP2);
            this.breakPnl.Controls.Add(this.inDTP2);
            this.breakPnl.Controls.Add(this.label3);
            this.breakPnl.Controls.Add(this.outBtn2);
            this.breakPnl.Controls.Add(this.ouTxtB2);
            this.breakPnl.Controls.Add(this.label4);
            this.breakPnl.Controls.Add(this.inBtn2);
            this.breakPnl.Controls.Add(this.inTxtB2);
            this.breakPnl.Location = new System.Drawing.Point(412, 91);
            this.breakPnl.Name = "breakPnl";
            this.breakPnl.Size = new System.Drawing.Size(233, 260);
            this.breakPnl.TabIndex = 19;
            this.breakPnl.TabStop = false;
            this.breakPnl.Text = "After break punch";
            this.breakPnl.Visible = false;
            // 
            // outPmChkBx2
            // 
            this.outPmChkBx2.AutoSize = true;
            this.outPmChkBx2.Location = new System.Drawing.Point(149, 159);
            this.outPmChkBx2.Name = "outPmChkBx2";
            this.outPmChkBx2.Size = new System.Drawing.Size(42, 17);
            this.outPmChkBx2.TabIndex = 28;
            this.outPmChkBx2.Text = "PM";
            this.outPmChkBx2.UseVisualStyleBackColor = true;
            // 
            // inPmChkBx2
            // 
            this.inPmChkBx2.AutoSize = true;
            this.inPmChkBx2.Location = new System.Drawing.Point(147, 37);
            this.inPmChkBx2.Name = "inPmChkBx2";
            this.inPmChkBx2.Size = new System.Drawing.Size(42, 17);
            this.inPmChkBx2.TabIndex = 24;
            this.inPmChkBx2.Text = "PM";
            this.inPmChkBx2.UseVisualStyleBackColor = true;
            // 
            // outDTP2
            // 
            this.outDTP2.Location = new System.Drawing.Point(16, 182);
            this.outDTP2.Name = "outDTP2";
            this.outDTP2.Size = new System.Drawing.Size(200, 20);
            this.outDTP2.TabIndex = 29;
            // 
            // inDTP2
            // 
            this.inDTP2.Location = new System.Drawing.Point(16, 61);
            this.inDTP2.Name = "inDTP2";
            this.inDTP2.Size = new System.Drawing.Size(200, 20);
            this.inDTP2.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(99, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Out";
            // 
            // outBtn2
            // 
            this.outBtn2.Enabled = false;
            this.outBtn2.Location = new System.Drawing.Point(74, 208);
            this.outBtn2.Name = "outBtn2";
            this.outBtn2.Size = new System.Drawing.Size(75, 23);
            this.outBtn2.TabIndex = 30;
            this.outBtn2.Text = "Stop";
            this.outBtn2.UseVisualStyleBackColor = true;
            this.outBtn2.Click += new System.EventHandler(this.outBtn2_Click_1);
            // 
            // ouTxtB2
            // 
            this.ouTxtB2.Location = new System.Drawing.Point(76, 156);
            this.ouTxtB2.Name = "ouTxtB2";
            this.ouTxtB2.Size = new System.Drawing.Size(67, 20);
            this.ouTxtB2.TabIndex = 27;
            this.ouTxtB2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(99, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "In";
            // 
            // inBtn2
            // 
            this.inBtn2.Enabled = false;
            this.inBtn2.Location = new System.Drawing.Point(74, 87);
            this.inBtn2.Name = "inBtn2";
            this.inBtn2.Size = new System.Drawing.Size(75, 23);
            this.inBtn2.TabIndex = 26;
            this.inBtn2.Text = "Start";
            this.inBtn2.UseVisualStyleBackColor = true;
            this.inBtn2.Click += new System.EventHandler(this.inBtn2_Click_1);
            // 
            // inTxtB2
            // 
            this.inTxtB2.Location = new System.Drawing.Point(74, 35);
            this.inTxtB2.Name = "inTxtB2";
            this.inTxtB2.Size = new System.Drawing.Size(67, 20);
            this.inTxtB2.TabIndex = 23;
            this.inTxtB2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.inPmChkBx);
            this.groupBox3.Controls.Add(this.outPmChkBx);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.outDTP);
            this.groupBox3.Controls.Add(this.inDTP);
            this.groupBox3.Controls.Add(this.inBtn);
            this.groupBox3.Controls.Add(this.inTxtB);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.calcBtn);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.outTxtB);
            this.groupBox3.Controls.Add(this.outBtn);
            this.groupBox3.Location = new System.Drawing.Point(13, 75);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(252, 300);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Arrival punch";
            // 
            // inPmChkBx
            // 
            this.inPmChkBx.AutoSize = true;
            this.inPmChkBx.Location = new System.Drawing.Point(163, 37);
            this.inPmChkBx.Name = "inPmChkBx";
            this.inPmChkBx.Size = new System.Drawing.Size(42, 17);
            this.inPmChkBx.TabIndex = 14;
            this.inPmChkBx.Text = "PM";
            this.inPmChkBx.UseVisualStyleBackColor = true;
            // 
            // outPmChkBx
            // 
            this.outPmChkBx.AutoSize = true;
            this.outPmChkBx.Location = new System.Drawing.Point(165, 156);
            this.outPmChkBx.Name = "outPmChkBx";
            this.outPmChkBx.Size = new System.Drawing.Size(42, 17);
            this.outPmChkBx.TabIndex = 18;
            this.outPmChkBx.Text = "PM";
            this.outPmChkBx.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(114, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "In";
            // 
            // outDTP
            // 
            this.outDTP.Location = new System.Drawing.Point(27, 180);
            this.outDTP.Name = "outDTP";
            this.outDTP.Size = new System.Drawing.Size(200, 20);
            this.outDTP.TabIndex = 19;
            // 
            // inDTP
            // 
            this.inDTP.Location = new System.Drawing.Point(27, 62);
            this.inDTP.Name = "inDTP";
            this.inDTP.Size = new System.Drawing.Size(200, 20);
            this.inDTP.TabIndex = 15;
            // 
            // inBtn
            // 
            this.inBtn.Location = new System.Drawing.Point(87, 88);
            this.inBtn.Name = "inBtn";
            this.inBtn.Size = new System.Drawing.Size(75, 23);
            this.inBtn.TabIndex = 16;
            this.inBtn.Text = "Start";
            this.inBtn.UseVisualStyleBackColor = true;
            this.inBtn.Click += new System.EventHandler(this.inBtn_Click_1);
            // 
            // inTxtB
            // 
            this.inTxtB.Location = new System.Drawing.Point(87, 36);
            this.inTxtB.Name = "inTxtB";
            this.inTxtB.Size = new System.Drawing.Size(70, 20);
            this.inTxtB.TabIndex = 13;
            this.inTxtB.Text = " ";
            this.inTxtB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(72, -15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "In";
            // 
            // calcBtn
            // 
            this.calcBtn.Enabled = false;
            this.calcBtn.Location = new System.Drawing.Point(89, 262);
            this.calcBtn.Name = "calcBtn";
            this.calcBtn.Size = new System.Drawing.Size(75, 23);
            this.calcBtn.TabIndex = 21;
            this.calcBtn.Text = "Calculate";
            this.calcBtn.UseVisualStyleBackColor = true;
            this.calcBtn.Click += new System.EventHandler(this.calcBtn_Click_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(114, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Out";
            // 
            // outTxtB
            // 
            this.outTxtB.Location = new System.Drawing.Point(89, 154);
            this.outTxtB.Name = "outTxtB";
            this.outTxtB.Size = new System.Drawing.Size(70, 20);
            this.outTxtB.TabIndex = 17;
            this.outTxtB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // outBtn
            // 
            this.outBtn.Enabled = false;
            this.outBtn.Location = new System.Drawing.Point(92, 206);
            this.outBtn.Name = "outBtn";
            this.outBtn.Size = new System.Drawing.Size(70, 22);
            this.outBtn.TabIndex = 20;
            this.outBtn.Text = "Stop";
            this.outBtn.UseVisualStyleBackColor = true;
            this.outBtn.Click += new System.EventHandler(this.outBtn_Click_1);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.help2Btn);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(662, 432);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Excel settings";
            // 
            // help2Btn
            // 
            this.help2Btn.Location = new System.Drawing.Point(6, 336);
            this.help2Btn.Name = "help2Btn";
            this.help2Btn.Size = new System.Drawing.Size(35, 23);
            this.help2Btn.TabIndex = 22;
            this.help2Btn.Text = "?";
            this.help2Btn.UseVisualStyleBackColor = true;
            this.help2Btn.Click += new System.EventHandler(this.help2Btn_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.okModeBtn);
            this.groupBox2.Controls.Add(this.modeChckBx);
            this.groupBox2.Location = new System.Drawing.Point(277, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(85, 89);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mode";
            // 
            // okModeBtn
            // 
            this.okModeBtn.Location = new System.Drawing.Point(4, 60);
            this.okModeBtn.Name = "okModeBtn";
            this.okModeBtn.Size = new System.Drawing.Size(75, 23);
            this.okModeBtn.TabIndex = 22;
            this.okModeBtn.Text = "OK";
            this.okModeBtn.UseVisualStyleBackColor = true;
            this.okModeBtn.Click += new System.EventHandler(this.okModeBtn_Click);
            // 
            // modeChckBx
            // 
            this.modeChckBx.AutoSize = true;
            this.modeChckBx.Checked = true;
            this.modeChckBx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.modeChckBx.Location = new System.Drawing.Point(6, 19);
            this.modeChckBx.Name = "modeChckBx";
            this.modeChckBx.Size = new System.Drawing.Size(61, 17);
            this.modeChckBx.TabIndex = 21;
            this.modeChckBx.Text = "Manual";
            this.modeChckBx.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.browsePathToSaveBtn);
            this.groupBox1.Controls.Add(this.addNewSheetBtn);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.fileTxtB);
            this.groupBox1.Controls.Add(this.okBtn);
            this.groupBox1.Controls.Add(this.sheetTxtB);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.infoTxtB);
            this.groupBox1.Location = new System.Drawing.Point(13, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(224, 299);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "File";
            // 
            // browsePathToSaveBtn
            // 
            this.browsePathToSaveBtn.Location = new System.Drawing.Point(185, 39);
            this.browsePathToSaveBtn.Name = "browsePathToSaveBtn";
            this.browsePathToSaveBtn.Size = new System.Drawing.Size(31, 20);
            this.browsePathToSaveBtn.TabIndex = 23;
            this.browsePathToSaveBtn.Text = "...";
            this.browsePathToSaveBtn.UseVisualStyleBackColor = true;
            this.browsePathToSaveBtn.Click += new System.EventHandler(this.browsePathToSaveBtn_Click);
            // 
            // addNewSheetBtn
            // 
            this.addNewSheetBtn.Enabled = false;
            this.addNewSheetBtn.Location = new System.Drawing.Point(6, 118);
            this.addNewSheetBtn.Name = "addNewSheetBtn";
            this.addNewSheetBtn.Size = new System.Drawing.Size(100, 23);
            this.addNewSheetBtn.TabIndex = 21;
            this.addNewSheetBtn.Text = "Add new sheet";
            this.addNewSheetBtn.UseVisualStyleBackColor = true;
            this.addNewSheetBtn.Click += new System.EventHandler(this.addNewSheetBtn_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "File name";
            // 
            // fileTxtB
            // 
            this.fileTxtB.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.fileTxtB.Location = new System.Drawing.Point(6, 39);
            this.fileTxtB.Name = "fileTxtB";
            this.fileTxtB.Size = new System.Drawing.Size(173, 20);
            this.fileTxtB.TabIndex = 17;
            this.fileTxtB.Text = "workSheet.xls";
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(68, 269);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 20;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // sheetTxtB
            // 
            this.sheetTxtB.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.sheetTxtB.Location = new System.Drawing.Point(6, 92);
            this.sheetTxtB.Name = "sheetTxtB";
            this.sheetTxtB.Size = new System.Drawing.Size(173, 20);
            this.sheetTxtB.TabIndex = 18;
            this.sheetTxtB.Text = "1st week";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 168);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "Description";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Sheet title";
            // 
            // infoTxtB
            // 
            this.infoTxtB.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.infoTxtB.Location = new System.Drawing.Point(6, 184);
            this.infoTxtB.Multiline = true;
            this.infoTxtB.Name = "infoTxtB";
            this.infoTxtB.Size = new System.Drawing.Size(210, 79);
            this.infoTxtB.TabIndex = 19;
            this.infoTxtB.Text = "What you worked on, goes here";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // refreshBtn
            // 
            this.refreshBtn.Location = new System.Drawing.Point(618, 362);
            this.refreshBtn.Name = "refreshBtn";
            this.refreshBtn.Size = new System.Drawing.Size(27, 21);
            this.refreshBtn.TabIndex = 29;
            this.refreshBtn.Text = "Re";
            this.refreshBtn.UseVisualStyleBackColor = true;
            this.refreshBtn.Visible = false;
            this.refreshBtn.Click += new System.EventHandler(this.refreshBtn_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(656, 471);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.Text = "Northgate Works - TMTime";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.breakPnl.ResumeLayout(false);
            this.breakPnl.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button resBtn;
        private System.Windows.Forms.TextBox totTxtB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button writeToSpreadSheetBtn;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox fileTxtB;
        private System.Windows.Forms.TextBox sheetTxtB;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox infoTxtB;
        private System.Windows.Forms.Button addRowBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox modeChckBx;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button okModeBtn;
        private System.Windows.Forms.Button helpBtn;
        private System.Windows.Forms.Button addNewSheetBtn;
        private System.Windows.Forms.Button help2Btn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker outDTP;
        private System.Windows.Forms.DateTimePicker inDTP;
        private System.Windows.Forms.Button inBtn;
        private System.Windows.Forms.TextBox inTxtB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox outTxtB;
        private System.Windows.Forms.Button outBtn;
        private System.Windows.Forms.Button calcBtn;
        private System.Windows.Forms.Button moreBtn;
        private System.Windows.Forms.GroupBox breakPnl;
        private System.Windows.Forms.DateTimePicker outDTP2;
        private System.Windows.Forms.DateTimePicker inDTP2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button outBtn2;
        private System.Windows.Forms.TextBox ouTxtB2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button inBtn2;
        private System.Windows.Forms.TextBox inTxtB2;
        private System.Windows.Forms.Button clrBtn;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button aboutBtn;
        private System.Windows.Forms.CheckBox outPmChkBx2;
        private System.Windows.Forms.CheckBox inPmChkBx2;
        private System.Windows.Forms.CheckBox inPmChkBx;
        private System.Windows.Forms.CheckBox outPmChkBx;
        private System.Windows.Forms.Button browsePathToSaveBtn;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label sheetPickerLbl;
        private System.Windows.Forms.Button sheetPickBtn;
        private System.Windows.Forms.ComboBox sheetCmB;
        private System.Windows.Forms.Button refreshBtn;
    }
}
