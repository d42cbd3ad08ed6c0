namespace Nokia.Framework.Libraries.AugmentedReality
{
    /// <summary>
    /// Represents a relative vector (angles and distance) to
    /// an object.
    /// </summary>
    public class RelativeVector
    {
        /// <summary>
        /// Gets or sets the horizontal angle in radians.
        /// </summary>
        /// <value>The horizontal angle.</value>
        public double HorizontalAngle { get; set; }

        /// <summary>
        /// Gets or sets the vertical angle in radians.
        /// </summary>
        /// <value>The vertical angle.</value>
        public double VerticalAngle { get; set; }

        /// <summary>
        /// Gets or sets the distance.
        /// </summary>
        /// <value>The distance.</value>
        public double Distance { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RelativeVector"/>
        /// class.
        /// </summary>
        /// <param name="horizontalAngle">The horizontal angle.</param>
        /// <param name="verticalAngle">The vertical angle.</param>
        /// <param name="distance">The distance along the hypotenuse.</param>
        public RelativeVector(double horizontalAngle, double verticalAngle, double distance)
        {
            // No range is enforced here. When set by ConvertToRelativeVector, both angles are Asin
            // results from -π/2 to π/2 radians. HorizontalAngle holds the north-south angle,
            // VerticalAngle holds the east-west angle, and Distance is in metres.
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
            Distance = distance;
        }
    }
}
