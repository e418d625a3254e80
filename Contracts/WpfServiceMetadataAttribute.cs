/*
 * Exports the marked class under the IWpfService contract and, as a MEF metadata attribute,
 * attaches its ServiceName and ServiceVersion properties as export metadata.
 */
using System.ComponentModel.Composition;

namespace Contracts
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    [MetadataAttribute]
    public class WpfServiceMetadataAttribute : ExportAttribute
    {
        /// <summary>
        /// A name or version left out falls back to an empty string rather than null.
        /// </summary>
        public WpfServiceMetadataAttribute() : this(string.Empty, string.Empty) {}

        public WpfServiceMetadataAttribute(string name) : this(name, string.Empty) {}

        public WpfServiceMetadataAttribute(string name, string version) : base(typeof(IWpfService))
        {
            ServiceName = name;
            ServiceVersion = version;
        }

        public string ServiceName { get; private set; }
        public string ServiceVersion { get; private set; }
    }
}
