namespace Velsavel.Products.Cyvevo.Uploader.Common
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Threading;

    /// <summary>
    /// Aquaflex Sensor List
    /// </summary>
    [Serializable]
    public class AquaflexSensorList : IList<AquaflexSensor>, INotifyCollectionChanged
    {
        #region Fields
        private IList<AquaflexSensor> collection;

        /// <summary>
        /// The method that handles collection chanaged events.
        /// </summary>
        [NonSerialized]
        private NotifyCollectionChangedEventHandler onCollectionChanged;

        [NonSerialized]
        private Thread hostThread;
        #endregion

        /// <summary>
        /// Occurs when [collection changed].
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add
            {
                NotifyCollectionChangedEventHandler handler = this.onCollectionChanged;
                NotifyCollectionChangedEventHandler comparandHandler;

                do {
                    comparandHandler = handler;
                    NotifyCollectionChangedEventHandler newHandler = (NotifyCollectionChangedEventHandler)Delegate.Combine(comparandHandler, value);
                    handler = Interlocked.CompareExchange(ref this.onCollectionChanged, newHandler, comparandHandler);
                }
                while (handler != comparandHandler);
            }

            remove
            {
                NotifyCollectionChangedEventHandler handler = this.onCollectionChanged;
                NotifyCollectionChangedEventHandler comparandHandler;

                do {
                    comparandHandler = handler;
                    NotifyCollectionChangedEventHandler newHandler = (NotifyCollectionChangedEventHandler)Delegate.Remove(comparandHandler, value);
                    handler = Interlocked.CompareExchange(ref this.onCollectionChanged, newHandler, comparandHandler);
                }
                while (handler != comparandHandler);
            }
        }

        private bool ContainsListCollection
        {
            get
            {
                return false;
            }
        }

        private int maxSize = -1;

        [NonSerialized]
        private ReaderWriterLock sync = new ReaderWriterLock();

        /// <summary>
        /// Initializes a new instance of the <see cref="AquaflexSensorList"/> class.
        /// </summary>
        public AquaflexSensorList()
        {
            this.collection = new List<AquaflexSensor>();

            this.hostThread = Thread.CurrentThread;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AquaflexSensorList"/> class.
        /// </summary>
        /// <param name="ExistingList">The existing list.</param>
        public AquaflexSensorList(IList<AquaflexSensor> ExistingList)
        {
            this.collection = ExistingList;

            this.hostThread = Thread.CurrentThread;
        }

        /// <summary>
        /// Adds an item to the <see cref="T:System.Collections.Generic.ICollection`1"/>.
        /// </summary>
        /// <param name="item">The object to add to the <see cref="T:System.Collections.Generic.ICollection`1"/>.</param>
        /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.Generic.ICollection`1"/> is read-only.</exception>
        public void Add(AquaflexSensor item)
        {
            lock(collection)
            {
                if (maxSize <= 0 || collection.Count <= maxSize)
                  DoAdd(item);
            }

        }

        private void DoAdd(AquaflexSensor item)
        {

            lock (collection)
            {
                this.collection.Add(item);


                if (this.onCollectionChanged != null)
                {
                    this.onCollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
                }
            }
        }
        /// <summary>
        /// Clears this instance.
        /// </summary>
        /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.Generic.ICollection`1"/> is read-only.</exception>
        public void Clear()
        {
            lock (collection)
        		DoClear();
        }

        /// <summary>
        /// Clears this instance and fires of a NotifyCollectionChangeAction.Reset action
        /// </summary>
        private void DoClear()
        {

            lock (collection)
        	{
            this.collection.Clear();

            if (this.onCollectionChanged != null)
            {
                this.onCollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        	}
        }
        /// <summary>
        /// Determines whether the <see cref="T:System.Collections.Generic.ICollection`1"/> contains a specific value.
        /// </summary>
        /// <param name="item">The object to locate in the <see cref="T:System.Collections.Generic.ICollection`1"/>.</param>
        /// <returns>
        /// true if <paramref name="item"/> is found in the <see cref="T:System.Collections.Generic.ICollection`1"/>; otherwise, false.
        /// </returns>
        public bool Contains(AquaflexSensor item)
        {
            bool retVal = false;
            
            lock (collection)
        			retVal = this.collection.Contains(item);
            
            return retVal;
        }

        public bool Contains(int SensorID)
        {
            bool retVal = false;
            
            lock (collection)
            {
                var sensor = this.collection.Where(config => config.SensorId == SensorID).FirstOrDefault();

                if (sensor != null)
                    retVal = true;
            }
            
            return retVal;
        }

        /// <summary>
        /// Copies to.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="arrayIndex">Index of the array.</param>
        public void CopyTo(AquaflexSensor[] array, int arrayIndex)
        {
            lock (collection)
            	this.collection.CopyTo(array, arrayIndex);


        }

        /// <summary>
        /// Gets the number of elements contained in the <see cref="T:System.Collections.Generic.ICollection`1"/>.
        /// </summary>
        /// <value>The count.</value>
        /// <returns>
        /// The number of elements contained in the <see cref="T:System.Collections.Generic.ICollection`1"/>.
        /// </returns>
        public int Count
        {
            get
            {
                int retVal = 0;
                
                
                lock (collection)
            			retVal = this.collection.Count;


                return retVal;
            }
        }

        /// <summary>
        /// Returns the first occurance of an object that has the specific
        /// location id
        /// </summary>
        /// <param name="LocationID">The location ID.</param>
        /// <returns></returns>
        public AquaflexSensor FindLoc(int LocationID)
        {
            AquaflexSensor sensor = null;
            
            
            lock (collection)
            			sensor = this.collection.Where(config => config.LocationId == LocationID).FirstOrDefault();
            

            return sensor;
        }

        /// <summary>
        /// Returns the first element of the sequence that satisfies a condition
        /// or a default value if no such element is found.
        /// </summary>
        /// <param name="SensorID"></param>
        /// <returns>default(T) if source is empty or if no element passes the
        /// test specified by predicate; otherwise, the first element in source
        /// that passes the test specified by predicate.</returns>
        public AquaflexSensor Find(int SensorID)
        {
            AquaflexSensor sensor = null;
            
            
            lock (collection)
            			sensor = this.collection.Where(config => config.SensorId == SensorID).FirstOrDefault();
            


            return sensor;
        }

        public AquaflexSensor Find(int SensorID, int SensorType)
        {
            AquaflexSensor sensor = null;
            
           
            lock (collection)
            			sensor = this.collection.Where(config => config.SensorId == SensorID && config.SensorType == SensorType).FirstOrDefault();
            


            return sensor;
        }

        public AquaflexSensor Find(int SensorID, int SensorType, int MeterId)
        {
            AquaflexSensor sensor = null;
            
            
            lock (collection)
            			sensor = this.collection.Where(config => config.SensorId == SensorID && config.SensorType == SensorType && config.MeterId == MeterId).FirstOrDefault();
            


            return sensor;

        }
        /// <summary>
        /// Gets a value indicating whether the <see cref="T:System.Collections.Generic.ICollection`1"/> is read-only.
        /// </summary>
        /// <value><c>true</c> if this instance is read only; otherwise, <c>false</c>.</value>
        /// <returns>true if the <see cref="T:System.Collections.Generic.ICollection`1"/> is read-only; otherwise, false.
        /// </returns>
        public bool IsReadOnly
        {
            get
            {
                return this.collection.IsReadOnly;
            }
        }

        /// <summary>
        /// Removes the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public bool Remove(AquaflexSensor item)
        {
            bool retVal = false;                        

            lock (collection)
            			retVal = this.DoRemove(item);
            
                


            return retVal;
        }


        /// <summary>
        /// Does the remove.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        private bool DoRemove(AquaflexSensor item)
        {

            lock (collection)
            {
            

                int itemIndex = this.collection.IndexOf(item);

            // if it doesnt exist, there is nothing to remove
                if(itemIndex == -1)
                {
                    return false;
                }

                bool retVal = this.collection.Remove(item);

                if (retVal && this.onCollectionChanged != null)
                {
                    this.onCollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                }

                return retVal;


            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Collections.Generic.IEnumerator`1"/> that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator<AquaflexSensor> GetEnumerator()
        {
            // Enumeration goes over a copy taken under the lock, so a change from another thread
            // during a foreach does not make it throw.
            lock (this.collection)
            {
                return this.collection.ToList().GetEnumerator();
            }
        }

        /// <summary>
        /// Gets the list.
        /// </summary>
        /// <returns></returns>
        public IList<AquaflexSensor> GetList()
        {
            return this.collection;
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
        /// </returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Determines the index of a specific item in the <see cref="T:System.Collections.Generic.IList`1"/>.
        /// </summary>
        /// <param name="item">The object to locate in the <see cref="T:System.Collections.Generic.IList`1"/>.</param>
        /// <returns>
        /// The index of <paramref name="item"/> if found in the list; otherwise, -1.
        /// </returns>
        public int IndexOf(AquaflexSensor item)
        {
            int retVal = -1;
            
            
            lock (collection)
        			retVal = this.collection.IndexOf(item);
            


            return retVal;
        }

        /// <summary>
        /// Inserts an item to the <see cref="T:System.Collections.Generic.IList`1"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
        /// <param name="item">The object to insert into the <see cref="T:System.Collections.Generic.IList`1"/>.</param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// 	<paramref name="index"/> is not a valid index in the <see cref="T:System.Collections.Generic.IList`1"/>.
        /// </exception>
        /// <exception cref="T:System.NotSupportedException">
        /// The <see cref="T:System.Collections.Generic.IList`1"/> is read-only.
        /// </exception>
        public void Insert(int index, AquaflexSensor item)
        {
            lock (collection)
            			DoInsert(index, item);
            
       
        }

        /// <summary>
        /// Do the insert.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        private void DoInsert(int index, AquaflexSensor item)
        {
            lock (collection)
            {
            this.collection.Insert(index, item);


            if (this.onCollectionChanged != null)
            {
                this.onCollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
            }
            }
        }
        /// <summary>
        /// Removes at.
        /// </summary>
        /// <param name="index">The index.</param>
        public void RemoveAt(int index)
        {
            lock (collection)
            			DoRemoveAt(index);
        }

        /// <summary>
        /// Do the remove at.
        /// </summary>
        /// <param name="index">The index.</param>
        private void DoRemoveAt(int index)
        {
            lock (collection)
            {
            if (this.collection.Count == 0 || this.collection.Count <= index)
            {
                return;
            }

            this.collection.RemoveAt(index);

            if (this.onCollectionChanged != null)
            {
                this.onCollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
            	}
        }
        /// <summary>
        /// Gets or sets the index of the this.
        /// </summary>
        /// <value>The index of the this.</value>
        public AquaflexSensor this[int index]
        {
            get
            {
                AquaflexSensor sensor = null;
                
                
                lock (collection)
            				sensor = this.collection[index];
                


                return sensor;
            }
            set
            {
                lock (collection)
                {
                if (this.collection.Count == 0 || this.collection.Count <= index)
                {
                    throw new ArgumentOutOfRangeException("index");
                }

                AquaflexSensor oldItem = this.collection[index];
                this.collection[index] = value;
                if (this.onCollectionChanged != null)
                {
                    this.onCollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, value, oldItem, index));
                }
                }
            }
        }
    }
}
