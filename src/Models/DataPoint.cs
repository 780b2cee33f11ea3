namespace flottapi.Models
{
/// <summary>
/// Class which represents one point of a flot line
/// </summary>
    public class DataPoint
    {
        /// <summary>
        /// X value of the point
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Y value of the point
        /// </summary>
        public double Y { get; set; }
    }
}
