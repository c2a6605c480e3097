/*
 * Maps each server element of the configuration section to a ServerItem keyed by its name
 * attribute. The configuration system calls CreateNewElement to build each item and GetElementKey
 * to index it, and the int indexer reads items back by position.
 */
using System.Configuration;

namespace QuateLio.WebServices
{
    /// <summary>
    /// A collection container of ServerItem's. One [server name="..." display="..." ... /] per element.
    /// </summary>
    [ConfigurationCollection(typeof(ServerItem), CollectionType = ConfigurationElementCollectionType.BasicMap)]
    public class ServerCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// Tag that ElementName and IsElementName both use, so only server children are read as
        /// items.
        /// </summary>
        internal const string ItemPropertyName = "server";  // config item name for server

        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        public ServerCollection()
        {
        }
        #endregion

        #region Generated Overrides
        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMapAlternate; }
        }

        protected override string ElementName
        {
            get { return ItemPropertyName; }
        }

        protected override bool IsElementName(string elementName)
        {
            return (elementName == ItemPropertyName);
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Keys each item by its required name attribute.
            return ((ServerItem)element).Name;
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new ServerItem();
        }

        public override bool IsReadOnly()
        {
            // Returning false lets code change the collection at run time.
            return false;
        }

        public ServerItem this[int i]
        {
            // The cast holds because CreateNewElement only ever builds ServerItem instances.
            get { return (ServerItem)BaseGet(i); }
        }
        #endregion
    }
}
