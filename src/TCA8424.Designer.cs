namespace WindowsFormsApplication1
{
    partial class TCA8424
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.ProgramOTP = new System.Windows.Forms.Button();
            this.Load_OTP = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.Loaded_OTP = new System.Windows.Forms.RichTextBox();
            this.StartAddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Num_Bytes = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Port_Selection_Box = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RESET = new System.Windows.Forms.Button();
            this.Read_OTP = new System.Windows.Forms.Button();
            this.GetReport = new System.Windows.Forms.Button();
            this.Wake = new System.Windows.Forms.Button();
            this.Sleep = new System.Windows.Forms.Button();
            this.Current_OTP = new System.Windows.Forms.RichTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SetReport = new System.Windows.Forms.Button();
            this.I2C_Input = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Change_I2C = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.InputReport = new System.Windows.Forms.RichTextBox();
            this.ReadReport = new System.Windows.Forms.Button();
            this.Compare_OTP = new System.Windows.Forms.Button();
            this.Match = new System.Windows.Forms.Label();
            this.LED_0 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.LED_2 = new System.Windows.Forms.Button();
            this.LED_1 = new System.Windows.Forms.Button();
            this.LED_3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Select Port";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // ProgramOTP
            this.ProgramOTP.BackColor = System.Drawing.Color.LightSalmon;
            this.ProgramOTP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.ProgramOTP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.ProgramOTP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ProgramOTP.Location = new System.Drawing.Point(298, 496);
            this.ProgramOTP.Name = "ProgramOTP";
            this.ProgramOTP.Size = new System.Drawing.Size(106, 23);
            this.ProgramOTP.TabIndex = 15;
            this.ProgramOTP.Text = "Program OTP";
            this.ProgramOTP.UseVisualStyleBackColor = false;
            this.ProgramOTP.Click += new System.EventHandler(this.ProgramOTP_Click);
            // Load_OTP
            this.Load_OTP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.Load_OTP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Load_OTP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Load_OTP.Location = new System.Drawing.Point(297, 343);
            this.Load_OTP.Name = "Load_OTP";
            this.Load_OTP.Size = new System.Drawing.Size(107, 23);
            this.Load_OTP.TabIndex = 50;
            this.Load_OTP.Text = "Load OTP";
            this.Load_OTP.UseVisualStyleBackColor = true;
            this.Load_OTP.Click += new System.EventHandler(this.Load_OTP_Click);
            // Loaded_OTP
            this.Loaded_OTP.Location = new System.Drawing.Point(297, 37);
            this.Loaded_OTP.Name = "Loaded_OTP";
            this.Loaded_OTP.Size = new System.Drawing.Size(107, 297);
            this.Loaded_OTP.TabIndex = 6;
            this.Loaded_OTP.Text = "";
            this.Loaded_OTP.TextChanged += new System.EventHandler(this.Loaded_OTP_TextChanged);
            // StartAddress
            this.StartAddress.Location = new System.Drawing.Point(297, 452);
            this.StartAddress.Name = "StartAddress";
            this.StartAddress.Size = new System.Drawing.Size(107, 20);
            this.StartAddress.TabIndex = 14;
            this.StartAddress.TextChanged += new System.EventHandler(this.StartAddress_TextChanged);
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(315, 433);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Start Address";
            // Num_Bytes
            this.Num_Bytes.Location = new System.Drawing.Point(297, 402);
            this.Num_Bytes.Name = "Num_Bytes";
            this.Num_Bytes.Size = new System.Drawing.Size(107, 20);
            this.Num_Bytes.TabIndex = 13;
            this.Num_Bytes.Text = "512";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(306, 386);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Number of Bytes";
            // Port_Selection_Box
            this.Port_Selection_Box.FormattingEnabled = true;
            this.Port_Selection_Box.Location = new System.Drawing.Point(11, 46);
            this.Port_Selection_Box.Name = "Port_Selection_Box";
            this.Port_Selection_Box.Size = new System.Drawing.Size(91, 21);
            this.Port_Selection_Box.TabIndex = 0;
            this.Port_Selection_Box.DropDown += new System.EventHandler(this.Port_Selection_Box_DropDown);
            this.Port_Selection_Box.SelectedIndexChanged += new System.EventHandler(this.Port_Selection_Box_SelectedIndexChanged);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(284, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Contents to be Programmed";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // RESET
            this.RESET.BackColor = System.Drawing.Color.LightPink;
            this.RESET.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.RESET.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.RESET.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.RESET.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.RESET.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RESET.Location = new System.Drawing.Point(190, 281);
            this.RESET.Name = "RESET";
            this.RESET.Size = new System.Drawing.Size(59, 37);
            this.RESET.TabIndex = 10;
            this.RESET.Text = "Reset";
            this.RESET.UseVisualStyleBackColor = false;
            this.RESET.Click += new System.EventHandler(this.RESET_Click);
            // Read_OTP
            this.Read_OTP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.Read_OTP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Read_OTP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Read_OTP.Location = new System.Drawing.Point(448, 343);
            this.Read_OTP.Name = "Read_OTP";
            this.Read_OTP.Size = new System.Drawing.Size(106, 23);
            this.Read_OTP.TabIndex = 15;
            this.Read_OTP.Text = "Read OTP";
            this.Read_OTP.UseVisualStyleBackColor = true;
            this.Read_OTP.Click += new System.EventHandler(this.Read_OTP_Click);
            // GetReport
            this.GetReport.BackColor = System.Drawing.Color.LightGreen;
            this.GetReport.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.GetReport.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.GetReport.FlatAppearance.BorderSize = 5;
            this.GetReport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.GetReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.GetReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.GetReport.Location = new System.Drawing.Point(31, 405);
            this.GetReport.Name = "GetReport";
            this.GetReport.Size = new System.Drawing.Size(82, 41);
            this.GetReport.TabIndex = 11;
            this.GetReport.Text = "Get Report (HID Command)";
            this.GetReport.UseVisualStyleBackColor = false;
            this.GetReport.Click += new System.EventHandler(this.GetReport_Click);
            // Wake
            this.Wake.BackColor = System.Drawing.Color.LightGreen;
            this.Wake.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Wake.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Wake.FlatAppearance.BorderSize = 5;
            this.Wake.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.Wake.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Wake.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Wake.Location = new System.Drawing.Point(108, 281);
            this.Wake.Name = "Wake";
            this.Wake.Size = new System.Drawing.Size(59, 37);
            this.Wake.TabIndex = 9;
            this.Wake.Text = "Set Power Wake";
            this.Wake.UseVisualStyleBackColor = false;
            this.Wake.Click += new System.EventHandler(this.Wake_Click);
            // Sleep
            this.Sleep.BackColor = System.Drawing.Color.LightGreen;
            this.Sleep.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Sleep.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Sleep.FlatAppearance.BorderSize = 5;
            this.Sleep.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.Sleep.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Sleep.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Sleep.Location = new System.Drawing.Point(28, 281);
            this.Sleep.Name = "Sleep";
            this.Sleep.Size = new System.Drawing.Size(59, 37);
            this.Sleep.TabIndex = 8;
            this.Sleep.Text = "Set Power Sleep";
            this.Sleep.UseVisualStyleBackColor = false;
            this.Sleep.Click += new System.EventHandler(this.Sleep_Click);
            // Current_OTP
            this.Current_OTP.BackColor = System.Drawing.Color.LightGray;
            this.Current_OTP.Location = new System.Drawing.Point(447, 37);
            this.Current_OTP.Name = "Current_OTP";
            this.Current_OTP.ReadOnly = true;
            this.Current_OTP.Size = new System.Drawing.Size(107, 297);
            this.Current_OTP.TabIndex = 19;
            this.Current_OTP.Text = "";
            this.Current_OTP.TextChanged += new System.EventHandler(this.Current_OTP_TextChanged);
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(445, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Current OTP Contents";
            // SetReport
            this.SetReport.BackColor = System.Drawing.Color.LightGreen;
            this.SetReport.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SetReport.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SetReport.FlatAppearance.BorderSize = 5;
            this.SetReport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.SetReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.SetReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SetReport.Location = new System.Drawing.Point(97, 213);
            this.SetReport.Name = "SetReport";
            this.SetReport.Size = new System.Drawing.Size(82, 35);
            this.SetReport.TabIndex = 7;
            this.SetReport.Text = "SET Report";
            this.SetReport.UseVisualStyleBackColor = false;
            this.SetReport.Click += new System.EventHandler(this.SetReport_Click);
            // I2C_Input
            this.I2C_Input.Location = new System.Drawing.Point(154, 46);
            this.I2C_Input.Name = "I2C_Input";
            this.I2C_Input.Size = new System.Drawing.Size(97, 20);
            this.I2C_Input.TabIndex = 1;
            this.I2C_Input.Text = "0x76";
            this.I2C_Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // label7
            this.label7.Location = new System.Drawing.Point(151, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "I2C Address ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // Change_I2C
            this.Change_I2C.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.Change_I2C.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Change_I2C.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Change_I2C.Location = new System.Drawing.Point(162, 77);
            this.Change_I2C.Name = "Change_I2C";
            this.Change_I2C.Size = new System.Drawing.Size(82, 35);
            this.Change_I2C.TabIndex = 2;
            this.Change_I2C.Text = "Change I2C address";
            this.Change_I2C.UseVisualStyleBackColor = true;
            this.Change_I2C.Click += new System.EventHandler(this.Change_I2C_Click);
            // label8
            this.label8.Location = new System.Drawing.Point(151, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "I.e. 0111011Xb";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // InputReport
            this.InputReport.BackColor = System.Drawing.Color.LightGray;
            this.InputReport.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.InputReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.InputReport.ForeColor = System.Drawing.Color.Navy;
            this.InputReport.Location = new System.Drawing.Point(140, 343);
            this.InputReport.Name = "InputReport";
            this.InputReport.ReadOnly = true;
            this.InputReport.Size = new System.Drawing.Size(118, 179);
            this.InputReport.TabIndex = 28;
            this.InputReport.Text = "";
            this.InputReport.TextChanged += new System.EventHandler(this.InputReport_TextChanged);
            // ReadReport
            this.ReadReport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.ReadReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.ReadReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ReadReport.Location = new System.Drawing.Point(31, 469);
            this.ReadReport.Name = "ReadReport";
            this.ReadReport.Size = new System.Drawing.Size(82, 41);
            this.ReadReport.TabIndex = 12;
            this.ReadReport.Text = "Read Report";
            this.ReadReport.UseVisualStyleBackColor = true;
            this.ReadReport.Click += new System.EventHandler(this.ReadReport_Click);
            // Compare_OTP
            this.Compare_OTP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.Compare_OTP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Compare_OTP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Compare_OTP.Location = new System.Drawing.Point(450, 403);
            this.Compare_OTP.Name = "Compare_OTP";
            this.Compare_OTP.Size = new System.Drawing.Size(82, 37);
            this.Compare_OTP.TabIndex = 16;
            this.Compare_OTP.Text = "Compare OTP Contents";
            this.Compare_OTP.UseVisualStyleBackColor = true;
            this.Compare_OTP.Click += new System.EventHandler(this.Compare_OTP_Click);
            // Match
            this.Match.AutoSize = true;
            this.Match.BackColor = System.Drawing.SystemColors.HighlightText;
            this.Match.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Match.ForeColor = System.Drawing.Color.Red;
            this.Match.Location = new System.Drawing.Point(443, 450);
            this.Match.MinimumSize = new System.Drawing.Size(100, 20);
            this.Match.Name = "Match";
            this.Match.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Match.Size = new System.Drawing.Size(100, 20);
            this.Match.TabIndex = 31;
            this.Match.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Match.Click += new System.EventHandler(this.Match_Click);
            // LED_0
            this.LED_0.BackColor = System.Drawing.Color.Red;
            this.LED_0.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.LED_0.FlatAppearance.BorderSize = 2;
            this.LED_0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.LED_0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.LED_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LED_0.Location = new System.Drawing.Point(211, 176);
            this.LED_0.Name = "LED_0";
            this.LED_0.Size = new System.Drawing.Size(31, 28);
            this.LED_0.TabIndex = 6;
            this.LED_0.Text = "0";
            this.LED_0.UseVisualStyleBackColor = false;
            this.LED_0.Click += new System.EventHandler(this.LED_0_Click);
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(208, 156);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 33;
            this.label9.Text = "LED_0";
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(150, 156);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 34;
            this.label10.Text = "LED_1";
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(91, 156);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "LED_2";
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(33, 156);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 36;
            this.label12.Text = "LED_3";
            // LED_2
            this.LED_2.BackColor = System.Drawing.Color.Red;
            this.LED_2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.LED_2.FlatAppearance.BorderSize = 2;
            this.LED_2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.LED_2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.LED_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LED_2.Location = new System.Drawing.Point(96, 176);
            this.LED_2.Name = "LED_2";
            this.LED_2.Size = new System.Drawing.Size(31, 28);
            this.LED_2.TabIndex = 4;
            this.LED_2.Text = "0";
            this.LED_2.UseVisualStyleBackColor = false;
            this.LED_2.Click += new System.EventHandler(this.LED_2_Click);
            // LED_1
            this.LED_1.BackColor = System.Drawing.Color.Red;
            this.LED_1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.LED_1.FlatAppearance.BorderSize = 2;
            this.LED_1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.LED_1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.LED_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LED_1.Location = new System.Drawing.Point(153, 176);
            this.LED_1.Name = "LED_1";
            this.LED_1.Size = new System.Drawing.Size(31, 28);
            this.LED_1.TabIndex = 5;
            this.LED_1.Text = "0";
            this.LED_1.UseVisualStyleBackColor = false;
            this.LED_1.Click += new System.EventHandler(this.LED_1_Click);
            // LED_3
            this.LED_3.BackColor = System.Drawing.Color.Red;
            this.LED_3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.LED_3.FlatAppearance.BorderSize = 2;
            this.LED_3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            this.LED_3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.LED_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LED_3.Location = new System.Drawing.Point(36, 176);
            this.LED_3.Name = "LED_3";
            this.LED_3.Size = new System.Drawing.Size(31, 28);
            this.LED_3.TabIndex = 3;
            this.LED_3.Text = "0";
            this.LED_3.UseVisualStyleBackColor = false;
            this.LED_3.Click += new System.EventHandler(this.LED_3_Click);
            // TCA8424
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(580, 537);
            this.Controls.Add(this.LED_3);
            this.Controls.Add(this.LED_1);
            this.Controls.Add(this.LED_2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.LED_0);
            this.Controls.Add(this.Match);
            this.Controls.Add(this.Compare_OTP);
            this.Controls.Add(this.ReadReport);
            this.Controls.Add(this.InputReport);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Change_I2C);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.I2C_Input);
            this.Controls.Add(this.SetReport);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Current_OTP);
            this.Controls.Add(this.Sleep);
            this.Controls.Add(this.Wake);
            this.Controls.Add(this.GetReport);
            this.Controls.Add(this.Read_OTP);
            this.Controls.Add(this.RESET);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Port_Selection_Box);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Num_Bytes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.StartAddress);
            this.Controls.Add(this.Loaded_OTP);
            this.Controls.Add(this.Load_OTP);
            this.Controls.Add(this.ProgramOTP);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "TCA8424";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TCA8424 Evaluation GUI";
            this.Load += new System.EventHandler(this.TCA8424_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button ProgramOTP;
        private System.Windows.Forms.Button Load_OTP;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.RichTextBox Loaded_OTP;
        private System.Windows.Forms.TextBox StartAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Num_Bytes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Port_Selection_Box;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button RESET;
        private System.Windows.Forms.Button Read_OTP;
        private System.Windows.Forms.Button GetReport;
        private System.Windows.Forms.Button Wake;
        private System.Windows.Forms.Button Sleep;
        private System.Windows.Forms.RichTextBox Current_OTP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button SetReport;
        private System.Windows.Forms.TextBox I2C_Input;
        private System.Windows.Forms.Button Change_I2C;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RichTextBox InputReport;
        private System.Windows.Forms.Button ReadReport;
        private System.Windows.Forms.Button Compare_OTP;
        private System.Windows.Forms.Label Match;
        private System.Windows.Forms.Button LED_0;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button LED_2;
        private System.Windows.Forms.Button LED_1;
        private System.Windows.Forms.Button LED_3;
    }
}
