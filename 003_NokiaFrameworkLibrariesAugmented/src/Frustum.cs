using System.Linq;
using System.Windows;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Nokia.Framework.Libraries.AugmentedReality
{
    /// <summary>
    /// Represents a Frustum object.
    /// </summary>
    public class Frustum
    {
        /// <summary>
        /// A viewport object.
        /// </summary>
        private Viewport _viewport;
        /// <summary>
        /// A projection Matrix.
        /// </summary>
        private Matrix _projection;
        /// <summary>
        /// A view Matrix.
        /// </summary>
        private Matrix _view;
        /// <summary>
        /// A camera position.
        /// </summary>
        private Vector3 _cameraPos;
        /// <summary>
        /// The width of the screen.
        /// </summary>
        private int _screenWidth;
        /// <summary>
        /// The height of the screen.
        /// </summary>
        private int _screenHeight;

        /// <summary>
        /// Gets the camera position.
        /// </summary>
        /// <value>The camera position.</value>
        public Vector3 CameraPosition
        {
            get
            {
                return this._cameraPos;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>The flag used to mark whether this instance is valid.</value>
        public bool IsValid { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Frustum"/> class.
        /// </summary>
        public Frustum()
        {
            // The camera sits one unit along +Z and looks at the origin. InitializeViewport builds
            // the view matrix from this value, and nothing changes it afterwards.
            this._cameraPos = new Vector3(0.0f, 0.0f, 1.0f);
        }


        /// <summary>
        /// Initializes the viewport with the specified parameters.
        /// </summary>
        /// <param name="width">The width of the viewport.</param>
        /// <param name="height">The height of the viewport.</param>
        /// <param name="cameraUpVector">The camera up vector.</param>
        /// <param name="distance">The max viewable distance.</param>
        /// <returns>A boolean value indicating whether they were successfully instantiated.</returns>
        public bool InitializeViewport(int width, int height,
            Vector3 cameraUpVector, int distance)
        {
            // The flag is cleared first, so a failed call disables a frustum that was valid
            // before. The earlier matrices are kept.
            this.IsValid = false;

            if (width > 0 && height > 0)
            {
                this._screenWidth = width;
                this._screenHeight = height;

                this._viewport = new Viewport(0, 0, this._screenWidth, this._screenHeight);
                // The vertical field of view is 1 radian, about 57°, and the near plane is at 1.
                // If distance is not greater than 1, XNA throws instead of this method returning
                // false.
                this._projection = Matrix.CreatePerspectiveFieldOfView(1.0f,
                    this._viewport.AspectRatio, 1, distance);
                this._view = Matrix.CreateLookAt(this._cameraPos,
                    Vector3.Zero, cameraUpVector);

                this.IsValid = true;
            }

            return this.IsValid;
        }

        /// <summary>
        /// Projects the specified point from world coordinates
        /// to screen coordinates.
        /// </summary>
        /// <param name="world">The world point to be projected.</param>
        /// <param name="rotationMatrix">A rotation matrix
        /// from phone's gyroscope to cancel gyroscopic rotation.</param>
        /// <returns>A projected Vector3.</returns>
        /// <remarks>
        /// If the IsValid flag is not set, a Vector3.Zero value will be returned.
        /// </remarks>
        public Vector3 Project(Vector3 world, Matrix rotationMatrix)
        {
            Vector3 projectedPosition = new Vector3();

            if (this.IsValid)
            {
                //Instead of rotating the camera, we are rotating the frustum
                //in order to negate the effects of rotation.
                //the rotational effect is conveyed by the relative position
                //anyways.
                Matrix xRotation = Matrix.CreateRotationX(MathHelper.PiOver2);
                // XNA matrices multiply left to right, so the quarter turn about X is applied
                // before the device rotation.
                Matrix finalRotation = xRotation*rotationMatrix;
                
                // The point is translated first and then rotated about the origin. Since
                // Vector3.Zero is projected, only the translation from CreateWorld affects the
                // result.
                Matrix worldMatrix = Matrix.CreateWorld(world,
                    Vector3.UnitZ, Vector3.UnitY)*finalRotation;
                
                // X and Y come back in pixels. Z is the depth, which is between 0 and 1 only for
                // points between the near and far planes.
                projectedPosition = this._viewport.Project(Vector3.Zero,
                    this._projection, this._view, worldMatrix);
            }
            return projectedPosition;
        }

        /// <summary>
        /// Determines whether the specified point is within screen.
        /// </summary>
        /// <param name="projection">A Vector3 (ostensibly a projection).</param>
        /// <returns>A boolean value of whether the point is within screen.</returns>
        public bool IsWithinScreen(Vector3 projection)
        {
            bool result = true;
            
            // The bounds are inclusive, so X equal to the width or Z equal to 0 still counts as on
            // screen.
            if(projection.Z > 1.0f || projection.Z < 0.0f || 
                projection.X < 0.0f ||
                projection.X > this._screenWidth || projection.Y < 0.0f ||
                projection.Y > this._screenHeight)
            {
                result = false;
            }

            return result;
        }
    }
}
