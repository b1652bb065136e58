namespace Zaldenia.Lottie.Common
{
    /// <summary>
    /// Describes how to stretch the object. Impacts the calculation of <see cref="Utils.BuildScale"/>.
    /// </summary>
    public enum Stretch
    {
        /// <summary>
        /// The object is resized to fill the given space.
        /// The X and Y dimensions are stretched independently.
        /// The content will entirely fill the destination dimensions.
        /// </summary>
        Fill,

        /// <summary>
        /// The object is not resized.
        /// </summary>
        None,

        /// <summary>
        /// The object is resized to fill the given space while
        /// all original proportions are preserved.
        /// Uniform never clips or distorts.
        /// Content will fit into the destination but not touch all edges.
        /// </summary>
        Uniform,

        /// <summary>
        /// The object is resized to fill/clip the given space while
        /// all original proportions are preserved.
        /// UniformToFill never distorts.
        /// The content will fit and fill the destination entirely.
        /// </summary>
        UniformToFill
    }
}
