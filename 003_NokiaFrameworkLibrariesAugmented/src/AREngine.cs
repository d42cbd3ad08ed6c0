using System.Linq;
using System.Device.Location;
using Microsoft.Xna.Framework;

namespace Nokia.Framework.Libraries.AugmentedReality
{
    /// <summary>
    /// Provides real-time AR-related functionality.
    /// </summary>
    public class AREngine
    {
        /// <summary>
        /// The frustum object.
        /// </summary>
        private Frustum _frustum;

        /// <summary>
        /// Gets or sets a value indicating whether this
        /// instance is valid.
        /// </summary>
        /// <value>The flag that determines if this instance is valid.</value>
        public bool IsValid { get; private set; }
        /// <summary>
        /// Gets the camera position.
        /// </summary>
        /// <value>The camera position.</value>
        public Vector3 CameraPosition
        {
            get
            {
                return this._frustum.CameraPosition;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AREngine"/>
        /// class.
        /// </summary>
        public AREngine()
        {
            // Until Initialize succeeds, the engine stays invalid and Project returns
            // Vector3.Zero.
            this._frustum = new Frustum();
            this.IsValid = false;
        }

        /// <summary>
        /// Initializes the engine with the specified
        /// viewport size and camera-related attributes.
        /// </summary>
        /// <param name="width">The width of the viewport.</param>
        /// <param name="height">The height of the viewport.</param>
        /// <param name="cameraUpVector">The camera's up vector.</param>
        /// <param name="distance">
        /// The maximum viewable distance required.</param>
        /// <returns>True if initialization was successful,
        /// false if otherwise.</returns>
        /// <remarks>
        /// Note that IsValid holds valid state information
        /// for this instance.
        /// </remarks>
        public bool Initialize(int width, int height,
            Vector3 cameraUpVector, int distance)
        {
            // A width or height of zero or less makes this false. It also disables an engine that
            // worked before, because the frustum clears its flag before checking.
            this.IsValid = this._frustum.InitializeViewport(width, height,
                cameraUpVector, distance);
            return this.IsValid;
        }

        /// <summary>
        /// Converts the target coordinate to an XNA coordinate
        /// normalized to the camera position
        /// in the AR engine.
        /// </summary>
        /// <param name="targetCoordinate">The target coordinate.</param>
        /// <param name="cameraCoordinate">The current location.</param>
        /// <param name="observerPosition">The observer position.</param>
        /// <returns>The converted Vector3.</returns>
        public static Vector3 ConvertToXnaCoordinate(GeoCoordinate targetCoordinate,
            GeoCoordinate cameraCoordinate, Vector3 observerPosition)
        {
            // The result is the target's offset from the camera coordinate in metres, shifted by
            // observerPosition, and Y is always 0. For example, a target 300 m north and 400 m
            // east of the camera, with a zero observer, gives about (400, 0, -300).
            RelativeVector rv = ARUtilities.ConvertToRelativeVector(targetCoordinate,
                cameraCoordinate);
            return ARUtilities.ConvertRelativeVectorToVector3(rv, observerPosition);
        }

        /// <summary>
        /// Projects the specified point from world coordinates
        /// to screen coordinates.
        /// </summary>
        /// <param name="worldPoint">The world point to be projected.</param>
        /// <param name="rotationMatrix">A rotation matrix
        /// from phone's gyroscope to cancel gyroscopic rotation.</param>
        /// <returns>A projected Vector3.</returns>
        /// <remarks>
        /// If this instance of AREngine is not valid, then a Vector3.Zero
        /// value will be returned.
        /// </remarks>
        public Vector3 Project(Vector3 worldPoint, Matrix rotationMatrix)
        {
            // An invalid engine returns Vector3.Zero, which IsWithinScreen rejects.
            Vector3 projection = new Vector3();
            if (this.IsValid)
            {
                projection = this._frustum.Project(worldPoint, rotationMatrix);
            }
            
            return projection;
        }

        /// <summary>
        /// Determines whether the specified point is within screen.
        /// </summary>
        /// <param name="projection">A Vector3 (ostensibly a projection).</param>
        /// <returns>A boolean value of whether the point is within screen.</returns>
        public bool IsWithinScreen(Vector3 projection)
        {
            // Nothing is on screen until Initialize succeeds.
            return this.IsValid && this._frustum.IsWithinScreen(projection);
        }
    }
}
