// Stand-in for the Ixrivo licence server, which can't be had here: it refuses every request.
namespace Ixrivo.Licensing
{
    public static class LicenceServer
    {
        /// <summary>
        /// Ask the licence server for a licence
        /// </summary>
        /// <param name="licenceKey">Licence key, null for the installed licence</param>
        /// <returns>The licence configuration granted, null if refused</returns>
        public static string RequestLicence(string licenceKey)
        {
            return null;
        }
    }
}
