/*
 * Dictionary that raises CollectionChanged after its indexer setter, Add, Remove or Clear changes
 * the contents, tagging each event with an ActionType. The members hide the base ones instead of
 * overriding them, so calls made through a Dictionary or IDictionary reference change the contents
 * without raising any event.
 */
#region " Using Directives  "

using System;
using System.Collections.Generic;

#endregion

namespace Focus.Common.DataStructs
{
    public class SessionDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        /// <summary>
        /// The getter behaves like the base one and throws KeyNotFoundException for a missing key.
        /// </summary>
        public TValue this[TKey key]
        {
            get { return (TValue)base[key]; }
            set
            {
                CollectionChangedEventArgs oEventArgs = new CollectionChangedEventArgs();
                // Must run before the assignment below, because afterwards the key always exists
                // and every set would report REPLACE.
                oEventArgs.Action = base.ContainsKey(key) ? ActionType.REPLACE : ActionType.ADD;

                base[key] = (TValue)value;

                if (CollectionChanged != null)
                    CollectionChanged(this, oEventArgs);
            }
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public new void Add(TKey pKey, TValue pValue)
        {
            // A duplicate key throws here, so no ADD event is raised for it.
            base.Add(pKey, pValue);

            if (CollectionChanged != null)
            {
                CollectionChangedEventArgs oEventArgs = new CollectionChangedEventArgs();
                oEventArgs.Action = ActionType.ADD;

                CollectionChanged(this, oEventArgs);
            }
        }

        public new bool Remove(TKey pKey)
        {
            bool bRemoved = base.Remove(pKey);

            // Fires only when a key was actually removed; a missing key returns false with no
            // event.
            if (bRemoved && CollectionChanged != null)
            {
                CollectionChangedEventArgs oEventArgs = new CollectionChangedEventArgs();
                oEventArgs.Action = ActionType.REMOVE;

                CollectionChanged(this, oEventArgs);
            }

            return bRemoved;
        }

        public new void Clear()
        {
            // RESET is raised even when the dictionary was already empty.
            base.Clear();

            if (CollectionChanged != null)
            {
                CollectionChangedEventArgs oEventArgs = new CollectionChangedEventArgs();
                oEventArgs.Action = ActionType.RESET;

                CollectionChanged(this, oEventArgs);
            }
        }
    }
}
