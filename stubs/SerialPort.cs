// Stand-in for the evaluation board and its COM port, compiled in off Windows in place of the
// framework's SerialPort (Mono's never raises DataReceived and cannot open a pseudo-terminal).
// It is not the board's firmware: it plays an MSP430 on "COM1" that relays the form's commands
// over I2C to the keyboard controller chip, which answers at address 0x76 (0x77 with the R/W bit).
// Every command the board carries out prints one line "board: ..." to standard output.
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        const string BoardPort = "COM1";
        static readonly byte[] ChipCommands = { 0x04, 0x08, 0x10, 0x20, 0x40, 0x44, 0x80 };  // relayed over I2C

        readonly Queue<byte> input = new Queue<byte>();     // bytes the board sent that wait to be read
        Thread events;                                      // raises DataReceived while the port is open
        bool open;

        // The board and the chip behind it
        byte address = 0x76;                                // I2C address the board talks to
        readonly byte[] otp = new byte[512];                // the chip's OTP, blank
        byte leds;                                          // LED bits 0..3 of the output report
        bool resetReportPending;                            // the chip has a reset report to give
        readonly List<byte> command = new List<byte>();     // bytes of the command taken so far
        int programStart, programTaken;                     // OTP programming: marker + data bytes taken
        byte[] programData;

        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        public static string[] GetPortNames()
        {
            return new string[] { BoardPort };
        }

        public int BaudRate { get; set; }
        public string PortName { get; set; }
        public bool IsOpen { get { return open; } }
        public event SerialDataReceivedEventHandler DataReceived;

        public int BytesToRead
        {
            get { lock (input) { return input.Count; } }
        }

        public void Open()
        {
            if (open)
                throw new InvalidOperationException("The port is already open.");
            if (PortName != BoardPort)
                throw new IOException("The port '" + PortName + "' does not exist.");
            open = true;
            events = new Thread(RaiseDataReceived);
            events.IsBackground = true;
            events.Start();
        }

        public void Close()
        {
            open = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        public int ReadByte()
        {
            lock (input)
            {
                while (input.Count == 0)
                {
                    CheckOpen();
                    Monitor.Wait(input, 10);
                }
                return input.Dequeue();
            }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            int read = 0;
            buffer[offset + read++] = (byte)ReadByte();     // waits for the first byte, as the real port does
            lock (input)
            {
                while (read < count && input.Count > 0)
                    buffer[offset + read++] = input.Dequeue();
            }
            return read;
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            CheckOpen();
            for (int i = offset; i < offset + count; i++)
                Take(buffer[i]);
        }

        public void DiscardInBuffer()
        {
            CheckOpen();
            lock (input) { input.Clear(); }
        }

        void CheckOpen()
        {
            if (!open)
                throw new InvalidOperationException("The port is closed.");
        }

        // Raised on this thread, never on the writer's, while bytes wait unread and a handler is attached
        void RaiseDataReceived()
        {
            SerialDataReceivedEventArgs args = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            while (open && events == Thread.CurrentThread)
            {
                // Bytes are looked at before the handler, so a handler detached before a write is never called for its reply
                SerialDataReceivedEventHandler handler = BytesToRead > 0 ? DataReceived : null;
                if (handler != null)
                    handler(this, args);
                else
                    Thread.Sleep(10);
            }
        }

        void Answer(params byte[] reply)
        {
            lock (input)
            {
                foreach (byte b in reply)
                    input.Enqueue(b);
                Monitor.PulseAll(input);
            }
        }

        bool ChipAnswers()
        {
            return (address & 0xFE) == 0x76;
        }

        // No chip answered at the address: the board answers F0
        void AnswerNack()
        {
            Console.WriteLine("board: I2C NACK at 0x" + address.ToString("X2"));
            Answer(0xF0);
        }

        // The board takes one byte from the serial line
        void Take(byte b)
        {
            if (programData != null)
            {
                TakeProgramByte(b);
                return;
            }
            command.Add(b);
            int length = (command[0] == 0x02 || command[0] == 0x04) ? 2 : (command[0] == 0x11 ? 5 : 1);
            if (command.Count < length)
                return;
            CarryOut(command.ToArray());
            command.Clear();
        }

        void CarryOut(byte[] c)
        {
            if (c[0] == 0x02)
            {
                address = c[1];
                Console.WriteLine("board: I2C address 0x" + address.ToString("X2"));
            }
            else if (c[0] == 0x11)
            {
                programStart = c[1] | (c[2] << 8);
                int count = c[3] | (c[4] << 8);
                if (count == 0)
                {
                    Console.WriteLine("board: OTP 0 bytes programmed at 0x" + programStart.ToString("X3"));
                    Answer(0xA0);
                    return;
                }
                programData = new byte[count];
                programTaken = 0;
                Answer(0xED);
            }
            else if (Array.IndexOf(ChipCommands, c[0]) < 0)
            {
                Console.WriteLine("board: unknown command " + c[0].ToString("X2"));
            }
            else if (!ChipAnswers())
            {
                AnswerNack();
            }
            else if (c[0] == 0x04)
            {
                leds = (byte)(c[1] & 0x0F);
                Console.WriteLine("board: LEDs " + Convert.ToString(leds, 2).PadLeft(4, '0'));
            }
            else if (c[0] == 0x08)
            {
                Console.WriteLine("board: OTP read");
                Answer(0xC0);
                Answer(otp);
            }
            else if (c[0] == 0x10 || c[0] == 0x20)
            {
                Console.WriteLine("board: SET_POWER " + (c[0] == 0x10 ? "sleep" : "on"));
            }
            else if (c[0] == 0x40)
            {
                Console.WriteLine("board: GET_REPORT output report");
                Answer(0xEC, 0x04, 0x04, 0x00, 0x01, leds);
            }
            else if (c[0] == 0x44)
            {
                Console.WriteLine("board: input report" + (resetReportPending ? " (reset)" : ""));
                if (resetReportPending)
                    Answer(0xEC, 0x02, 0x00, 0x00);
                else    // length 11, report ID 1, no modifiers, reserved, six key usages: no key is pressed
                    Answer(0xEC, 0x0B, 0x0B, 0x00, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00);
                resetReportPending = false;
            }
            else
            {
                leds = 0;
                resetReportPending = true;
                Console.WriteLine("board: RESET");
            }
        }

        // A marker byte, then the data, in packets of 1+64 and then 64 bytes
        void TakeProgramByte(byte b)
        {
            if (programTaken > 0)
                programData[programTaken - 1] = b;
            programTaken++;
            if (programTaken <= programData.Length)
            {
                if (programTaken > 1 && (programTaken - 1) % 64 == 0)
                    Answer(0xED);
                return;
            }
            byte[] data = programData;
            programData = null;
            if (!ChipAnswers())
            {
                AnswerNack();
                return;
            }
            Array.Copy(data, 0, otp, programStart, data.Length);
            Console.WriteLine("board: OTP " + data.Length + " bytes programmed at 0x" + programStart.ToString("X3"));
            Answer(0xA0);
        }
    }
}
