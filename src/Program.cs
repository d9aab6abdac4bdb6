using System;
using System.Windows.Forms;

namespace RenameContacts
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Blocks until Form1 closes; contacts load in its Load handler.
            Application.Run(new Form1());
        }
    }
}
