using System;
using System.Device.Location;
using Microsoft.Xna.Framework;
using Nokia.Framework.Libraries.AugmentedReality;

namespace Ralvefen.Examples
{
    // A target 300 m north and 400 m east of the phone, converted to a world point, projected and
    // tested against a 480x800 screen.
    public static class AugmentedRealityExample
    {
        public const double MetresPerDegree = 6371000.0 * Math.PI / 180.0;

        public static int Run()
        {
            GeoCoordinate phone = new GeoCoordinate(19.4326, -99.1332);
            GeoCoordinate target = Offset(phone, 300, 400);
            Vector3 world = AREngine.ConvertToXnaCoordinate(target, phone, Vector3.Zero);
            Console.WriteLine("world point: " + world);

            AREngine engine = new AREngine();
            Console.WriteLine("initialized: " + engine.Initialize(480, 800, Vector3.Up, 1000));
            Show(engine, "phone lying flat", world, Matrix.Identity);
            Show(engine, "phone upright, facing the target", world, Facing(world));
            return 0;
        }

        // The coordinate the given metres north and east of a point.
        public static GeoCoordinate Offset(GeoCoordinate from, double north, double east)
        {
            return new GeoCoordinate(from.Latitude + north / MetresPerDegree,
                from.Longitude + east / (MetresPerDegree * Math.Cos(from.Latitude * Math.PI / 180.0)));
        }

        // The device rotation that undoes the engine's quarter turn about X and turns the world
        // point straight ahead (onto -Z).
        public static Matrix Facing(Vector3 world)
        {
            return Matrix.CreateRotationX(-MathHelper.PiOver2) * Matrix.CreateRotationY((float)Math.Atan2(world.X, -world.Z));
        }

        private static void Show(AREngine engine, string rotation, Vector3 world, Matrix rotationMatrix)
        {
            Vector3 projection = engine.Project(world, rotationMatrix);
            Console.WriteLine(rotation + ": projection " + projection + ", on screen: " + engine.IsWithinScreen(projection));
        }
    }
}
