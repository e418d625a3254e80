/*
 * Read-only metadata view exposing each exported service's name and version.
 */
namespace Contracts
{
    public interface IWpfServiceMetadata
    {
        string ServiceName { get; }

        string ServiceVersion { get; }
    }
}
