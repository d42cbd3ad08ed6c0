/*
 * Holds one user's account record and that user's friends. The constructor creates both, so on a
 * new instance neither getter returns null. There are no setters, so callers fill in the returned
 * objects in place.
 */
using System.Collections.Generic;
using System.Windows;

namespace Nokia.Framework.Libraries.Foursquare.ResNaviDataModel
{
    public class AccountInfo
    {
        private UserInfo _account;
        private List<UserInfo> _friendInfoList;

        public UserInfo Account
        {
            get
            {
                return _account;
            }
        }

        public List<UserInfo> Friends
        {
            get
            {
                return _friendInfoList;
            }
        }

        public AccountInfo()
        {
            _account = new UserInfo();
            _friendInfoList = new List<UserInfo>();
        }
    }
}
