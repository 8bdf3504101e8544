using System;

namespace SelvoNor
{
    /// <summary>
    /// Action flags for the form being opened: add, edit, delete, view, print, and the first run
    /// that makes a new post control file. PROGFUNC.clearall resets them all.
    /// </summary>
    public static class PROG
    {
        public static bool add;
        public static bool edit;
        public static bool delit;
        public static bool viewit;
        public static bool printit;
        public static bool newdb;
    }

    /// <summary>
    /// The program's folders and the post control file, all under C:\Users\{user}\ZALVOLOR.
    /// </summary>
    public static class path
    {
        public static string basepath = string.Format(@"C:\Users\{0}\ZALVOLOR", Environment.UserName);
        public static string codirpath = basepath + @"\Post Control";
        public static string cofilepath = codirpath + @"\PostControl.dat";
        public static string rptdirpath = basepath + @"\Reports For ZALVOLOR DB";
        public static string photopath = basepath + @"\Member Photos";
    }

    /// <summary>
    /// The month names, January to December, at indexes 0 to 11.
    /// </summary>
    public static class calmonth
    {
        public static string[] calmo = new string[] { "January", "February", "March", "April", "May", "June",
            "July", "August", "September", "October", "November", "December" };
    }
}
