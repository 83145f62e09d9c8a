/*
 * Holds three data types. MastersGetRetParam is a packed 424-byte native record returned for a
 * master: six ints followed by 100-character name and code buffers, which its getters trim at the
 * first NUL. Task is a data-contract description of a scheduled call, giving an assembly, service
 * contract, URL, method, arguments and fire times. Its copy constructor builds new FDateTime and
 * TaskSchedule objects from those of the source. Param pairs a byte array with a separately stored
 * length for data-contract transfer.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class MastersGetRetParam
    {
        public int iAccountType;
        public int iGroup;
        public int iValuationMethod;
        public int bDonotUpdateStock;
        public int iParentId;
        public int iSequence;
        /// <summary>
        /// Private, yet still part of the marshaled layout; callers read it through Name.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100, ArraySubType = UnmanagedType.I2)]
        private char[] szName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100, ArraySubType = UnmanagedType.I2)]
        private char[] szCode;

        public string Name
        {
            get
            {
                // new string takes all 100 chars, so cutting at the first NUL drops the padding;
                // with no NUL the full buffer is kept.
                string str = new string(szName);
                int ix = str.IndexOf('\0');
                if (ix >= 0)
                    str = str.Substring(0, ix);
                return str;
            }
        }

        public string Code
        {
            get
            {
                string str = new string(szCode);
                int ix = str.IndexOf('\0');
                if (ix >= 0)
                    str = str.Substring(0, ix);
                return str;
            }
        }

    }


    [Serializable]
    [DataContract]
    public class Task
    {
        [DataMember]
        public int Module
        {
            get;
            set;
        }

        [DataMember]
        public int Id
        {
            get;
            set;
        }

        [DataMember]
        public TaskSchedule RecurrenceType
        {
            get;
            set;
        }

        [DataMember]
        public AddressType Type
        {
            get;
            set;
        }

        [DataMember]
        public string AssemblyName
        {
            get;
            set;
        }

        [DataMember]
        public string URL
        {
            get;
            set;
        }

        [DataMember]
        public string ServiceContract
        {
            get;
            set;
        }

        [DataMember]
        public string Method
        {
            get;
            set;
        }

        /// <summary>
        /// DataContractSerializer must know the runtime type of each element in order to serialize
        /// it.
        /// </summary>
        [DataMember]
        public object[] Params
        {
            get;
            set;
        }

        [DataMember]
        public FDateTime LastFired
        {
            get;
            set;
        }

        [DataMember]
        public FDateTime NextFire
        {
            get;
            set;
        }

        [DataMember]
        public int ReccurenceCount
        {
            get;
            set;
        }

        [DataMember]
        public int CompanyId
        {
            get;
            set;
        }

        public Task()
        {
        }

        /// <summary>
        /// obj and obj.Params must be non-null, because Params.Clone is called without a check.
        /// Strings and ints are copied by assignment.
        /// </summary>
        public Task(Task obj)
        {
            AssemblyName = obj.AssemblyName;
            CompanyId = obj.CompanyId;
            Id = obj.Id;
            LastFired = new FDateTime(obj.LastFired);
            Method = obj.Method;
            Module = obj.Module;
            NextFire = new FDateTime(obj.NextFire);
            // Array.Clone makes a new array that holds the same element references, so the
            // parameter objects themselves are shared with obj.
            Params = (object[])obj.Params.Clone();
            ReccurenceCount = obj.ReccurenceCount;
            RecurrenceType = new TaskSchedule(obj.RecurrenceType);
            ServiceContract = obj.ServiceContract;
            Type = obj.Type;
            URL = obj.URL;
        }
    };

    [Serializable]
    [DataContract]
    public class Param
    {
        /// <summary>
        /// The length is stored as given and is not compared with the array's own length.
        /// </summary>
        private int iLength;
        private byte[] arrReturn;

        public Param()
        {
        }

        public Param(byte[] arr, int ilen)
        {
            arrReturn = arr;
            iLength = ilen;
        }

        [DataMember]
        public int Length
        {
            get
            {
                return iLength;
            }
            set
            {
                iLength = value;
            }
        }

        [DataMember]
        public byte[] ReturnArray
        {
            get
            {
                return arrReturn;
            }
            set
            {
                arrReturn = value;
            }
        }
    }
}
