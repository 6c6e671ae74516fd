/*
 * Runs the WinForms message loop on an auto-sizing form that holds one UserControl1.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form { AutoSize = true };
            form.Controls.Add(new UserControl1());
            Application.Run(form);
        }
    }
}
