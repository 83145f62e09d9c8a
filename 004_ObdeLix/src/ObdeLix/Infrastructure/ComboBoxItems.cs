namespace ObdeLix.Infrastructure
{
    /// <summary>
    /// One entry of a drop-down list.
    /// </summary>
    public class ComboBoxItems
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
