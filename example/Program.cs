// Example host: does the Management Client's part and no more, a window that shows the administration screen.
using System;
using System.Windows.Forms;
using EvneRa.Admin;

namespace ExampleHost
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            EvneRaUserControl control = new EvneRaUserControl();
            Form form = new Form();
            form.Text = "Ixrivo Reports administration";
            form.ClientSize = control.Size;
            form.Controls.Add(control);
            Application.Run(form);
        }
    }
}
