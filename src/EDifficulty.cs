    /// <summary>
    /// Enumerations for difficulty levels, rotation kinds and rotation directions.
    /// </summary>
    public enum EDifficulty
    {
        Easy = 0,
        Medium = 1,
        Difficult = 2
    }

    public enum ERotationType
    {
        CubeRotation = 0,
        LaneRotation = 1
    }
    public enum ERotationDirection
    {
        Up = 0,
        Down = 1,
        Left = 2,
        Right = 3,
        /// <summary>
        /// None is 20, outside the 0–3 range of the real directions.
        /// </summary>
        None = 20
    }
