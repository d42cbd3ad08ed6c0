/*
 * Checks the augmented-reality engine from geographic conversion to screen projection. A target
 * set a given distance north and east of a fixed phone position is turned into an XNA world point
 * relative to an observer. That point is then projected through a view matrix onto a 480 by 800
 * viewport. The tests check where the point lands, that Project gives a zero vector before a
 * successful Initialize and after a failing one, and which points IsWithinScreen accepts.
 */
using System.Device.Location;
using Microsoft.Xna.Framework;
using Nokia.Framework.Libraries.AugmentedReality;
using Ralvefen.Examples;
using Xunit;

namespace Libraries.Tests
{
    public class AugmentedRealityTests
    {
        /// <summary>
        /// All offsets are measured from this point, and the second test shows that they map one to
        /// one onto world units.
        /// </summary>
        private static readonly GeoCoordinate Phone = new GeoCoordinate(19.4326, -99.1332);

        [Fact]
        public void J5_TargetNorthEastIsProjectedOnScreenWhenFaced()
        {
            // With the observer at the origin, 300 north and 400 east should come out near (400,
            // 0, -300).
            Vector3 world = AREngine.ConvertToXnaCoordinate(AugmentedRealityExample.Offset(Phone, 300, 400), Phone, Vector3.Zero);
            AREngine engine = new AREngine();
            Assert.True(engine.Initialize(480, 800, Vector3.Up, 1000));

            // Facing gives a view that looks straight at the target, so the point lands at the
            // centre of a 480 by 800 viewport, (240, 400).
            Vector3 ahead = engine.Project(world, AugmentedRealityExample.Facing(world));
            Assert.Equal(240, ahead.X, 0.5);
            Assert.Equal(400, ahead.Y, 0.5);
            Assert.True(engine.IsWithinScreen(ahead));
            // With the identity view the same point lands off screen, so the result depends on the
            // view passed in.
            Assert.False(engine.IsWithinScreen(engine.Project(world, Matrix.Identity)));
        }

        [Theory]
        [InlineData(300, 400)]
        [InlineData(-300, -400)]
        public void ConvertedPointHasEastOnXSouthOnZAndNoHeight(double north, double east)
        {
            // The observer's X and Z are added to the offset, but its height of 5 is dropped:
            // north 300 and east 400 give (410, 0, -280).
            Vector3 observer = new Vector3(10, 5, 20);
            Vector3 world = AREngine.ConvertToXnaCoordinate(AugmentedRealityExample.Offset(Phone, north, east), Phone, observer);
            Assert.Equal(east + 10, world.X, 0.5);
            Assert.Equal(0, world.Y);
            Assert.Equal(-north + 20, world.Z, 0.5);
        }

        [Fact]
        public void ProjectGivesZeroUntilInitializedAndAfterAZeroViewport()
        {
            AREngine engine = new AREngine();
            Vector3 world = new Vector3(0, 0, -100);
            Assert.Equal(Vector3.Zero, engine.Project(world, Matrix.Identity));

            Assert.True(engine.Initialize(480, 800, Vector3.Up, 1000));
            Assert.NotEqual(Vector3.Zero, engine.Project(world, Matrix.Identity));
            // A zero width makes Initialize return false and clears IsValid, so Project returns
            // zero again even after an earlier success.
            Assert.False(engine.Initialize(0, 800, Vector3.Up, 1000));
            Assert.False(engine.IsValid);
            Assert.Equal(Vector3.Zero, engine.Project(world, Matrix.Identity));
        }

        /// <summary>
        /// The bounds are inclusive: x 0..480, y 0..800, depth 0..1. The first row sits on the
        /// edges, and each of the other rows is one step outside a bound.
        /// </summary>
        [Theory]
        [InlineData(480, 800, 0, true)]
        [InlineData(481, 400, 0.5, false)]
        [InlineData(240, -1, 0.5, false)]
        [InlineData(240, 400, 1.01, false)]
        [InlineData(240, 400, -0.01, false)]
        public void IsWithinScreenKeepsInclusiveBounds(float x, float y, float z, bool expected)
        {
            AREngine engine = new AREngine();
            engine.Initialize(480, 800, Vector3.Up, 1000);
            Assert.Equal(expected, engine.IsWithinScreen(new Vector3(x, y, z)));
        }
    }
}
