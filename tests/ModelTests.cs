/*
 * Checks the models through their public behaviour. CsvFile is expected to take a numeric id and a
 * name from a file name such as "12_Sales.csv", ignoring any directory part. Series is expected to
 * append points to SeriesPoints in call order.
 */
using System;
using flottapi.Models;
using Xunit;

namespace flottapi.Tests
{
    public class ModelTests
    {
        [Theory]
        [InlineData(@"C:\data\12_Sales.csv", 12, "Sales")]
        [InlineData("7_Temperature.csv", 7, "Temperature")]
        public void CsvFileReadsIdAndNameFromTheFileName(string fileName, short id, string name)
        {
            var file = new CsvFile(fileName);
            Assert.Equal(id, file.Id);
            Assert.Equal(name, file.Name);
        }

        [Fact]
        public void CsvFileRejectsABadFileName()
        {
            // A name with three underscore-separated parts must fail with this exact message,
            // while a non-numeric id part must surface as a FormatException instead.
            Assert.Equal("File Name non valid", Assert.Throws<Exception>(() => new CsvFile("1_Sales_2024.csv")).Message);
            Assert.Throws<FormatException>(() => new CsvFile("Id_Sales.csv"));
        }

        [Fact]
        public void SeriesAddKeepsThePointsInOrder()
        {
            var series = new Series();
            var first = new DataPoint { X = 1, Y = 5 };
            var second = new DataPoint { X = 2, Y = 3 };
            series.add(first);
            series.add(second);
            Assert.Equal(new[] { first, second }, series.SeriesPoints);
        }

        [Fact]
        public void SeriesAddThrowsWithoutAList()
        {
            // With the list cleared, add must throw rather than create one.
            var series = new Series { SeriesPoints = null };
            Assert.Equal("You must create the class first", Assert.Throws<Exception>(() => series.add(new DataPoint())).Message);
        }
    }
}
