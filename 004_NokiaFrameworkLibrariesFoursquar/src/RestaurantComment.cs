/*
 * Extends Comment with the id, name and image address of the restaurant the comment is about,
 * using the same notify-on-change setters. One object can then carry both the comment and its
 * restaurant for binding.
 */
using System;
using System.Windows;

namespace Nokia.Framework.Libraries.Foursquare.ResNaviDataModel
{
    public class RestaurantComment : Comment
    {
        #region Fields

        private String _resId;
        private String _resName;
        private String _resImageUrl;

        #endregion

        #region Properties

        public String ResId
        {
            get
            {
                return _resId;
            }
            set
            {
                // Null-over-null and equal strings count as unchanged under Object.Equals, so only
                // a genuinely new id raises ResId. The other two setters follow the same rule.
                if (!Object.Equals(value, _resId))
                {
                    _resId = value;
                    NotifyPropertyChanged("ResId");
                }
            }
        }

        public String ResName
        {
            get
            {
                return _resName;
            }
            set
            {
                if (!Object.Equals(value, _resName))
                {
                    _resName = value;
                    NotifyPropertyChanged("ResName");
                }
            }
        }

        public String ResImageUrl
        {
            get
            {
                return _resImageUrl;
            }
            set
            {
                if (!Object.Equals(value, _resImageUrl))
                {
                    _resImageUrl = value;
                    NotifyPropertyChanged("ResImageUrl");
                }
            }
        }

        #endregion
    }
}
