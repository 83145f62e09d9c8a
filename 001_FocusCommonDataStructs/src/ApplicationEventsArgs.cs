/*
 * Event arguments that carry an AplicationEvents value and, optionally, a grid object, passed to
 * AppEvents subscribers.
 */
using System;

namespace Focus.Common.DataStructs
{
    public class ApplicationEventsArgs : System.EventArgs
    {
        AplicationEvents m_ApplicationEvents;
        /// <summary>
        /// Stays null when the one-argument constructor is used.
        /// </summary>
        Object m_objGrid;
        public ApplicationEventsArgs(AplicationEvents obj)
        {
            m_ApplicationEvents = obj;
        }

        public ApplicationEventsArgs(AplicationEvents obj, Object obj2)
        {
            m_ApplicationEvents = obj;
            m_objGrid = obj2;
        }

        /// <summary>
        /// Both properties have setters, so a handler can change the values a later subscriber
        /// sees.
        /// </summary>
        public AplicationEvents Event
        {
            get
            {
                return m_ApplicationEvents;
            }
            set
            {
                m_ApplicationEvents = value;
            }
        }

        public Object Grid
        {
            get
            {
                return m_objGrid;
            }
            set
            {
                m_objGrid = value;
            }
        }
    }
}
