using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;

namespace WindowsFormsApplication1
{
    public partial class TCA8424 : Form
    {

        String[] COMPort;                               // Define a variable to hold the port names
        byte[] Serialbuffer = new byte[5];              // Allocate a buffer to send data
        bool handshake = false;                         // Boolean to ensure If when programming the device is ready
        bool first_line = true;                         // Check for when certain UI text boxes are called for the first time
        bool first_time = true;                         // Check for when certain UI text boxes are called for the first time
        List<string> parsedData = new List<string>();   // Allocate list to transfer text file to string

        // Intialize the Form
        public TCA8424()
        {
            InitializeComponent();                                          // Start the intialization process
            // Moving focus to the label keeps the port combo box from taking initial focus.
            label3.Focus();                                                 // Focus on something that is not so that the program does not initialize common comport
            COMPort = SerialPort.GetPortNames();                            // Find open serial ports on the computer connected to the GUI
            Port_Selection_Box.Items.AddRange(COMPort);                     // Allocate com ports to the combo box
        }

        // When something on the screen is clicked on, remove focus from greyed text box
        protected override void OnClick(EventArgs e)
        {
            label3.Focus();
            base.OnClick(e);
        }

        // Button that opens a file, parses the data, and displays it in the Contents to be Programmed Box
        private void Load_OTP_Click(object sender, EventArgs e)
        {
            //Opens up window explorer to find csv files used to program OTP
            OpenFileDialog OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.InitialDirectory = "c:\\";
            OpenFileDialog.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            OpenFileDialog.FilterIndex = 0;
            OpenFileDialog.RestoreDirectory = true;
            first_line = true;                                  //bool for entering new lines into string

            // If file is successfully opened
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Open the .csv file to be programmed in OTP
                try
                {
                    Loaded_OTP.Text = "";                       // Clear textbox
                    using (StreamReader OTPContents = new StreamReader(OpenFileDialog.OpenFile()))
                    {
                        string line;
                        // Name each line in .csv file
                        while ((line = OTPContents.ReadLine()) != null)
                        {
                            // parsedData is never cleared, so each load appends to it. Only
                            // Loaded_OTP.Text is used when programming.
                            parsedData.Add(line);

                            // input string into the String variable to ensure correct programming
                            if (first_line == false)
                            {  //Concatonate new line data    
                                // Lines are joined with "\n" and no trailing newline.
                                // ProgramOTP_Click splits on that same character, so a final empty
                                // line in the file becomes an empty entry that fails to parse.
                                Loaded_OTP.Text = Loaded_OTP.Text + "\n" + line;
                            }
                            else
                            {   //add first line of contents                        
                                Loaded_OTP.Text = line;
                                first_line = false;
                            }
                        }
                        
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }

        }

        private void Loaded_OTP_TextChanged(object sender, EventArgs e)
        {
        }

        // Updates the port names available when the COM selection combo box is clicked on it
        private void Port_Selection_Box_DropDown(object sender, EventArgs e)
        {
            COMPort = SerialPort.GetPortNames();
            Port_Selection_Box.Items.Clear();
            Port_Selection_Box.Items.AddRange(COMPort);
        }
 
        // When the COM port is selected, close serial port if currently opened and serially connect to port selected
        private void Port_Selection_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Close COM port if already open
            try
            {
                serialPort1.Close();
            }
            catch
            {
                MessageBox.Show("Unknown Error");
            }

              // If no item is selected, SelectedItem is null and this line throws. It runs after
              // the old port has already been closed.
              String SelectedCOMPort = Port_Selection_Box.SelectedItem.ToString();

            serialPort1.BaudRate = 9600;
            serialPort1.PortName = SelectedCOMPort;
            // Removing the handler first keeps repeated port selections from adding duplicate
            // handlers. Removing a handler that was never added has no effect.
            serialPort1.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);    //avoid attaching the listener twice
            serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);    //attach event listener
            
            //attempt to open port selected
            try
            {
                serialPort1.Open();
            }

