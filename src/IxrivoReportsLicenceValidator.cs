using System;
using Ixrivo.Licensing;

namespace EvneRa.Admin
{
    /// <summary>
    /// Validate the Ixrivo Reports licence with the licence server
    /// </summary>
    public class IxrivoReportsLicenceValidator
    {
        private string licenceConfiguration;

        /// <summary>
        /// Ask the licence server for the licence and keep what it grants
        /// </summary>
        /// <param name="licenceKey">Licence key, null for the installed licence</param>
        /// <returns>True if a licence was granted, false otherwise</returns>
        public bool ValidateLicence(string licenceKey)
        {
            licenceConfiguration = LicenceServer.RequestLicence(licenceKey);
            return !String.IsNullOrEmpty(licenceConfiguration);
        }

        /// <summary>
        /// The licence configuration granted by the last validation
        /// </summary>
        public string RetrieveLicenceConfiguration()
        {
            return licenceConfiguration;
        }
    }
}
