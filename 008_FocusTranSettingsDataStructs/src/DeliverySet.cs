/*
 * Two plain property bags with no serialization attributes: masterTree describes a node by id,
 * name, code, level and sequence, and masterInfo holds three name strings.
 */
namespace Focus.TranSettings.DataStructs
{
    public class masterTree
    {
        public int id { get; set; }
        public string name { get; set; }
        public string code { get; set; }
        public int level { get; set; }
        public int sequence { get; set; }
    }

    public class masterInfo
    {
        public string masterName { get; set; }
        public string moduleName { get; set; }
        public string masterCaption { get; set; }
    }
}
