using System;
using System.Collections.Generic;

namespace flottapi.Models
{
/// <summary>
/// Class which represents one flot line 
/// </summary>
    public class Series{



        private List<DataPoint> _seriesPoints;

        /// <summary>
        /// List of the data points
        /// </summary>
        public List<DataPoint> SeriesPoints
        {
            get { return _seriesPoints; }
            // The list is kept by reference, not copied, and assigning null makes add throw.
            set { _seriesPoints = value; }
        }
        /// <summary>
        /// Id of the series number
        /// </summary>
        public short Id { get; set; }

        /// <summary>
        /// Name of the series
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// Description of the series
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public Series()
        {
            // Starts empty so points can be added without assigning SeriesPoints first.
            _seriesPoints = new List<DataPoint>();
    }
        /// <summary>
        /// Add a DataPoint to the serie
        /// </summary>
        /// <param name="p"></param>
        public void add(DataPoint p)
        {
            // Null only if SeriesPoints was set to null after construction.
            if (_seriesPoints != null)
                _seriesPoints.Add(p);
            else
                throw new Exception("You must create the class first");
        }

        
}
}
