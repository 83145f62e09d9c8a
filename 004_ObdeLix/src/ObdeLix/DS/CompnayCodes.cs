/*
 * Holds an integer Id with a string Code and Name, and has no behaviour.
 */
namespace ObdeLix.DS
{
    public class CompnayCodes
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
