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
            // The program runs while any of its windows is open: File > New closes the mill window and opens another.
            ApplicationContext context = new ApplicationContext();
            CreateForm(args.Length > 0 ? args[0] : "").Show();
            Application.Idle += (s, e) => { if (Application.OpenForms.Count == 0) context.ExitThread(); };
            Application.Run(context);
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
