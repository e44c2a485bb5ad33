using System;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    public static class Program
    {
        /// <summary>
        /// The start: the first argument picks the window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateForm(args.Length > 0 ? args[0] : ""));
        }

        public static Form CreateForm(string name)
        {
            switch (name)
            {
                case "addsubtract": return new addsubtractForm();
                case "terminal": return new StartPage();
                case "lathe": return new dimensionForm();
                default: return new StartPage();
            }
        }
    }
}
