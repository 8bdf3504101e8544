/*
 * Exports the member table to a dated CSV file with a PostgreSQL COPY and then moves that file
 * into the current Windows user's backup folder. MkBackup builds the file name from the key, where
 * "FYE" gives a fiscal-year name and any other key gives a post-number name. It asks before
 * replacing a same-day file and again before starting. It then runs COPY on the shared connection,
 * moves the result and reports the outcome in a message box.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using System.IO;

namespace SelvoNor
{
    class MkCSV_Backup
    {

        public static NpgsqlCommand cmd = new NpgsqlCommand();
        /// <summary>
        /// This copies the MainMenu.conn reference when the class is first initialized, so a later
        /// reassignment of MainMenu.conn is not seen here.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        public static NpgsqlDataReader rdr = null;

        public static string cmdstr;

        public static void MkBackup(string key)
        {

            string message;
            DialogResult result;
            string backupfile;


            // int.Parse throws on a non-numeric curFY, and the round trip drops leading zeros, so
            // "07" becomes "7" in the name. The date part uses MM-dd-yyyy, so a second run on the
            // same day produces the same name.
            if (key == "FYE")
                backupfile = string.Format("FYE_{0}_R2_Backup_{1}.csv", int.Parse(cono.curFY).ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
            else
                backupfile = string.Format("Member_R2_Backup_{0}_{1}.csv", cono.postnum, DateTime.Now.ToString("MM-dd-yyyy"));

            //  check for existing of current day                    
            if (File.Exists(string.Format(@"C:\Users\{0}\AMLGN\Back-ups For ZALVOLOR DB\", Environment.UserName) + backupfile))
            {
                // Answering Yes does nothing here; the existing file is only deleted just before
                // the move further down.
                message = string.Format("The Backup for Today's Date, \"{0}\",\n Already exists Exists.  \n\nDo you want to replace this file.", backupfile);
                result = MessageBox.Show(message, "Member Database Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                {
                    MessageBox.Show("The Current Date's Backup of Member Database will not be changed.\n\n The Backup Process will now terminate.");
                    return;
                }
            }

            // Create the message string.
            string tgtpath = string.Format(@"C:\Users\{0}\AMLGN\Back-ups For ZALVOLOR DB", Environment.UserName);
            // Only the non-FYE prompt tells the user the destination folder.
            if (key == "FYE")
            {
                message = "A Dues-Year-End Backup of the Membership Database, as of Today's Date, will be created. \n\n" +
                          "The Backup Data will be stored in a CSV file dated Today." +
                          "\n\nDo you want to continue with the Backup proceedure?";
            }
            else
            {

                message = "This selection will make a Backup of the Membership Database as of Today's Date. \n\n" +
                          "The Backup Data will be stored in a CSV file dated Today." + 
                          string.Format("\n\nThe backup file will be stored at \"{0}\".", tgtpath) +
                          "\n\nDo you want to continue with the Backup proceedure?";
            }

            // Display the message box.
            result = MessageBox.Show(message, "Member Database Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Evaluate the result.
            if (result == DialogResult.No)
                if (key == "FYE")
                {
                    MessageBox.Show("The Dues-Year-End Membershp Database Backup will not be performeed. \n\n" +
                        "Returnintg to the Year End Closing Menu now.");
                    return;
                }
                else
                {
                    MessageBox.Show("The Membershp Database Backup will not be performeed. \n\n" +
                        "Returnintg to the Main Menu now.");
                    return;
                }
            // With a YesNo box this is always true once the No branch has returned.
            if (result == DialogResult.Yes)
            {
                // COPY TO with a file path is written by the database server process, and the move
                // below expects that file in this machine's ProgramData folder.
                cmdstr = string.Format("COPY membertbl TO 'C:\\ProgramData\\ZALVOLOR\\dbBACKUPS\\{0}' WITH DELIMITER ','", backupfile);
                // This replaces the static command on every call.
                cmd = new NpgsqlCommand(cmdstr, conn);

                try
                {
                    cmd.ExecuteNonQuery();

                }
                catch (NpgsqlException e)
                {
                    // Only NpgsqlException is handled; other exceptions propagate to the caller.
                    MessageBox.Show(e.ToString() + "COPY Failed to EXPORT Member Database");

                    return;
                }

                // The file is moved into the backup folder before success is reported.
                try
                {
                    // Delete the file if it exists.
                    if (File.Exists(string.Format(@"C:\Users\{0}\AMLGN\Back-ups For ZALVOLOR DB\", Environment.UserName) + backupfile))
                    {
                        // File.Move with two arguments throws if the destination exists, so any
                        // older copy is removed first.
                        File.Delete(string.Format(@"C:\Users\{0}\AMLGN\Back-ups For ZALVOLOR DB\", Environment.UserName) + backupfile);
                    }
                    File.Move(@"C:\ProgramData\ZALVOLOR\dbBACKUPS\" + backupfile,
                        string.Format(@"C:\Users\{0}\AMLGN\Back-ups For ZALVOLOR DB\", Environment.UserName) + backupfile);
                }
                catch (IOException e)
                {
                    // If the move fails, the exported CSV is left in the ProgramData dbBACKUPS
                    // folder.
                    MessageBox.Show(e.Message + "\n\nThe Backup file could not be moved to the Backup folder.", "MEMBER DATABASE BACKUP");

                    return;
                }

                // The FYE confirmation names only the file, while the other path also gives the
                // folder.
                if (key == "FYE")
                {
                    MessageBox.Show(string.Format("A Dues Year End Backup Copy of the Member Database named \"{0}\" has been saved.", backupfile), "MEMBER DATABASE BACKUP");
                }
                else
                {
                    MessageBox.Show(string.Format("Backup file, \"{0}\" successfully created.", backupfile) +
                                    string.Format("\n\nThe file was stored at \"{0}\".", tgtpath), "MEMBER DATABASE BACKUP");
                }
            }
        }
    }
}
