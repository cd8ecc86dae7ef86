/*
 * Checks through MEF that a class marked with ApplicationInit is exported, and that its init order
 * reaches importers as IApplicationInitAttribute metadata.
 */
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using BrimerelFisher.Xcalibur.Service.Contract.Application;
using Xunit;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    public class ApplicationInitAttributeTests
    {
        [Fact]
        public void MarkedClass_IsExportedWithItsInitOrderAsMetadata()
        {
            // The catalog holds only StartupPart, so Single() fails if the attribute produces no
            // export or more than one.
            using (var container = new CompositionContainer(new TypeCatalog(typeof(StartupPart))))
            {
                var export = container.GetExports<StartupPart, IApplicationInitAttribute>().Single();

                Assert.Equal(7, export.Metadata.InitOrder);
                Assert.NotNull(export.Value);
            }
        }

        [ApplicationInit(7)]
        public class StartupPart
        {
        }
    }
}
