/*
 * Serializable EntityBase record of a backup setting: a frequency, a date and time stored as long
 * values, an email, a file location and two temporary date and time slots.
 */
using System;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class BackupDS : EntityBase
    {
        public BackupDS()
        {
        }

        /// <summary>
        /// Sets the six setting values; iVersion, iTempiDate and iTempiTime stay 0 until assigned.
        /// </summary>
        public BackupDS(int iTransId, int iBackupFrequency, long iDate, long iTime, string sEmail, string sFileLoacation)
        {
            this.iTransId = iTransId;
            this.iBackupFrequency = iBackupFrequency;
            this.iDate = iDate;
            this.iTime = iTime;
            this.sEmail = sEmail;
            this.sFileLoacation = sFileLoacation;

        }
        public int iTransId { get; set; }
        public int iBackupFrequency { get; set; }
        public long iDate { get; set; }
        public long iTime { get; set; }
        public string sEmail { get; set; }
        public string sFileLoacation { get; set; }
        public Int32 iVersion { get; set; }
        /// <summary>
        /// Kept apart from iDate and iTime; nothing in this type copies values between them.
        /// </summary>
        public long iTempiDate { get; set; }
        public long iTempiTime { get; set; }
    }
}
