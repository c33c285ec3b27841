using System.ComponentModel;
using Peltalix;

namespace DralaDex
{
    /// <summary>
    /// Base of the plug-in's view models: holds the model that the proxy created and raises
    /// property changes by name, also for the proxies that relay native events.
    /// </summary>
    public abstract class ViewModelBase<T> : INotifyPropertyChanged
        where T : ModelBase
    {
        public T Model { get; private set; }

        protected ViewModelBase(T model)
        {
            Model = model;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
