/*
 * Carries the kind of change that SessionDictionary reports to its CollectionChanged handlers.
 * Action is set to ADD, REPLACE, REMOVE or RESET before the event is raised, and no key or value
 * travels with it.
 */
#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    #region " Focus Base "

    [DataContract]
    public class CollectionChangedEventArgs : EventArgs
    {
        #region " Members  "

        #endregion

        #region " Constructors  "
        public CollectionChangedEventArgs()
        {

        }

        #endregion
        #region " Property Setters / Getters  "

        [DataMember]
        public ActionType Action { get; set; }

        #endregion
    }
    #endregion
}
