/*
 * Base for diagnostic reports: ToString fills a format resource with the error description and the
 * text each subclass returns from getAsString. The parameterless constructor leaves the
 * description null, which string.Format renders as an empty string.
 */
using Pelridor.Properties;

namespace Pelridor.Common.Diagnostics
{
    /// <summary>
    /// Diagnostics infromation.
    /// </summary>
    public abstract class DiagnosticsInfo
    {
        private string errorDescription;

        // --------------------------------------------------------------------

        protected abstract string getAsString();

        // --------------------------------------------------------------------

        protected DiagnosticsInfo()
        {
        }

        protected DiagnosticsInfo(string errorDescription)
        {
            this.errorDescription = errorDescription;
        }

        // --------------------------------------------------------------------

        public override string ToString()
        {
            return (string.Format(MultilineStrings.DiagnosticsInfoFormat, errorDescription, getAsString()));
        }
    }
}
