using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BrimerelFisher.Xcalibur.AcquireX.Contracts.Model;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel;
using BrimerelFisher.Xcalibur.Service.Contract.Extensions;
using CsvHelper;
using CsvHelper.Configuration;

namespace InjectionListExample
{
    /// <summary>
    /// Reads an injection list in the current CSV layout and prints each injection.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var errors = new ExampleErrors();
            var injections = Utilities.TryCatch(e => Read(args[0]), errors);
            if (injections == null)
            {
                Console.Error.WriteLine(errors.ErrorMessage);
                return 1;
            }

            foreach (var injection in injections)
            {
                Console.WriteLine("{0} | group {1} | {2} | vial {3} | {4} | {5}", injection.Name, injection.GroupId,
                    injection.InstMethod, injection.VialPosition, injection.InjVol, injection.Comment);
            }

            return 0;
        }

        private static List<Injection> Read(string path)
        {
            // Rows without the comment column still load: Optional() alone does not cover an index.
            var configuration = new CsvConfiguration(CultureInfo.InvariantCulture) { MissingFieldFound = null };
            using (var reader = new StreamReader(path))
            using (var csv = new CsvReader(reader, configuration))
            {
                csv.Context.RegisterClassMap<InjectionModelMap>();
                return csv.GetRecords<Injection>().ToList();
            }
        }

        /// <summary>
        /// The error holder, derived from SvcErrors as the program's services do.
        /// </summary>
        private sealed class ExampleErrors : SvcErrors
        {
        }
    }
}
