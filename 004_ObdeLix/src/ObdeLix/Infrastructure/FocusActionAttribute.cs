using System;

namespace ObdeLix.Services.Contract
{
    /// <summary>
    /// Marks a service member that is exposed as a service action.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class FocusActionAttribute : Attribute
    {
        public FocusActionAttribute(string action)
        {
        }
    }
}
