/*
 * Keeps shared, mutable state for the process in public static fields: a backup set, the files to
 * decrypt, paths, two passwords, progress counters and a stop flag.
 */
using ADHDTech.CiscoCrypt;

namespace DRSBackupDecrypter
  {
    static public class DRSD
        {
        public static DRSBackupSet myBackupSet;

        /// <summary>
        /// Unlike the string fields, which start empty, this array and myBackupSet start as null
        /// until something assigns them.
        /// </summary>
        public static string[] sFilesToDecrypt;
        public static string sFilenameEncrypted = "";
        public static string sFilenameDecryptTo = "";
        public static string sClusterSecurityPass = "";
        public static string sRandomBackupPass = "";
        public static string sOutputDirectory = "";
        public static string sBackupSetXMLFilename = "";
        public static string sBackupSetDirectory = "";
        public static int iDecryptFileCount=0;
        public static int iDecryptFilesProcessed=0;
        public static long lCurrentFileSize=0;
        public static bool bTermEarly = false;
        }
  }
