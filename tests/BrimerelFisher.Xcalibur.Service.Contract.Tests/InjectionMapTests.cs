/*
 * Checks that two CsvHelper class maps turn CSV text into Injection records. The first map reads a
 * header with a group column and an optional trailing comment. The legacy map reads a header with
 * no group column but with matrix and blank-block columns. Each test passes its CSV text through
 * the shared Read helper, which registers the map named as its type argument and materialises
 * every row.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BrimerelFisher.Xcalibur.AcquireX.Contracts.Model;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel;
using CsvHelper;
using CsvHelper.Configuration;
using Xunit;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    public class InjectionMapTests
    {
        [Fact]
        public void InjectionModelMap_ReadsRowsWithAndWithoutTheCommentColumn()
        {
            // The header has eight columns, but the second row stops after Volume, so it has no
            // Comment field at all.
            var rows = Read<InjectionModelMap>(
                "Name,Group,Method,AcqX type,Type,Vial,Volume,Comment\n" +
                "Blank_01,3,Blank.meth,Blank,Blank,A:1,5,first\n" +
                "Sample_01,4,Full.meth,Sample,Unknown,A:2,10\n");

            Assert.Equal(2, rows.Count);
            Assert.Equal("Blank_01", rows[0].Name);
            Assert.Equal(3, rows[0].GroupId);
            Assert.Equal("Blank.meth", rows[0].InstMethod);
            Assert.Equal("Blank", rows[0].AcquireXSampleType);
            Assert.Equal("Blank", rows[0].SampleType);
            Assert.Equal("A:1", rows[0].VialPosition);
            Assert.Equal(5, rows[0].InjVol);
            Assert.Equal("first", rows[0].Comment);
            Assert.Equal(10, rows[1].InjVol);
            // The missing field leaves Comment unset, and IsNullOrEmpty accepts either null or
            // empty text, so the test does not pin down which one the map produces.
            Assert.True(string.IsNullOrEmpty(rows[1].Comment));
        }

        [Fact]
        public void LegacyExperimentInjectionMap_ReadsMatrixAndBlankFromIdBlockFromColumns6And7()
        {
            // Counting from zero, Matrix and Blank block sit at indexes 6 and 7 of this header,
            // the positions named in the test.
            var row = Read<LegacyExperimentInjectionMap>(
                "Name,Method,AcqX type,Type,Vial,Volume,Matrix,Blank block\n" +
                "Sample_01,Full.meth,Sample,Unknown,B:4,2.5,true,6\n").Single();

            Assert.Equal("Sample_01", row.Name);
            // The legacy header has no group column, so GroupId keeps its default of zero.
            Assert.Equal(0, row.GroupId);
            Assert.Equal("Full.meth", row.InstMethod);
            Assert.Equal("Sample", row.AcquireXSampleType);
            Assert.Equal("Unknown", row.SampleType);
            Assert.Equal("B:4", row.VialPosition);
            Assert.Equal(2.5, row.InjVol);
            Assert.True(row.Matrix);
            Assert.Equal(6, row.BlankFromIdBlock);
            // Unlike the first test, this asserts null outright, so the legacy map must leave
            // Comment unassigned rather than setting it to empty.
            Assert.Null(row.Comment);
        }

        /// <summary>
        /// TMap picks the column layout, while every map produces the same Injection type, so both
        /// tests share this reader.
        /// </summary>
        private static List<Injection> Read<TMap>(string text)
            where TMap : ClassMap<Injection>
        {
            // Setting MissingFieldFound to null stops CsvHelper from throwing when a row is
            // shorter than the header, which the first test's second row relies on.
            var configuration = new CsvConfiguration(CultureInfo.InvariantCulture) { MissingFieldFound = null };
            using (var csv = new CsvReader(new StringReader(text), configuration))
            {
                csv.Context.RegisterClassMap<TMap>();
                return csv.GetRecords<Injection>().ToList();
            }
        }
    }
}
