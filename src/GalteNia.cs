using System.Windows.Forms;

namespace SelvoNor
{
    /// <summary>
    /// Contains all program static variables. These are generally loaded on the very first database
    /// access at login. Other lesser used variables are declared and initialized in Configuration.cs
    /// </summary>
    public static class cono
    {
        /// <summary>
        /// Post name / post number / community name.
        /// </summary>
        public static string coname;
        /// <summary>
        /// The post number is kept as a string and used as text, not as a number.
        /// </summary>
        public static string postnum;
        public static string cocode;

        /// <summary>
        /// Address1 / address2 / city / state / zip / telephone1 / telephone2 / fax / email address.
        /// </summary>
        public static string coaddr1, coaddr2, cocity, costate, cozip, cotelno1, cotelno2, cofaxno, coemail;

        /// <summary>
        /// SMTP server address.
        /// </summary>
        public static string coSMTP;

        /// <summary>
        /// Federal and state taxpayer ID numbers.
        /// </summary>
        public static string fedtaxidnum, sttaxidnum;

        /// <summary>
        /// Current fiscal year, currently fixed at October - September.
        /// </summary>
        public static string curFY;

        /// <summary>
        /// {district name} & {department name}
        /// </summary>
        public static string distname, deptname;

        /// <summary>
        /// Web site url.
        /// </summary>
        public static string courl;

        /// <summary>
        /// Date of last sent of CARDS2.txt
        /// </summary>
        public static string cocards2date;

        /// <summary>
        /// The highest AL member number sent to department.
        /// This is the "from" number for each new CARDS2.txt transmission.
        /// </summary>
        public static string colastxmitalnum;

        /// <summary>
        /// {department name}
        /// </summary>
        public static string deptadj;

        /// <summary>
        /// The department's mailing address fields. Each stays null until loaded.
        /// </summary>
        public static string deptal;
        public static string deptstrt;
        public static string deptcity;
        public static string deptstate;
        public static string deptzip;

        /// <summary>
        /// Member Muster version
        /// </summary>
        public static string rptmaker;

        /// <summary>
        /// Application serial number, currently a dummy - unused.
        /// </summary>
        public static string serialnum;

        /// <summary>
        /// How many emails can be sent before user is warned about outlook limits
        /// User must then restart email batch.
        /// </summary>
        public static string emaillimit;
        public static string emailuser;
        public static string emailpwd;
        public static string ssl;
        /// <summary>
        /// The port is the only e-mail setting kept as an int. A value never assigned stays 0.
        /// </summary>
        public static int emailport;

        /// <summary>
        /// Annual dues amount for current year.
        /// </summary>
        public static decimal curdues;

        /// <summary>
        /// The per-capita tax is a decimal like curdues, so money sums avoid floating-point
        /// rounding.
        /// </summary>
        public static decimal percaptax;

        /// <summary>
        /// Holds twelve month names, indexes 0 to 11. The array exists from the start with every
        /// slot null until names are filled in.
        /// </summary>
        public static string[] fymoname = new string[12];

        public static int deptgoal;

        public static int postgoal;

        /// <summary>
        /// This static flag starts false and keeps its value across forms until code sets it again.
        /// </summary>
        public static bool NEWMBR;
    }
    public class PROGFUNC
    {
        /// <summary>
        /// Clears every action flag at once, so a mode left from an earlier add, edit, delete,
        /// view, print or new-database step never carries into the next action.
        /// </summary>
        public static void clearall()
        {
            PROG.add = false;
            PROG.edit = false;
            PROG.delit = false;
            PROG.viewit = false;
            PROG.printit = false;
            PROG.newdb = false;
        }
    }
}
