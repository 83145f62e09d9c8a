/*
 * Serializable class with no members; an instance carries no data.
 */
using System;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [Serializable]
    public class RosterDS { }
}
