using System;
using System.Windows.Controls;

namespace Contracts
{
    /// <summary>
    /// Classes marked with WpfServiceMetadataAttribute are exported under this type.
    /// </summary>
    public interface IWpfService
    {
        UserControl OptionsUserControl { get; }

        string Name { get; }

        Uri AddinIconUri { get; }

        string Description { get; }

        string Author { get; }

        Version Version { get; }

        Uri AuthorUri { get; }

        Uri UpdateUri { get; }

        /// <summary>
        /// Writable, unlike the other members; pair a change with StatusUpdated to report the new
        /// state.
        /// </summary>
        string Status { get; set; }

        /// <summary>
        /// This is sent on addin load. Set up whatever you need.
        /// </summary>
        void Initialize();

        /// <summary>
        /// This is sent after the user enables the addin.
        /// </summary>
        void Start();

        /// <summary>
        /// This is sent when the user unloads the addin.
        /// </summary>
        void Stop();

        /// <summary>
        /// This event is raised if the service has another state to report to the user.
        /// </summary>
        event EventHandler StatusUpdated;
    }
}
