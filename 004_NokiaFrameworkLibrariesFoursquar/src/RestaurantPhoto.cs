/*
 * Holds one photo's address, a Color and a creation time. Each setter raises PropertyChanged only
 * when the new value differs from the stored one.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Nokia.Framework.Libraries.Foursquare.ResNaviDataModel
{
    public class RestaurantPhoto : BaseDataModel
    {
        #region Fields

        private String _photoUrl;
        private Color _baseColor;
        private DateTime _createTime;
        
        #endregion

        #region Properties
        public String PhotoUrl
        {
            get
            {
                return _photoUrl;
            }
            set
            {
                if (!Object.Equals(value, _photoUrl))
                {
                    _photoUrl = value;
                    NotifyPropertyChanged("PhotoUrl");
                }
            }
        }
        
        public Color BaseColor
        {
            get
            {
                return _baseColor;
            }
            set
            {
                // Color is a struct, so Object.Equals compares its channel values, and assigning a
                // different Color with the same A, R, G and B raises nothing.
                if (!Object.Equals(value, _baseColor))
                {
                    _baseColor = value;
                    NotifyPropertyChanged("BaseColor");
                }
            }
        }

        public DateTime CreateTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                // DateTime equality compares ticks only, so two times with the same ticks but a
                // different Kind count as equal and raise nothing.
                if (!Object.Equals(value, _createTime))
                {
                    _createTime = value;
                    NotifyPropertyChanged("CreateTime");
                }
            }
        }
        #endregion
    }
}
