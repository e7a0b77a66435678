using System.Windows.Forms;

namespace MSI
{
    /// <summary>
    /// Interface for process monitoring.
    /// </summary>
    public interface IProgressbarProgressor
    {
        /// <summary>
        /// Gets the exitcode of the last process.
        /// </summary>
        int ExitCode { get; }

        /// <summary>
        /// Gets the progress.
        /// </summary>
        int Ticks { get; }

        /// <summary>
        /// Gets true, if the executed process has ended.
        /// </summary>
        bool ExecutableReady { get; }
    }
}
