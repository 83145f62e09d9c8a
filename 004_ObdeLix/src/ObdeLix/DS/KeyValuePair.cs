/*
 * Declares small serializable carriers: a name with a double, a string key with a string value,
 * and two generic id/value shapes.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class NameValuePair
    {
        public string Name;
        public double value;
    }
    [Serializable]
    public class KeyValuePair
    {
        public string Key;
        public string Value;
    }
    /// <summary>
    /// Value, Value1 and Keys1 all share type T, and sit alongside both an int id and a string id.
    /// </summary>
    [Serializable]
    public class IdValuePair<T>
    {
        public int ID;
        public string sID;
        public T Value;
        public T Value1;
        public T Keys1;
    }
    [Serializable]
    public class IdValuePair1<T1,T2>
    {
        public T1 ID;
        public T2 Value;
    }
}
