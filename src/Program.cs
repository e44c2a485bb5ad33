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
            // millpath FILE FEED TOOLDIAM CLEAR [up] [bigger|smaller]: prints the tool path of the drawing in FILE.
            if (args.Length > 4 && args[0] == "millpath")
            {
                Console.Write(new mill(System.IO.File.ReadAllText(args[1]), double.Parse(args[2]), double.Parse(args[3]),
                    Array.IndexOf(args, "up") > 4, Array.IndexOf(args, "bigger") > 4, Array.IndexOf(args, "smaller") > 4, double.Parse(args[4])).cuttext);
                return;
            }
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
                case "millshooter": return new millshooter();
                case "latheprocesser": return new latheprocesser();
                case "lathe": return new dimensionForm();
                case "mill": return new AngleForm();
                default: return new AngleForm();
            }
        }
    }
}
