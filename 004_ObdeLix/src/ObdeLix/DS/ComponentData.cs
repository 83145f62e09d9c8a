/*
 * Carries a component's id, type and sequence as three settable integers, with no logic.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class ComponentData
    {
        public int iComponentId { get; set; }
        public int iComponentType { get; set; }
        public int iComponentSequence { get; set; }
    }
}
