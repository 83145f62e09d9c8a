/*
 * Message kinds: Info 0, WarnNContinue 1 and WarnNStop 2.
 */
using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
  public  enum MessegeTypes
    {
        Info = 0,
        WarnNContinue = 1,
        WarnNStop = 2
    }
}
