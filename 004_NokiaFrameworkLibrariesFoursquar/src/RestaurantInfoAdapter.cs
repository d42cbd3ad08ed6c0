/*
 * Wraps a RestaurantInfo with a Vector3 point and an on-screen placement. Id, Name, Address and
 * Dist are read-through getters, while Left, Top, Visibility, HorizontalAlignment and Width are
 * settable values. Every placement setter raises PropertyChanged even when the value is unchanged.
 * The wrapped restaurant and the point can be replaced without any notification.
 */
using Microsoft.Xna.Framework;
using System.Windows;

namespace Nokia.Framework.Libraries.Foursquare.ResNaviDataModel
{
    public class RestaurantInfoAdapter : BaseDataModel
    {
        #region Fields

        private RestaurantInfo _restaurantInfo;
        private Vector3 _coordinationPoint;
        private int _screenX;
        private int _screenY;
        private Visibility _visibility;
        private HorizontalAlignment _horizontalAlignment;
        private int _width;

        #endregion

        #region Properties

        public RestaurantInfo RestaurantInfo
        {
            get
            {
                return _restaurantInfo;
            }
            set
            {
                // No event is raised here, so bindings on Id, Name, Address or Dist keep the old
                // restaurant's values until something else refreshes them. Changes made inside the
                // wrapped RestaurantInfo are not forwarded either.
                _restaurantInfo = value;
            }
        }

        public Vector3 CoordinationPoint
        {
            get
            {
                return _coordinationPoint;
            }
            set
            {
                _coordinationPoint = value;
            }
        }

        public string Id
        {
            get
            {
                // This reads through to the wrapped object on every call, so a null restaurant
                // makes this getter and the other pass-through getters throw.
                return _restaurantInfo.Id;
            }
        }

        public string Name
        {
            get
            {
                return _restaurantInfo.Name;
            }
        }

        public string Address
        {
            get
            {
                return _restaurantInfo.Address;
            }
        }

        public string Dist
        {
            get
            {
                // Appends a metre suffix to the stored text: a Dist of "350" gives "350m", and a
                // null Dist gives just "m", since concatenation treats null as empty.
                return _restaurantInfo.Dist + "m";
            }
        }

        public int Left
        {
            get
            {
                return _screenX;
            }
            set
            {
                // Left and Top store into _screenX and _screenY, the screen position, which is
                // kept separate from CoordinationPoint.
                _screenX = value;
                NotifyPropertyChanged("Left");
            }
        }

        public int Top
        {
            get
            {
                return _screenY;
            }
            set
            {
                _screenY = value;
                NotifyPropertyChanged("Top");
            }
        }

        public Visibility Visibility
        {
            get
            {
                return _visibility;
            }
            set
            {
                _visibility = value;
                NotifyPropertyChanged("Visibility");
            }
        }

        public HorizontalAlignment HorizontalAlignment
        {
            get
            {
                return _horizontalAlignment;
            }
            set
            {
                _horizontalAlignment = value;
                NotifyPropertyChanged("HorizontalAlignment");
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
                _width = value;
                NotifyPropertyChanged("Width");
            }
        }

        #endregion

        #region Methods

        public RestaurantInfoAdapter(RestaurantInfo restaurantInfo, Vector3 coordinationPoint)
        {
            _restaurantInfo = restaurantInfo;
            _coordinationPoint = coordinationPoint;
            // A new adapter starts collapsed and stays collapsed until Visibility is set.
            _visibility = Visibility.Collapsed;
        }

        #endregion
    }
}
