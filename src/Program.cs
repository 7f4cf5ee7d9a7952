using System;
using System.Windows.Forms;

namespace CustomerSW
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // A device that stops answering aborts what the user started; say so and carry on.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "Evrira Configuration Utility");
            Application.Run(new Form1());
        }
    }
}
