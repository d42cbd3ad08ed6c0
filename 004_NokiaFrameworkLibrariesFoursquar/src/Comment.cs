/*
 * Carries one comment's text, author details and creation time, plus integer Top, Left and Width
 * values and a gradient brush, all as bindable properties from BaseDataModel. Each setter stores
 * the value and raises PropertyChanged with the property's name. All setters except Width first
 * compare the new value with the stored one, so a repeat assignment raises nothing.
 * RestaurantComment extends this class with restaurant fields.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Nokia.Framework.Libraries.Foursquare.ResNaviDataModel
{
    public class Comment : BaseDataModel
    {
        #region Fields

        private String _id;
        private String _content;
        private String _userId;
        private String _userName;
        private String _userNick;
        private String _userAvatar;
        /// <summary>
        /// CreateTime is kept as a string, not a DateTime, so no parsing or formatting happens
        /// here; bindings show whatever text the caller assigns.
        /// </summary>
        private String _createTime;

        private int _top;
        private int _left;
        private int _width;

        private LinearGradientBrush _background;

        #endregion

        #region Properties

        public String Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Object.Equals compares strings by value and case-sensitively, so assigning null
                // over null raises nothing, while null to an empty string counts as a change and
                // notifies.
                if (!Object.Equals(value, _id))
                {
                    _id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }

        public String Content
        {
            get
            {
                return _content;
            }
            set
            {
                if (!Object.Equals(value, _content))
                {
                    _content = value;
                    NotifyPropertyChanged("Content");
                }
            }
        }

        public String UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                if (!Object.Equals(value, _userId))
                {
                    _userId = value;
                    NotifyPropertyChanged("UserId");
                }
            }
        }

        public String UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                if (!Object.Equals(value, _userName))
                {
                    _userName = value;
                    NotifyPropertyChanged("UserName");
                }
            }
        }

        public String UserNick
        {
            get
            {
                return _userNick;
            }
            set
            {
                if (!Object.Equals(value, _userNick))
                {
                    _userNick = value;
                    NotifyPropertyChanged("UserNick");
                }
            }
        }

        public String UserAvatar
        {
            get
            {
                return _userAvatar;
            }
            set
            {
                if (!Object.Equals(value, _userAvatar))
                {
                    _userAvatar = value;
                    NotifyPropertyChanged("UserAvatar");
                }
            }
        }

        public String CreateTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                if (!Object.Equals(value, _createTime))
                {
                    _createTime = value;
                    NotifyPropertyChanged("CreateTime");
                }
            }
        }

        public int Top
        {
            get
            {
                return _top;
            }
            set
            {
                // This is a plain integer comparison, so setting Top to its current value, for
                // example 0 on a new instance, raises no event.
                if (value != _top)
                {
                    _top = value;
                    NotifyPropertyChanged("Top");
                }
            }
        }

        public int Left
        {
            get
            {
                return _left;
            }
            set
            {
                if (value != _left)
                {
                    _left = value;
                    NotifyPropertyChanged("Left");
                }
            }
        }

        public int Width
        {
            get
            {
                return _width;
            }
            set
            {
                // Unlike the other setters there is no equality check, so assigning the same Width
                // twice, say 120 and then 120, raises PropertyChanged both times.
                _width = value;
                NotifyPropertyChanged("Width");
            }
        }

        public LinearGradientBrush Background
        {
            get
            {
                return _background;
            }
            set
            {
                // Object.Equals returns true for the same instance and otherwise falls back to the
                // brush's own Equals, so assigning the brush already held raises nothing.
                if (!Object.Equals(value, _background))
                {
                    _background = value;
                    NotifyPropertyChanged("Background");
                }
            }
        }

        #endregion
    }
}
