/*
 * Generic request and response wrappers: positional parameters in, a return value, status and
 * message out.
 */
using System;

namespace Focus.Common.DataStructs
{
    [Serializable]
    public class Input
    {
        public object[] Params { get; set; }
    }

    [Serializable]
    public class Output
    {
        public Object ReturnData { get; set; }
        public Object Status { get; set; }
        public string Message { get; set; }

    }
}
