using System.Configuration;

namespace QuateLio.WebServices
{
    /// <summary>
    /// An item in the server collection list
    /// </summary>
    public class ServerItem : ConfigurationElement
    {
        #region helper methods
        /// <summary>
        /// Gets the basic property.
        /// </summary>
        /// <returns></returns>
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name
        {
            // The name is also the collection key (ServerCollection.GetElementKey). All five
            // attributes here are required, so a server element missing any of them makes loading
            // the section fail.
            get { return (string)base["name"]; }
            set { base["name"] = value; }
        }

        /// <summary>
        /// Gets the basic property.
        /// </summary>
        /// <returns></returns>
        [ConfigurationProperty("display", IsRequired = true)]
        public string Display
        {
            get { return (string)base["display"]; }
            set { base["display"] = value; }
        }


        /// <summary>
        /// Gets the basic property.
        /// </summary>
        /// <returns></returns>
        [ConfigurationProperty("realm", IsRequired = true)]
        public string Realm
        {
            // Stored and returned as a plain string, with no format check.
            get { return (string)base["realm"]; }
            set { base["realm"] = value; }
        }


        /// <summary>
        /// Gets the basic property.
        /// </summary>
        /// <returns></returns>
        [ConfigurationProperty("serviceNamespace", IsRequired = true)]
        public string ServiceNamespace
        {
            get { return (string)base["serviceNamespace"]; }
            set { base["serviceNamespace"] = value; }
        }

        /// <summary>
        /// Gets the basic property.
        /// </summary>
        /// <returns></returns>
        [ConfigurationProperty("acsHostUrl", IsRequired = true)]
        public string AcsHostUrl
        {
            // Kept as a string; nothing here checks that it is a well-formed URL.
            get { return (string)base["acsHostUrl"]; }
            set { base["acsHostUrl"] = value; }
        }

        #endregion

    }
}
