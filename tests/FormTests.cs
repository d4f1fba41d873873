/*
 * Runs xunit tests against the TCA8424 form on a live message loop. Each test builds and shows the
 * form, finds its controls by private field name through reflection, sets their text and clicks
 * buttons, then pumps events until the form shows the board's answer. Console output is redirected
 * into a StringWriter so tests can check the "board: ..." lines, and message-box texts are
 * collected in order by a polling timer. Tests run one at a time because each one swaps
 * Console.Out and scans Application.OpenForms, and both are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    // Drives the form as a user does: each test starts the form as Main does, clicks its buttons,
    // and pumps the message loop while the board answers. A WinForms timer closes the message boxes
    // and answers the open-file dialog.
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Control&lt;T&gt; looks fields up with these flags, so it finds only non-public instance
        /// fields of the form.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// The text a blank 512-byte OTP shows: 512 lines of "00" joined by '\n' with no trailing
        /// newline, 512 * 3 - 1 = 1535 characters.
        /// </summary>
        static readonly string Blank = string.Join("\n", Enumerable.Repeat("00", 512));

        readonly TCA8424 form = new TCA8424();
        /// <summary>
        /// A WinForms timer raises Tick through the message loop, so dialogs are answered only
        /// while a modal dialog's own loop or Application.DoEvents is pumping.
        /// </summary>
        readonly System.Windows.Forms.Timer dialogs = new System.Windows.Forms.Timer();
        readonly List<string> messages = new List<string>();
        readonly StringWriter board = new StringWriter();
        readonly TextWriter stdout = Console.Out;
        string fileToOpen;

        public FormTests()
        {
            // Every "board: ..." line printed from here on lands in board; Dispose puts the saved
            // writer back.
            Console.SetOut(board);
            dialogs.Interval = 50;
            dialogs.Tick += AnswerDialogs;
            dialogs.Start();
            form.Show();
            // Processes the messages queued by Show, so the form is fully up before the first
            // click.
            Application.DoEvents();
        }

        public void Dispose()
        {
            dialogs.Dispose();
            form.Close();
            form.Dispose();
            Console.SetOut(stdout);
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            // Copies the list first, because closing a form removes it from OpenForms while the
            // loop is running.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                // A form carrying this field is treated as a message box: its text is recorded and
                // closing it lets the form's modal call return.
                FieldInfo text = open.GetType().GetField("msgbox_text", Private);  // Mono's message box form
                if (text != null)
                {
                    messages.Add((string)text.GetValue(open));
                    open.Close();
                }
                else if (open != form && fileToOpen != null)
                {
                    List<Control> controls = Descendants(open).ToList();
                    // The editable combo box takes the file name; fileToOpen is cleared before the
                    // click so a later tick cannot fill a dialog a second time.
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileToOpen;
                    fileToOpen = null;
                    // The "&" is stripped because a mnemonic marker may appear in the button text.
                    controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                }
            }
        }

        /// <summary>
        /// Depth-first, with each parent yielded before its children.
        /// </summary>
        static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in Descendants(child))
                    yield return grandchild;
            }
        }

        T Control<T>(string name)
        {
            // If the name matches no field, GetField returns null and GetValue throws a
            // NullReferenceException.
            return (T)typeof(TCA8424).GetField(name, Private).GetValue(form);
        }

        string Text(string name)
        {
            return Control<Control>(name).Text;
        }

        void Click(params string[] buttons)
        {
            foreach (string button in buttons)
            {
                Control<Button>(button).PerformClick();
                // Lets the form handle what the click started before the next button is pressed.
                Application.DoEvents();
            }
        }

        void WaitFor(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                // A failed assertion ends the wait after 20 seconds instead of hanging the run.
                Assert.True(DateTime.Now < until, "timed out waiting for the board's answer");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        void SelectPort()
        {
            // Until an item is selected, jobs only show the not-connected message (see
            // JobsWithoutAPortSayTheyCannotSend), so every test that talks to the board calls this
            // first.
            Control<ComboBox>("Port_Selection_Box").SelectedItem = "COM1";
        }

        void LoadOtp(IEnumerable<string> lines)
        {
            // A GUID in the name keeps files from different runs apart.
            string path = Path.Combine(Path.GetTempPath(), "otp-" + Guid.NewGuid() + ".csv");
            File.WriteAllLines(path, lines);
            fileToOpen = path;
            Click("Load_OTP");
            // LoadOtpShowsTheFileLines checks the form's text only after this delete, so the file
            // has already been read by the time the click returns.
            File.Delete(path);
        }

        // Clicks Read OTP and returns what "Current OTP Contents" then shows
        string ReadOtp()
        {
            // Clearing first lets WaitFor tell the new reply apart from older contents.
            Control<RichTextBox>("Current_OTP").Text = "";
            Click("Read_OTP");
            WaitFor(() => Text("Current_OTP") != "");
            return Text("Current_OTP");
        }

        static IEnumerable<string> HexLines(int count, int first)
        {
            // Masked to one byte, so values past 255 wrap: HexLines(3, 255) gives FF, 00, 01.
            return Enumerable.Range(first, count).Select(i => (i & 0xFF).ToString("X2"));
        }

        [Fact]
        public void StartListsThePortNames()
        {
            object serialPort = Control<object>("serialPort1");
            // Calls the static GetPortNames on the field's runtime type; the combo box must list
            // exactly these names in the same order.
            string[] names = (string[])serialPort.GetType().GetMethod("GetPortNames").Invoke(null, null);

            Assert.NotEmpty(names);
            Assert.Equal(names, Control<ComboBox>("Port_Selection_Box").Items.Cast<string>());
        }

        [Fact]
        public void LoadOtpShowsTheFileLines()
        {
            LoadOtp(new[] { "A1", "0B", "FF" });

            Assert.Equal("A1\n0B\nFF", Text("Loaded_OTP"));
        }

        [Fact]
        public void ReadOtpShowsTheBlankOtp()
        {
            SelectPort();

            Assert.Equal(Blank, ReadOtp());
        }

        [Fact]
        public void SetReportLightsTheLedsThatGetReportReads()
        {
            SelectPort();
            // The expected Bitfield 05 has LED bits 0 and 2 set: 1 + 4.
            Click("LED_0", "LED_2", "SetReport", "GetReport");
            WaitFor(() => Text("InputReport") != "");

            Assert.Equal("Length(LSB)\t04\nLength(MSB)\t00\nReport ID\t01\nBitfield\t\t05", Text("InputReport"));
        }

        [Fact]
        public void ReadReportGivesTheResetReportOnceThenTheKeyboardReport()
        {
            SelectPort();
            Click("RESET", "ReadReport");
            WaitFor(() => Text("InputReport") != "");
            Assert.Equal("00\n00", Text("InputReport"));

            Click("ReadReport");
            // The box is not cleared between reads, so the wait is for the reset text to change.
            WaitFor(() => Text("InputReport") != "00\n00");
            Assert.Equal("Length(LSB)\t0B\nLength(MSB)\t00\nReport ID\t01\nModifiers\t00\nReserved\t00\n"
                + "Usage ID1\t00\nUsage ID2\t00\nUsage ID3\t00\nUsage ID4\t00\nUsage ID5\t00\nUsage ID6\t00", Text("InputReport"));
        }

        [Fact]
        public void SleepAndWakeSetThePower()
        {
            SelectPort();
            Click("Sleep", "Wake");

            // Lines are trimmed of trailing whitespace such as '\r', and the exact match also
            // shows that nothing else was printed.
            Assert.Equal(new[] { "board: SET_POWER sleep", "board: SET_POWER on" },
                board.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.TrimEnd()));
        }

        [Fact]
        public void ChangeI2cAddressMovesTheBoardOffTheChip()
        {
            SelectPort();
            // 0x40 is neither 0x76 nor 0x77, so the following OTP read gets an I2C NACK.
            Control<TextBox>("I2C_Input").Text = "0x40";
            Click("Change_I2C", "Read_OTP");
            WaitFor(() => messages.Count > 0);
            Assert.Equal(new[] { "I2C NACK was received" }, messages);

            messages.Clear();
            Control<TextBox>("I2C_Input").Text = "zz";
            Click("Change_I2C");
            // No wait is needed: the message box opens during the click and the timer closes it
            // inside that modal loop.
            Assert.Equal(new[] { "Invalid format or missing entry" }, messages);
        }

        [Fact]
        public void JobsWithoutAPortSayTheyCannotSend()
        {
            LoadOtp(HexLines(512, 0));
            Control<TextBox>("StartAddress").Text = "0";
            Click("Read_OTP", "ProgramOTP");

            // Without a port, the two jobs report different messages; the later ReadOtp shows that
            // nothing was written.
            Assert.Equal(new[] { "Serial Port is not connected. Ensure correct Com Port is selected",
                "Serial Port is not open. Ensure correct Com Port is selected" }, messages);

            SelectPort();
            Assert.Equal(Blank, ReadOtp());
        }

        [Fact]
        public void CompareOtpContentsTellsMatchFromMismatch()
        {
            SelectPort();
            ReadOtp();
            Control<RichTextBox>("Loaded_OTP").Text = Blank;
            Click("Compare_OTP");
            Assert.Equal("Match", Text("Match"));
            Assert.Equal(Color.Green, Control<Label>("Match").ForeColor);

            Control<RichTextBox>("Loaded_OTP").Text = "01" + Blank.Substring(2);
            Click("Compare_OTP");
            Assert.Equal("Do Not Match", Text("Match"));
            Assert.Equal(Color.Red, Control<Label>("Match").ForeColor);
        }

        [Fact]
        public void ProgramOtpWritesAllOfTheOtp()
        {
            SelectPort();
            // Starting at 01 makes the data differ from a blank OTP, so a Match after reading it
            // back is a real check.
            LoadOtp(HexLines(512, 1));
            Control<TextBox>("StartAddress").Text = "0";
            Click("ProgramOTP");
            WaitFor(() => messages.Count > 0);
            Assert.Equal(new[] { "OTP Programming Finished" }, messages);

            ReadOtp();
            Click("Compare_OTP");
            Assert.Equal("Match", Text("Match"));
        }

        [Fact]
        public void ProgramOtpWritesACountThatIsNotAMultipleOf64()
        {
            SelectPort();
            LoadOtp(HexLines(100, 1));
            // The expected bytes sit at 0x100, so the start address is read as hex; 100 bytes span
            // 0x100 to 0x163, and 100 = 64 + 36 tests a short last packet.
            Control<TextBox>("StartAddress").Text = "100";
            Control<TextBox>("Num_Bytes").Text = "100";
            Click("ProgramOTP");
            WaitFor(() => messages.Count > 0);
            Assert.Equal(new[] { "OTP Programming Finished" }, messages);

            string[] otp = ReadOtp().Split('\n');
            Assert.Equal(HexLines(100, 1), otp.Skip(0x100).Take(100));
            Assert.All(otp.Take(0x100).Concat(otp.Skip(0x164)), line => Assert.Equal("00", line));
            // Any byte left over from the programming stream would be taken as a command and
            // reported as unknown.
            Assert.DoesNotContain("unknown command", board.ToString());
        }

        [Fact]
        public void ProgramOtpGivesUpWhenTheBoardDoesNotAnswer()
        {
            SelectPort();
            LoadOtp(HexLines(256, 1));
            Control<TextBox>("StartAddress").Text = "100";
            Control<TextBox>("Num_Bytes").Text = "256";
            // A lone 02 leaves the board waiting for an I2C address: it takes the handshake's 11 for
            // it and 00 01 00 01 for unknown commands, so the handshake is never answered
            object serialPort = Control<object>("serialPort1");
            // Written through reflection, so the byte goes to the port without passing through the
            // form.
            serialPort.GetType().GetMethod("Write").Invoke(serialPort, new object[] { new byte[] { 0x02 }, 0, 1 });
            Click("ProgramOTP");
            // No message is shown when the handshake goes unanswered.
            Assert.Empty(messages);

            Click("Read_OTP");
            // The board took 0x11 as its address, so this read is NACKed.
            WaitFor(() => messages.Count > 0);
            Assert.Equal(new[] { "I2C NACK was received" }, messages);
        }

        [Theory]
        [InlineData("", null, "Please Enter valid OTP Programming Start Address")]
        [InlineData("1F0", null, "Invalid combination of start address and bytes to be programmed")]
        [InlineData("0", "G2", "Please input Valid OTP Contents to be Programmed")]
        public void ProgramOtpRefusesWhatItCannotProgram(string startAddress, string secondLine, string message)
        {
            SelectPort();
            // Replaces only line index 1 when a second line is given; the 1F0 row fails because
            // 0x1F0 = 496 and 496 + 512 overflows the 512-byte OTP.
            LoadOtp(HexLines(512, 1).Select((line, i) => i == 1 && secondLine != null ? secondLine : line));
            Control<TextBox>("StartAddress").Text = startAddress;
            Click("ProgramOTP");
            Assert.Equal(new[] { message }, messages);

            // A blank OTP afterwards shows that a refused job wrote nothing.
            Assert.Equal(Blank, ReadOtp());
        }
    }
}