            catch
            {
                MessageBox.Show("Serial Port Communication failed");
            }


        }

        //Updates UI of returned report when the input report is received
        private void UI_update(byte[] Input)
        {
            //Variable of the parsed input.
            first_time = true;                                     //Make program not add a new line on the returned OTP on the first element of the received array
            uint InputReportID = 0;                                 //Input Report ID

            //Seperate each array element to name it accoriding to input report Descriptor shown below:
           string[] KeyboardLines = 
                    { 
                    //USAGE Values 
                    "Length(LSB)\t",                        //ID 0                  
                    "Length(MSB)\t",                        //ID 1
                    "Report ID\t",                        //ID 2
                    "Modifiers\t",                        //ID 3
                    "Reserved\t",                        //ID 4
                    "Usage ID1\t",                        //ID 5
                    "Usage ID2\t",                        //ID 6
                    "Usage ID3\t",                        //ID 7
                    "Usage ID4\t",                        //ID 8
                    "Usage ID5\t",                        //ID 9
                    "Usage ID6\t",                        //ID 10
                    };

            string[] DieClassificationLines = 
                    { 
                    //USAGE Values 
                    "Length(LSB)\t",                        //ID 0                  
                    "Length(MSB)\t",                        //ID 1
                    "Report ID\t",                        //ID 2
                    "Bitfield\t\t",                        //ID 3
                    "Not Valid\t",                        //ID 4
                    "Not Valid\t",                        //ID 5
                    "Not Valid\t",                        //ID 6
                    "Not Valid\t",                        //ID 7
                    "Not Valid\t",                        //ID 8
                    "Not Valid\t",                        //ID 9
                    "Not Valid\t",                        //ID 10
                    };
            

            //Parse input array into UI
            if (Input[0] == 0xEC)                                                   //Check if Input report was received
            {
                try
                {
                    // Input[2] is a byte, so this conversion cannot fail. ID 0x0B selects the
                    // keyboard labels, ID 0 prints raw hex, and any other ID uses the
                    // die-classification labels.
                    InputReportID = Convert.ToUInt16(Input[2]);                     //Determine input report ID
                }
                catch
                {
                    MessageBox.Show("Unknown Error2");
                }

                InputReport.Text = "";                                              //Clear input report contents

                //Parse input report received into UI
                for (int i = 2; i < (Input[1] + 2); i++)
                {
                    if (InputReportID == 0xB)
                    {
                        // Input[1] is indexed from the Report ID field, so KeyboardLines[i-2]
                        // covers at most 11 entries. A length above 11 indexes past the label
                        // array and throws on the UI thread.
                        InputReport.Text = InputReport.Text + KeyboardLines[i-2] + Convert.ToString(Input[i],16).PadLeft(2, '0').ToUpper() ;
                    }
                    else if (InputReportID == 0x00)
                    {
                        InputReport.Text += Convert.ToString(Input[i], 16).PadLeft(2, '0').ToUpper();
                    }
                    else
                    {
                        InputReport.Text = InputReport.Text + DieClassificationLines[i - 2] + Convert.ToString(Input[i], 16).PadLeft(2, '0').ToUpper();
                    }

                        // A newline goes between fields but not after the last one. For example, a
                        // length of 4 writes lines for i = 2..5 and skips the newline at i = 5.
                        if (i < (Input[1] + 1))
                        {InputReport.Text += "\n";} //To ensure an end of a line
                }

            }
                             

            //Parse returned OTP array into UI
            if (Input[0] == 0xC0)                                                   //Check if OTP was read back
            {
                Current_OTP.Text = "";
                // The 512 OTP bytes are printed one per line, without a trailing newline. This
                // matches the line layout that Load_OTP_Click builds, so Compare_OTP_Click can
                // match the two texts exactly.
                for (int i = 1; i < (513); i++)
                {
                    if (first_time != true) {
                        Current_OTP.Text = Current_OTP.Text + "\n" + Convert.ToString(Input[i], 16).PadLeft(2, '0').ToUpper();}
                    else {
                        Current_OTP.Text = Convert.ToString(Input[i], 16).PadLeft(2, '0').ToUpper();        // doesn't add a line on the first address OTP contents
                        first_time = false; //Remove requirement for initial OTP content
                    }         
                }
            }

            //Parse Input for I2C NACK
            if (Input[0] == 0xF0)
            {
                MessageBox.Show("I2C NACK was received");
            }

            //Finished programming OTP
            if (Input[0] == 0xA0)                                                   //Check if input is echo back
            {
                MessageBox.Show("OTP Programming Finished");
            }

            // The UI thread discards here as well, so bytes that arrived while the UI was updating
            // are also dropped.
            serialPort1.DiscardInBuffer();
        }


        public delegate void UpdateReady(byte[] input);    //define a delegate type
        // When receiving data, parse the data accordingly
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            //Determine what application is expecting from the MSP430 sent over Serial
            byte[] rec_data = new byte[513];                    //Received data = OTP Contents + Report ID
            rec_data[0] = (byte)serialPort1.ReadByte();         //received header to know what type of packet is being received

            //Save report byte if HID Message Read Back or HID Input Report and Get OTP Contents
            if (rec_data[0] == 0xFE || rec_data[0] == 0x40)     //Check if Input report was received 
            {
                rec_data[1] = (byte)serialPort1.ReadByte();     //Size of Input Report
            }

            //Save remaining report bytes of received HID Input Report 
            if (rec_data[0] == 0xEC)                            //Check if Input report was received
            {
                rec_data[1] = (byte)serialPort1.ReadByte();     //Size of Input Report

                //Ensure all bytes are read into serial, if not all bytes are in serial buffer, break until it is
                //When all bytes are read into serial
                while(serialPort1.BytesToRead < rec_data[1]){}
                // The length byte rec_data[1] is both the count read here and the loop bound in
                // UI_update. Its largest value is 255, so with the offset of 2 the read ends at
                // index 256 at most, inside the 513-byte array.
                serialPort1.Read(rec_data, 2, rec_data[1]);
            }

            //Take over buffer if it is a 512 byte packet
            if (rec_data[0] == 0xC0)
            {
                while (serialPort1.BytesToRead < 512);
                // The 512 OTP bytes land at indexes 1..512, behind the 0xC0 header at index 0.
                // UI_update reads exactly that range, so this offset and the 513 array size must
                // change together.
                serialPort1.Read(rec_data, 0x01, 512);
            }

            //Check if an acknowledgement was received to start programming
            if (rec_data[0] == 0xED)
            {
                handshake = true;
            }

            // Everything after the parsed packet is discarded. A second packet that arrived in the
            // same burst is lost and never reaches UI_update.
            serialPort1.DiscardInBuffer();  //Dump buffer

            //If not a hidden async message, send data to UI to display it
            if (rec_data[0] != 0xED)
            {
                // Pass the data to update the UI
                UpdateReady d = new UpdateReady(UI_update);
                // Invoke blocks this serial thread until UI_update has run on the UI thread, so
                // rec_data is not reused or overwritten while the UI reads it. A fresh 513-byte
                // array is still allocated on every event.
                this.Invoke(d, new object[] { rec_data });
            
            }
        }


        // On HID_Command in UI, parse the OTP contents properly and send it to the device (.txt or Text Box)
        private void ProgramOTP_Click(object sender, EventArgs e)
        {
            //Serial Bytes to be sent
            byte[] Serial_Buffer_Ex = new byte[513];

            String[] substrings = Loaded_OTP.Text.Split('\n');
            int i = 1;

            //Check if serial port is opened
            if (serialPort1.IsOpen == true)
            {

                //check if star address and number of bytes are valid inputs
                ushort start_address = 0;
                ushort bytes_left = 512;
                bool valid = true;

                try
                {
                    // The start address is parsed as hex, while the byte count below is parsed as
                    // decimal. For example, "100" means address 256 but a count of 100.
                    start_address = Convert.ToUInt16(StartAddress.Text, 16);
                }
                catch
                {
                    valid = false;
                    MessageBox.Show("Please Enter valid OTP Programming Start Address");
                }


                try
                {
                    bytes_left = Convert.ToUInt16(Num_Bytes.Text);
                }
                catch
                {
                    valid = false;
                    MessageBox.Show("Invalid Number of Bytes contents");
                }

                //Check if the start address + num_bytes exceeds the highest address 512
                if (((bytes_left + start_address) > 512))
                { 
                    valid = false;
                    MessageBox.Show("Invalid combination of start address and bytes to be programmed");
                }


                //This while loop take the data from the .csv file
                foreach (string substring in substrings)
                {
                    try
                    {
                        // Each line of the loaded text is parsed as one hex byte and stored from
                        // index 1, after the index 0 marker. A file with more than 512 lines
                        // overruns Serial_Buffer_Ex, and that exception is caught here and
                        // reported as invalid content. A blank line also fails to parse and clears
                        // valid.
                        Serial_Buffer_Ex[i] = Convert.ToByte(substring, 16);
                        i = i + 1;
                    }
                    catch
                    {
                        valid = false;
                        MessageBox.Show("Please input Valid OTP Contents to be Programmed");
                    }
                }

                //Send data to OTP
                if (valid == true)
                {

                    // The programming loop below reads the 0xED acknowledgements itself with
                    // ReadByte. If the DataReceived handler stayed attached, it would compete for
                    // the same bytes and could also discard them.
                    serialPort1.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);    //disable event listener, switching to polling

                    Serial_Buffer_Ex[0] = 0x01; //For echo back debug
                    
                    //Put into Program mode
                    Serialbuffer[0] = 0x11;
                    // The start address and byte count are sent little-endian, low byte first. For
                    // example, start_address = 0x0120 becomes 0x20, 0x01, and bytes_left = 512 becomes 0x00, 0x02.
                    Serialbuffer[1] = (byte)(start_address&0xFF);
                    Serialbuffer[2] = (byte)(start_address>>8);
                    Serialbuffer[3] = (byte)(bytes_left & 0xFF);
                    Serialbuffer[4] = (byte)(bytes_left >> 8);

                    //Send Serial Port Commands
                    try
                    {
                        serialPort1.Write(Serialbuffer, 0, 5);
                    }
                    catch
                    {
                        MessageBox.Show("Error Occurred trying to send handshake");
                    }
                    //keep waiting until MSP sends back handshake (first byte), for at most 5 seconds
                    DateTime giveUp = DateTime.Now.AddSeconds(5);
                    while ((serialPort1.BytesToRead < 1) && (DateTime.Now < giveUp)) ;
                    ushort packet_offset = 65;
                    bool first_packet = true;
                    //Every iteration send one packet, decrement for every packet sent for how many total bytes 
                    while ((bytes_left > 0) && (serialPort1.BytesToRead > 0) && (serialPort1.ReadByte() == 0xED))//check if 0xED was received to signal another packet
                    {

                        if (first_packet == true)
                        {
                            if (bytes_left > 63)
                            {
                                // The first packet is the marker at index 0 plus 64 data bytes, 65
                                // bytes in total. Later packets are 64 bytes each, starting at
                                // offset 65, 129, 193 and so on.
                                serialPort1.Write(Serial_Buffer_Ex, 0, 65);
                                packet_offset = 65;
                            }
                            else
                            {
                                // With a first packet of at most 63 bytes, bytes_left + 1 sends the
                                // marker plus exactly bytes_left data bytes. For example, bytes_left = 10
                                // sends 11 bytes.
                                serialPort1.Write(Serial_Buffer_Ex, 0, (bytes_left + 1));
                            }
                            // bytes_left is unsigned, so a remainder below 64 is taken down to zero, not past it
                            bytes_left -= Math.Min(bytes_left, (ushort)64);
                            first_packet = false;
                        }
                        else
                        {
                            if (bytes_left > 63)
                            {
                                serialPort1.Write(Serial_Buffer_Ex, packet_offset, 64);
                            }
                            else
                            {
                                // packet_offset points past the previous data and later packets carry
                                // no marker, so the last packet is the bytes_left remaining bytes alone.
                                serialPort1.Write(Serial_Buffer_Ex, packet_offset, bytes_left);
                            }
                            bytes_left -= Math.Min(bytes_left, (ushort)64);
                            packet_offset += 64;
                        }
                        //keep waiting until MSP sends back handshake (first byte), for at most 5 seconds
                        giveUp = DateTime.Now.AddSeconds(5);
                        while ((serialPort1.BytesToRead < 1) && (DateTime.Now < giveUp));
                    }

                    serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);    //re-enable event listener 

                }
            }

            //If serial port is not open, throw exception
            else
            {
                MessageBox.Show("Serial Port is not open. Ensure correct Com Port is selected");
            }
        }

        private void Read_OTP_Click(object sender, EventArgs e)
        {
            //Send Serial Port Commands
            Serialbuffer[0] = 0x08;

            try
            {
                serialPort1.Write(Serialbuffer, 0, 1);
                Match.Text = "";
            }
            catch
            {
                MessageBox.Show("Serial Port is not connected. Ensure correct Com Port is selected");
            }
        
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void RESET_Click(object sender, EventArgs e)
        {
            //Send Serial Port Commands
            Serialbuffer[0] = 0x80;

            try
            {
                serialPort1.Write(Serialbuffer, 0, 1);
            }
            catch
            {
                MessageBox.Show("Serial Port is not connected. Ensure correct Com Port is selected");
            }
        }

        private void GetReport_Click(object sender, EventArgs e)
        {
            //Send Serial Port Commands
            Serialbuffer[0] = 0x40;

            try
            {
                serialPort1.Write(Serialbuffer, 0, 1);
            }
            catch
            {
                MessageBox.Show("Serial Port is not connected. Ensure correct Com Port is selected");
            }
        }

        private void ReadReport_Click(object sender, EventArgs e)
        {
            //Send Serial Port Commands
            Serialbuffer[0] = 0x44;

            try
            {
                serialPort1.Write(Serialbuffer, 0, 1);
            }
            catch
            {
                MessageBox.Show("Serial Port is not connected. Ensure correct Com Port is selected");
            }
        }

        private void Wake_Click(object sender, EventArgs e)
        {
            //Send Serial Port Commands
            Serialbuffer[0] = 0x20;

            try
            {
                serialPort1.Write(Serialbuffer, 0, 1);
            }
            catch
            {
                MessageBox.Show("Serial Port is not connected. Ensure correct Com Port is selected");
            }
        }

        private void Sleep_Click(object sender, EventArgs e)
        {
            //Send Serial Port Commands
            Serialbuffer[0] = 0x10;

            try
            {
                serialPort1.Write(Serialbuffer, 0, 1);
            }
            catch
            {
                MessageBox.Show("Serial Port is not connected. Ensure correct Com Port is selected");
            }
        }

        // Sets the LEDs based on the TextBox 0 or 1 for LED Enable or Disable
        private void SetReport_Click(object sender, EventArgs e)
        {

            // Each LED button shows "1" or "0", and those values map to bits 0..3. For example,
            // LED_0 and LED_2 on give 0x05.
            Serialbuffer[1] = 0;

            //make bitfield based on text boxes
            if (LED_0.Text == "1")
            {
                Serialbuffer[1] |= 0x01;
            }
            if (LED_1.Text == "1")
            {
                Serialbuffer[1] |= 0x02;
            }
            if (LED_2.Text == "1")
            {
                Serialbuffer[1] |= 0x04;
            }
            if (LED_3.Text == "1")
            {
                Serialbuffer[1] |= 0x08;
            }

            //echo back
            Serialbuffer[0] = 0x04;

            //Send Serial Port Commands
            try
            {
                serialPort1.Write(Serialbuffer, 0, 2);
            }
            catch
            {
                MessageBox.Show("Serial Port is not connected. Ensure correct Com Port is selected");
            }
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
        }

        private void Change_I2C_Click(object sender, EventArgs e)
        {
            //Set I2C Address 
            Boolean valid = true;

            //Checks if an entry has been made in the text field and that it is a valid entry
            try
            {
                // The address is parsed as hex, and "0x76" with the prefix is accepted. A value
                // outside 0..0xFF fails to convert and is reported as invalid, so nothing is sent.
                Serialbuffer[1] = Convert.ToByte(I2C_Input.Text,16);  //send data to Serial Buffer to send to MSP430

            }

            catch
            {
                MessageBox.Show("Invalid format or missing entry");
                valid = false;
            }

            //Send Serial Port Commands
            Serialbuffer[0] = 0x02; 

            //Check to ensure correct type of data was entered into the text box
            if (valid == true)
            {

                try
                {
                    serialPort1.Write(Serialbuffer, 0, 2);
                }
                catch
                {
                    MessageBox.Show("Serial Port connection failed. Ensure correct Com Port is selected");

                }
            }
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void InputReport_TextChanged(object sender, EventArgs e)
        {

        }

        private void Current_OTP_TextChanged(object sender, EventArgs e)
        {
        }

        private void StartAddress_TextChanged(object sender, EventArgs e)
        {

        }
      
        private void Compare_OTP_Click(object sender, EventArgs e)
        {
            // This is a plain text comparison. A loaded file in lowercase hex, or with a different
            // line count, shows "Do Not Match" even if the bytes are the same.
            if (Current_OTP.Text==Loaded_OTP.Text)
            {
                Match.ForeColor = Color.Green;
                Match.Text = "Match";
            }
            else
            {
                Match.ForeColor = Color.Red;
                Match.Text = "Do Not Match";
            }
        
        }

        private void TCA8424_Load(object sender, EventArgs e)
        {
            label3.Focus();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Match_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        //LED Boxes
        private void LED_0_Click(object sender, EventArgs e)
        {
            if (LED_0.Text == "0")
            {
                LED_0.BackColor = Color.Lime;
                LED_0.Text = "1";
            }
            else
            {
                LED_0.BackColor = Color.Red;
                LED_0.Text = "0";
            }
        }

        private void LED_1_Click(object sender, EventArgs e)
        {
            if (LED_1.Text == "0")
            {
                LED_1.Text = "1";
                LED_1.BackColor = Color.Lime;
            }
            else
            {
                LED_1.BackColor = Color.Red;
                LED_1.Text = "0";
            }
        }

        private void LED_2_Click(object sender, EventArgs e)
        {
            if (LED_2.Text == "0")
            {
                LED_2.Text = "1";
                LED_2.BackColor = Color.Lime;
            }
            else
            {
                LED_2.BackColor = Color.Red;
                LED_2.Text = "0";
            }
        }

        private void LED_3_Click(object sender, EventArgs e)
        {
            if (LED_3.Text == "0")
            {
                LED_3.Text = "1";
                LED_3.BackColor = Color.Lime;
            }
            else
            {
                LED_3.BackColor = Color.Red;
                LED_3.Text = "0";
            }
        }
       

    }
}
