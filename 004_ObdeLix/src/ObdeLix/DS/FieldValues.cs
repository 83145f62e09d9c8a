/*
 * Name and untyped value of one field; Id is excluded from data-contract serialization.
 */
namespace ObdeLix.DS
{
    using System.Runtime.Serialization;
    public class FieldValues
    {
        public string Name { get; set; }
        [IgnoreDataMember]
        public int Id { get; set; }
        public  object Value { get; set; }
    }
}
