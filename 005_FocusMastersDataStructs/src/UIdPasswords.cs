/*
 * Holds three plain strings, with no serialization attributes and no logic.
 */
namespace Focus.Masters.DataStructs
{
    public class UIdPasswords
    {
        public string sPassword { get; set; }
        public string sGUId { get; set; }
        public string sClientSecret { get; set; }        
    }
}
