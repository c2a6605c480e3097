using System;
using System.Configuration;
            
namespace QuateLio.WebServices
{
    /// <summary>
    /// Holds the configuration section. Must be located in the assembly (dll) that holds the application settings management system (located in same place as Manager!)
    /// </summary>
    public class BlastTrackConfigSection : ConfigurationSection
    {
        /// <summary>
        /// Must match the section element name in the application config file. It is read only on
        /// the first Configuration call.
        /// </summary>
        public static string SECTION_NAME = "blasttrack"; 

        private static BlastTrackConfigSection _Configuration = null;
        /// <summary>
        /// The section is loaded once and cached for the process. Later config file edits are not
        /// picked up.
        /// </summary>
        public static BlastTrackConfigSection Configuration()
        {
            if (_Configuration == null) 
            {
                _Configuration = (BlastTrackConfigSection) ConfigurationManager.GetSection(SECTION_NAME);
                // A missing section yields a new, unconfigured instance, which is cached like a
                // loaded one.
                if (_Configuration == null)
                    _Configuration = new BlastTrackConfigSection();     // create a new one if it does not exist. 
            }
            return _Configuration;
        }

        #region Configuration Properties
        /// <summary>
        /// Defines the list of servers. A collection of ServerItem
        /// </summary>
        [ConfigurationProperty("servers", IsDefaultCollection = true, IsRequired = true)]
        public ServerCollection Servers
        {
            get { return (ServerCollection)base["servers"]; }
            set { base["servers"] = value; }
        }

        /// <summary>
        /// Fetches the ServerItem (config) of the same name as the parameter. Null if not found
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ServerItem ServerByName(string name)
        {
            // A linear scan with case-sensitive ordinal comparison; the first match wins. A null
            // name matches nothing and returns null.
            foreach (ServerItem si in Servers)
                if (si.Name.Equals(name))
                    return si;
            return null;
        }
        #endregion

    }
}
