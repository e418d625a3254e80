/*
 * Builds a MEF container over two metadata-tagged classes and checks that the host reads each
 * add-in's service name and version.
 */
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using Contracts;
using Xunit;

public class ContractsTests
{
    [WpfServiceMetadata("Clock", "1.0")]
    public class Clock
    {
    }

    [WpfServiceMetadata("Weather")]
    public class Weather
    {
    }

    [Fact]
    public void HostReadsNameAndVersionOfEachAddin()
    {
        var container = new CompositionContainer(new TypeCatalog(typeof(Clock), typeof(Weather)));
        var read = container.GetExports<IWpfService, IWpfServiceMetadata>()
            .Select(e => e.Metadata.ServiceName + "/" + e.Metadata.ServiceVersion).OrderBy(s => s);
        // Weather sets no version, so its entry ends in a bare slash, and sorting keeps the check
        // independent of catalog order.
        Assert.Equal(new[] { "Clock/1.0", "Weather/" }, read);
    }
}
