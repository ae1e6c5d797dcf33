using System;
using System.Windows.Forms;

namespace QuaveRel
{
    static class Program
    {
        /// <summary>
        /// Arguments: judge name (J1, J2, ...), database host, user, password, competition number
        /// (database testesfpp + number).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new JuizesMain(args[0], args[1], args[2], args[3], args[4]));
        }
    }
}
