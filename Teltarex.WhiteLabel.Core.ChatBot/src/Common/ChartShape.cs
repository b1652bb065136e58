namespace Teltarex.WhiteLabel.Core.Common
{
    using System.Runtime.Serialization;

    /// <summary>
    /// The shape of the chart in which we are visualizing percentages.
    /// </summary>
    public enum ChartShape
    {
        /// <summary>
        /// The donut represents comparisons, both in time and value.
        /// </summary>
        [EnumMember(Value = "donut")]
        Donut = 0,

        /// <summary>
        /// The progress bar represents where the user currently is, relative to the maximum possible value.
        /// </summary>
        [EnumMember(Value = "progress")]
        Progress = 1
    }
}
