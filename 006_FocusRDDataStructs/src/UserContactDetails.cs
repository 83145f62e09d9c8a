/*
 * Serializable record of a user's id, name, contact strings, raw signature bytes and employee id.
 * It also has five independent flags, and nothing here stops several of them from being true
 * together.
 */
using System;

namespace Focus.RD.DataStructs
{
    [Serializable]
    public class UserContactDetails
    {
        public int UserId { get; set; }
        public String UserName { get; set; }
        public String MobileNumber { get; set; }
        public String PhoneNumber { get; set; }
        public String EmailId { get; set; }
        public String Remarks { get; set; }
        public Byte[] Signature { get; set; }
        public Boolean IsNextAuthUser { get; set; }
        public Boolean IsAuthUser { get; set; }
        public Boolean IsCurrentUser { get; set; }
        public Boolean IsModifiedByUser { get; set; }
        public Boolean IsCreatedByUser { get; set; }
        public int EmployeeId { get; set; }

    }
}
