/*
 * Wraps a list of AdapterSensorProfile behind a Monitor lock on the list object and raises
 * INotifyCollectionChanged events for changes made through it. Each public mutator takes the lock
 * and calls a matching Do method that locks again, which is allowed because Monitor locks are
 * re-entrant on the same thread. The Do method edits the list and raises the event while the lock
 * is still held, so handlers run inside the lock. Lookups by sensor id, location id, uid, type or
 * meter scan the list in order and return the first match or null, and enumeration walks a
 * snapshot copy.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading;
using System.Linq;

namespace Velsavel.Products.Cyvevo.Uploader.Common
{
    [Serializable()]
    public class AdapterSensorProfileList : IList<AdapterSensorProfile>, INotifyCollectionChanged
    {

        /// <summary>
        /// Backing list, and also the lock object for every synchronized member; when the second
        /// constructor is used it is the caller's own list.
        /// </summary>
        private IList<AdapterSensorProfile> collection;
        [NonSerialized()]
        private Thread hostThread;
        /// <summary>
        /// Upper bound checked by Add; zero or below, including the default of -1, means no limit.
        /// </summary>
        private int maxSize=-1;
        [field: NonSerialized()]
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        [NonSerialized()]
        private ReaderWriterLock sync = new ReaderWriterLock();

        public AdapterSensorProfileList()
        {
            this.collection = new List<AdapterSensorProfile>();
            this.hostThread = Thread.CurrentThread;
        }

        /// <summary>
        /// Wraps ExistingList itself rather than copying it, so edits made directly on that list
        /// skip the lock and raise no events; a null list makes the first locked call throw
        /// ArgumentNullException.
        /// </summary>
        public AdapterSensorProfileList(IList<AdapterSensorProfile> ExistingList)
        {
            this.collection = ExistingList;
            this.hostThread = Thread.CurrentThread;
        }

        /// <summary>
        /// Adds only when maxSize is zero or below, or when Count is at most maxSize; otherwise the
        /// item is dropped with no event. With maxSize 3, an add at Count 3 still goes through and
        /// an add at Count 4 is dropped.
        /// </summary>
        public void Add(AdapterSensorProfile item)
        {
            lock (this.collection)
            {
                if (this.maxSize <= 0 || this.collection.Count <= this.maxSize)
                {
                    DoAdd(item);
                }
            }
        }

        void DoAdd(AdapterSensorProfile item)
        {
            lock (this.collection)
            {
                this.collection.Add(item);

                if (this.CollectionChanged != null)
                {
                    // The Add event carries the item but no index.
                    this.CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
                }
            }
        }

        public void Clear()
        {
            lock (this.collection)
            {
                DoClear();
            }
        }

        void DoClear()
        {
            lock (this.collection)
            {
                this.collection.Clear();

                if (this.CollectionChanged != null)
                {
                    // Clear reports Reset, so listeners must re-read the whole list.
                    this.CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                }
            }
        }

        public bool Contains(AdapterSensorProfile item)
        {
            lock (this.collection)
            {
                return this.collection.Contains(item);
            }
        }

        /// <summary>
        /// True when any profile has the given SensorId, whatever its type or meter.
        /// </summary>
        public bool Contains(int SensorID)
        {
            bool found = false;
            lock (this.collection)
            {
                AdapterSensorProfile result = this.collection.Where(config => config.SensorId == SensorID).FirstOrDefault();
                if (result != null)
                {
                    found = true;
                }
            }
            return found;
        }

        /// <summary>
        /// Copies straight from the backing list under the lock; array size and index are checked
        /// by the backing list.
        /// </summary>
        public void CopyTo(AdapterSensorProfile[] array, int arrayIndex)
        {
            lock (this.collection)
            {
                this.collection.CopyTo(array, arrayIndex);
            }
        }

        /// <summary>
        /// Count is read under the lock but can change as soon as it returns, so reading Count and
        /// then calling the indexer is not one atomic step.
        /// </summary>
        public int Count
        {
            get
            {
                lock (this.collection)
                {
                    return this.collection.Count;
                }
            }
        }

        /// <summary>
        /// Returns the first profile with a matching LocationId in list order, or null.
        /// </summary>
        public AdapterSensorProfile FindLoc(int LocationID)
        {
            AdapterSensorProfile profile = null;
            lock (this.collection)
            {
                profile = this.collection.Where(config => config.LocationId == LocationID).FirstOrDefault();
            }
            return profile;
        }

        public AdapterSensorProfile Find(string SensorUid)
        {
            AdapterSensorProfile profile = null;
            lock (this.collection)
            {
                profile = this.collection.Where(config => config.Uid == SensorUid).FirstOrDefault();
            }

            return profile;
        }

        public AdapterSensorProfile Find(int SensorID)
        {
            AdapterSensorProfile profile = null;
            lock (this.collection)
            {
                profile = this.collection.Where(config => config.SensorId == SensorID).FirstOrDefault();
            }

            return profile;
        }

        /// <summary>
        /// Both SensorId and TypeOfSensor must match; returns the first such profile in list order,
        /// or null.
        /// </summary>
        public AdapterSensorProfile Find(int SensorID, string TypeOfSensor)
        {
            AdapterSensorProfile profile = null;
            lock (this.collection)
            {
                profile = this.collection.Where(config => config.SensorId == SensorID && config.TypeOfSensor == TypeOfSensor).FirstOrDefault();
            }
            return profile;
        }

        /// <summary>
        /// Narrows the two-key lookup further by MeterId, so a profile with the same sensor and
        /// type but another meter is not returned.
        /// </summary>
        public AdapterSensorProfile Find(int SensorID, string TypeOfSensor, int MeterId)
        {
            AdapterSensorProfile profile = null;
            lock (this.collection)
            {
                profile = this.collection.Where(config => config.SensorId == SensorID && config.TypeOfSensor == TypeOfSensor && config.MeterId == MeterId).FirstOrDefault();
            }

            return profile;
        }

        /// <summary>
        /// Forwards to the backing list without taking the lock.
        /// </summary>
        public bool IsReadOnly { get { return this.collection.IsReadOnly; } }

        public bool Remove(AdapterSensorProfile item)
        {
            lock (this.collection)
            {
                return DoRemove(item);
            }
        }

        /// <summary>
        /// The IndexOf check returns false early, so no event fires for a missing item; a
        /// successful removal raises Reset rather than Remove, so no old index is sent.
        /// </summary>
        bool DoRemove(AdapterSensorProfile item)
        {
            lock (this.collection)
            {
                int index = this.collection.IndexOf(item);
                if (index == -1)
                {
                    return false;
                }
                bool removed = this.collection.Remove(item);
                if (removed && this.CollectionChanged != null)
                {
                    this.CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                }
                return removed;
            }
        }

        public IEnumerator<AdapterSensorProfile> GetEnumerator()
        {
            // Enumeration goes over a copy taken under the lock, so a change from another thread
            // during a foreach does not make it throw.
            lock (this.collection)
            {
                return collection.ToList().GetEnumerator();
            }
        }

        /// <summary>
        /// Returns the backing list itself, not a copy; changes made through it are not locked and
        /// raise no CollectionChanged.
        /// </summary>
        public IList<AdapterSensorProfile> GetList()
        {
            return collection;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public int IndexOf(AdapterSensorProfile item)
        {
            int index = -1;
            lock (this.collection)
            {
                index = this.collection.IndexOf(item);
            }
            return index;
        }

        public void Insert(int index, AdapterSensorProfile item)
        {
            lock (this.collection)
            {
                DoInsert(index, item);
            }
        }

        void DoInsert(int index, AdapterSensorProfile item)
        {
            lock (this.collection)
            {
                this.collection.Insert(index, item);
                if (this.CollectionChanged != null)
                {
                    // Unlike Add, the Insert event carries the index as well as the item.
                    this.CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
                }
            }
        }

        public void RemoveAt(int index)
        {
            lock (this.collection)
            {
                DoRemoveAt(index);
            }
        }

        /// <summary>
        /// An index at or past Count returns with nothing removed and no event, while a negative
        /// index goes on to the backing list's RemoveAt. A successful removal raises Reset.
        /// </summary>
        void DoRemoveAt(int index)
        {
            lock (this.collection)
            {
                if (this.collection.Count == 0 || this.collection.Count <= index)
                {
                    return;
                }
                this.collection.RemoveAt(index);
                if (this.CollectionChanged != null)
                {
                    this.CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                }
            }
        }

        private bool ContainsListCollection { get { return false; } }

        /// <summary>
        /// The getter reads under the lock, and an out-of-range index throws from the backing list.
        /// </summary>
        public AdapterSensorProfile this[int index]
        {
            get
            {
                AdapterSensorProfile profile = null;
                lock (this.collection)
                {
                    profile = this.collection[index];
                }
                return profile;
            }
            set
            {
                lock (this.collection)
                {
                    // An out-of-range set throws, as the getter above does; a set raises Replace.
                    if (this.collection.Count == 0 || this.collection.Count <= index)
                    {
                        throw new ArgumentOutOfRangeException("index");
                    }
                    // The old item is kept so the Replace event can carry both the old and the new
                    // value at the index.
                    AdapterSensorProfile oldItem = this.collection[index];
                    this.collection[index] = value;
                    if (this.CollectionChanged != null)
                    {
                        this.CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, value, oldItem, index));
                    }
                }
            }
        }
    }
}
