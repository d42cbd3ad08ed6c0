using System;
using System.Linq;
using System.Device.Location;
using Microsoft.Xna.Framework;

namespace Nokia.Framework.Libraries.AugmentedReality
{
    /// <summary>
    /// Provides a set of utility functions for the AR engine.
    /// </summary>
    public sealed class ARUtilities
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="ARUtilities"/>
        /// class from being created.
        /// </summary>
        private ARUtilities()
        {
        }

        /// <summary>
        /// Converts the target to a relative vector object with
        /// relation to the location.
        /// </summary>
        /// <param name="target">The target GeoCoordinate.</param>
        /// <param name="source">The location as a GeoCoordinate.</param>
        /// <returns>A RelativeVector as the converted object.</returns>
        public static RelativeVector ConvertToRelativeVector(GeoCoordinate target,
            GeoCoordinate source)
        {
            //c
            double hypotenuse = target.GetDistanceTo(source);

            //the horizon: the target's latitude at the source's longitude
            GeoCoordinate horizon = new GeoCoordinate(target.Latitude, source.Longitude);

            //a (opposite of height) and b (base of triangle)
            double a = target.GetDistanceTo(horizon);
            // a is the east-west leg and b is the north-south leg, both in metres.
            double b = source.GetDistanceTo(horizon);

            // A target at the source has no direction, so both angles are 0.
            if (hypotenuse == 0)
            {
                return new RelativeVector(0, 0, 0);
            }

            double anglePitch;
            // The pitch is negative when the target lies north. For 300 m north and 400 m east the
            // hypotenuse is about 500, so the pitch is asin(-0.6), about -0.64 rad.
            if (target.Latitude > source.Latitude)
            {
                anglePitch = Math.Asin(-b/hypotenuse);
            }
            else
            {
                anglePitch = Math.Asin(b/hypotenuse);
            }

            double angleYaw;
            // The yaw is positive when the target lies east. In the example above it is asin(0.8),
            // about 0.93 rad.
            if (target.Longitude > source.Longitude)
            {
                angleYaw = Math.Asin(a/hypotenuse);
            }
            else
            {
                angleYaw = Math.Asin(-a/hypotenuse);
            }

            // The pitch goes into HorizontalAngle and the yaw into VerticalAngle, and
            // ConvertRelativeVectorToVector3 depends on this order.
            return new RelativeVector(anglePitch, angleYaw,
                hypotenuse);
        }

        /// <summary>
        /// Converts a RelativeVector to a XNA Vector3
        /// in object coordinates.
        /// </summary>
        /// <param name="relativeVector">The relative vector.</param>
        /// <param name="observerPosition">The observer position.</param>
        /// <returns>A Vector3 with Y = 0.</returns>
        public static Vector3 ConvertRelativeVectorToVector3(RelativeVector relativeVector,
            Vector3 observerPosition)
        {
            double phi = relativeVector.HorizontalAngle;
            double gamma = relativeVector.VerticalAngle;
            double distance = relativeVector.Distance;

            // Multiplying by the distance recovers the signed legs, 400 for X and -300 for Z. The
            // Y of observerPosition is ignored.
            double x = distance * Math.Sin(gamma) + observerPosition.X;
            double z = distance * Math.Sin(phi) + observerPosition.Z;
            
            //Note that Y = 0
            return new Vector3((float) x, 0, (float) z);
        }
    }
}
