/*
 * Entity carrying a decision's name, id, count and colour string.
 */
namespace ObdeLix.DS
{
    public class EvalDecisionDS : ObdeLix.Infrastructure.EntityBase  
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public int Count { get; set; }
        public string Color { get; set; }
    }
}
