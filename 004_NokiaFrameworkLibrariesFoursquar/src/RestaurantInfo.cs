/*
 * Describes one restaurant: identity, address parts, a distance kept as text, check-in counts, an
 * image address, Top and Left integers, and a position. The position is held twice, as Latitude
 * and Longitude doubles and as a GeoCoordinate. The three position setters keep the two forms in
 * step, and each raises PropertyChanged for every name whose value it alters. A Latitude or
 * Longitude change no larger than 1e-6, measured after a float cast, is treated as no change, so
 * the small move is dropped rather than stored.
 */
using System;
using System.Device.Location;
using System.Windows;

namespace Nokia.Framework.Libraries.Foursquare.ResNaviDataModel
{
    public class RestaurantInfo : BaseDataModel
    {
        #region Fields

        private string _id;
        private string _name;
        private string _province;
        private string _city;
        private string _address;
        private string _phoneNumber;
        /// <summary>
        /// Distance is stored as text exactly as given; RestaurantInfoAdapter appends a metre
        /// suffix when it exposes it.
        /// </summary>
        private string _dist;
        
        private double _lat;
        private double _lon;
        /// <summary>
        /// This instance is created once here and then mutated by the Latitude and Longitude
        /// setters, so code holding this reference reads those updates without getting a new
        /// object.
        /// </summary>
        private GeoCoordinate _coordinate = new GeoCoordinate();
        
        private int _checkinNumber;
        private int _checkinUsersNumber;

        private int _top;
        private int _left;

        private string _imageUrl;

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

        public string Province
        {
            get
            {
                return _province;
            }
            set
            {
                if (!Object.Equals(value, _province))
                {
                    _province = value;
                    NotifyPropertyChanged("Province");
                }
            }
        }

        public string City
        {
            get 
            {
                return _city;
            }
            set
            {
                if (!Object.Equals(value, _city))
                {
                    _city = value;
                    NotifyPropertyChanged("City");
                }
            }
        }

        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                if (!Object.Equals(value, _address))
                {
                    _address = value;
                    NotifyPropertyChanged("Address");
                }
            }
        }

        public string PhoneNumber
        {
            get
            {
                return _phoneNumber;
            }
            set
            {
                if (!Object.Equals(value, _phoneNumber))
                {
                    _phoneNumber = value;
                    NotifyPropertyChanged("PhoneNumber");
                }
            }
        }

        public string Dist
        {
            get
            {
                return _dist;
            }
            set
            {
                if (!Object.Equals(value, _dist))
                {
                    _dist = value;
                    NotifyPropertyChanged("Dist");
                }
            }
        }

        public double Latitude
        {
            get
            {
                return _lat;
            }
            set
            {
                // Set Latitude and Coordinate properties to make sure they are synchronization
                if (Math.Abs((float)(value - _lat)) > 1e-6)
                {
                    // This is reached only when the float-cast difference exceeds 1e-6. With _lat
                    // at 10, assigning 10.0000005 differs by 5e-7 and is ignored, while 10.00001
                    // is stored. A NaN value also fails the test, since any comparison with NaN is
                    // false, so NaN is never stored.
                    _lat = value;
                    NotifyPropertyChanged("Latitude");
                    // Latitude is announced before the coordinate is updated, so a Latitude
                    // handler that reads Coordinate still sees the old latitude there.
                    _coordinate.Latitude = _lat;
                    NotifyPropertyChanged("Coordinate");
                }
            }
        }

        public double Longitude
        {
            get
            {
                return _lon;
            }
            set
            {
                // Set Longitude and Coordinate properties to make sure they are synchronization
                if (Math.Abs((float)(value - _lon)) > 1e-6)
                {
                    // Longitude uses the same tolerance as Latitude. On a new instance _lon starts
                    // at 0, so assigning 0 raises nothing and leaves the coordinate's Longitude at
                    // its default.
                    _lon = value;
                    NotifyPropertyChanged("Longitude");
                    _coordinate.Longitude = value;
                    NotifyPropertyChanged("Coordinate");
                }
            }
        }

        public GeoCoordinate Coordinate
        {
            get
            {
                return _coordinate;
            }
            set
            {
                // The value must not be null, since its Latitude and Longitude are read. The
                // instance is kept, not copied, so later Latitude or Longitude sets change the
                // caller's object.
                // GeoCoordinate's != compares position, so assigning an equal coordinate raises
                // nothing.
                if (value != _coordinate)
                {
                    // Coordinate is announced before Latitude and Longitude, so its handlers may
                    // still read the old doubles.
                    _coordinate = value;
                    NotifyPropertyChanged("Coordinate");

                    // The tolerance applies here too. With _lat at 10 and a new coordinate at
                    // latitude 10.0000005, Coordinate changes but _lat stays 10, so the double and
                    // the coordinate can differ by up to about 1e-6.
                    if (Math.Abs((float)(value.Latitude - _lat)) > 1e-6)
                    {
                        _lat = _coordinate.Latitude;
                        NotifyPropertyChanged("Latitude");
                    }

                    if (Math.Abs((float)(value.Longitude - _lon)) > 1e-6)
                    {
                        _lon = _coordinate.Longitude;
                        NotifyPropertyChanged("Longitude");
                    }
                }
            }
        }

        public int CheckInNumber
        {
            get
            {
                return _checkinNumber;
            }
            set
            {
                // This is a plain integer check: assigning the current count raises nothing.
                // Counts are not validated, so negative numbers are stored as given.
                if (value != _checkinNumber)
                {
                    _checkinNumber = value;
                    NotifyPropertyChanged("CheckInNumber");
                }
            }
        }

        public int CheckInUsersNumber
        {
            get
            {
                return _checkinUsersNumber;
            }
            set
            {
                if (value != _checkinUsersNumber)
                {
                    _checkinUsersNumber = value;
                    NotifyPropertyChanged("CheckInUsersNumber");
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
                // Top and Left are integers with the same change check, and nothing here ties them
                // to Latitude or Longitude.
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

        public string ImageUrl
        {
            get
            {
                return _imageUrl;
            }
            set
            {
                // ImageUrl is stored as text with no URI check, and a null or equal value raises
                // nothing.
                if (!Object.Equals(value, _imageUrl))
                {
                    _imageUrl = value;
                    NotifyPropertyChanged("ImageUrl");
                }
            }
        }
        #endregion
    }
}
