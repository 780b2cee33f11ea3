using System;

namespace flottapi.Models
{
/// <summary>
/// Class which represents the csv file data stored as :  ID,X,Y
/// note the ID contanis also the series' name written after underscore
/// </summary>
    public class CsvFile
    {
        private readonly short _id;
        private readonly string _name;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="file_name">Name of the CSV file</param>
        public CsvFile(string file_name)
        {
            //The first part of the file name is the file ID, the second is the series name :    ID_SeriesName.csv
            file_name = file_name.Substring(file_name.LastIndexOf("\\") + 1).Replace(".csv", string.Empty).Replace("\\", string.Empty);
            // Example: C:\data\12_Sales.csv is reduced to 12_Sales, giving Id 12 and Name Sales.
            var parts = file_name.Split('_');
            // Exactly one underscore is required, so a series name containing an underscore is
            // rejected.
            if (parts.Length == 2)
            {
                // Throws if the prefix is not numeric or falls outside -32768 to 32767.
                _id = Convert.ToInt16(parts[0]);
                _name = parts[1];
            }
            else
                throw new Exception("File Name non valid");


        }


        /// <summary>
        /// Id of th series
        /// </summary>
        public short Id
        {
            get { return _id; }
        }

        /// <summary>
        /// Name of the Series
        /// </summary>
        public string Name
        {
            get { return _name; }
        }


    }








}
