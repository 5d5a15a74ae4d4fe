namespace CyteZo
{
    internal static class Program
    {
        /// <summary>
        /// Reads the restaurant kept in KeyFile.config, when there is one, then starts at the login.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (File.Exists(CommonFunctions.KeyFileName))
            {
                CommonFunctions.ReadKeyFile();
            }
            Application.Run(new frmLogin());
        }
    }
}
