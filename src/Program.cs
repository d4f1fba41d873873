using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    static class Program
    {
        // The main entry point for the application
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new TCA8424());
        }
    }
}
