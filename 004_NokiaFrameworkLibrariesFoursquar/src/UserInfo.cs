/*
 * Describes one user by id, name, nick, avatar, a check-in count and a check-in time kept as text.
 * AccountInfo uses this type both for the account holder and for each friend.
 */
using System;
using System.Windows;

namespace Nokia.Framework.Libraries.Foursquare.ResNaviDataModel
{
    /// <summary>
    /// Setters announce only real changes.
    /// </summary>
    public class UserInfo : BaseDataModel
    {
        #region Fields

        private string _id;
        private string _name;
        private string _nick;
        private string _avatar;
        private int _checkinNum;
        /// <summary>
        /// The check-in time is a string, so this class does no parsing, no time-zone handling and
        /// no ordering by time.
        /// </summary>
        private string _checkinTime;

        #endregion

        #region Properties

        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Strings compare by value through Object.Equals, ordinal and case-sensitive.
                // Changing the id from "a1" to "A1" notifies, while assigning null over null does
                // not.
                if (!Object.Equals(value, _id))
                {
                    _id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }

        public string Name
        {
            get 
            {
                return _name;
            }
            set
            {
                if (!Object.Equals(value, _name))
                {
                    _name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        public string Nick
        {
            get
            {
                return _nick;
            }
            set
            {
                if (!Object.Equals(value, _nick))
                {
                    _nick = value;
                    NotifyPropertyChanged("Nick");
                }
            }
        }

        public string Avatar
        {
            get
            {
                return _avatar;
            }
            set
            {
                // Avatar is kept as plain text with no format check. An empty string differs from
                // null, so replacing null with "" raises a notification.
                if (!Object.Equals(value, _avatar))
                {
                    _avatar = value;
                    NotifyPropertyChanged("Avatar");
                }
            }
        }

        public int CheckInNumber
        {
            get
            {
                return _checkinNum;
            }
            set
            {
                // This is an integer check only, and the count is stored as given with no lower
                // bound, so a negative value is accepted and announced.
                if (value != _checkinNum)
                {
                    _checkinNum = value;
                    NotifyPropertyChanged("CheckInNumber");
                }                
            }
        }

        public string CheckInTime
        {
            get
            {
                return _checkinTime;
            }
            set
            {
                if (!Object.Equals(value, _checkinTime))
                {
                    _checkinTime = value;
                    NotifyPropertyChanged("CheckInTime");
                }
            }
        }

        #endregion
    }
}
