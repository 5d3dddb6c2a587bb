namespace PlaygroundSplines {
    /// <summary>
    /// Defines how a control point is handled.
    /// </summary>
    public enum BezierControlPointMode {
        /// <summary>
        /// Make the control point aligned with its other control point.
        /// </summary>
        Aligned,
        /// <summary>
        /// Make the control point aligned with its other control point and have same distance from the anchor.
        /// </summary>
        Mirrored,
        /// <summary>
        /// Make the control point move freely and independent from its other control point.
        /// </summary>
        Free
    };

    /// <summary>
    /// Defines the method in which to use the control points. Using transforms is relative to the transform.
    /// </summary>
    public enum SplineMode {
        /// <summary>
        /// Use control points defined as Vector3 positions.
        /// </summary>
        Vector3,
        /// <summary>
        /// Use control points defined as transforms in the scene. Using transforms is relative to the transform the spline is attached to as parent.
        /// </summary>
        Transform
    };
}
