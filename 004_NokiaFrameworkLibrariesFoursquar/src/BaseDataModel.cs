/*
 * Base for the data models here. Subclasses call NotifyPropertyChanged with a property name to
 * raise PropertyChanged, and the call does nothing when no handler is subscribed.
 */
using System.ComponentModel;
using System.Windows;

namespace Nokia.Framework.Libraries.Foursquare.ResNaviDataModel
{
    public class BaseDataModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
