/*
 * Declares an empty DRSBackupSet type with no members.
 */
namespace ADHDTech.CiscoCrypt
  {
    public class DRSBackupSet
        {
        }
  }
