/*
 * A base for models that raise PropertyChanged when Notify is called and mark themselves changed
 * on the first such call.
 */
using System.ComponentModel;

namespace Velsavel.Tools.Database.ServiceModel
{
    public class ModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public bool ModelChanged { get; set; }

        /// <summary>
        /// Raises the event for propertyName, then, only while ModelChanged is false, sets it and
        /// raises a second event for "ModelChanged". Setting ModelChanged directly raises nothing;
        /// resetting it to false lets the next Notify raise it again.
        /// </summary>
        public virtual void Notify(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

            if (!ModelChanged) // only call once if set from false to true
            {
                ModelChanged = true;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ModelChanged"));
            }
        }
    }
}
