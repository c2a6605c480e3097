/// SAML auth

using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;

using QuateLio.BlueBlisWebService;

namespace QuateLio
{ 
	/// <summary>
	/// Identity provider
	/// </summary>
     public class IdentityProviderInfo : IComparable
     {
          public String Name { get; set; }
          public String LoginUrl { get; set; }
          public String LogoutUrl { get; set; }
          public String ImageUrl { get; set; }

          /// <summary>
          /// Orders providers by Name using the culture-sensitive String.Compare; anything that is
          /// not an IdentityProviderInfo, including null, compares as equal (0).
          /// </summary>
          public int CompareTo(object obj)
          {
               IdentityProviderInfo compare = obj as IdentityProviderInfo;
               if (compare == null)
                    return 0;

               return String.Compare(Name, compare.Name);
          }
     }

	/// <summary>
	/// Lower-case property names match the keys of the JSON token objects, because
	/// DataContractJsonSerializer maps an unattributed type's public properties by name.
	/// </summary>
	public class TokenInfo
	{
		public String appliesTo { get; set; }
		public String context { get; set; }
		public String created { get; set; }
		public String expires { get; set; }
		public String securityToken { get; set; }
		public String tokenType { get; set; }

	}

     /// <summary>
     /// Utility function 
     /// </summary>
     public class SamlAuthentication
     {
          /// <summary>
          /// Generic method to return a list of IdentityProviderInfo
          /// </summary>
          /// <param name="source"></param>
          /// <returns></returns>
          public static IEnumerable<IdentityProviderInfo> GetProviders(string source)
          {
               // A null or empty source gives null rather than an empty sequence, so callers must
               // test for null.
               if (String.IsNullOrEmpty(source))
                    return null;

               System.Collections.Generic.IEnumerable<IdentityProviderInfo> result;
               using (MemoryStream m = new MemoryStream(Encoding.UTF8.GetBytes(source)))
               {
                    DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(IdentityProviderInfo[]));
                    // Deserialises a JSON array of provider objects; malformed JSON throws from
                    // ReadObject and is not caught here.
                    result = ser.ReadObject(m) as IEnumerable<IdentityProviderInfo>;
               }
               return result;
          }

		/// <summary>
		/// Returns the identity token object for the specified locate
		/// </summary>
		/// <param name="source"></param>
		/// <param name="realm"></param>
		/// <returns></returns>
		public static string GetToken(string source, string realm)
		{
			// The source is encoded as UTF-16 here, and the JSON reader detects that itself; the
			// caller wraps one raw token in brackets so it parses as a one-element array.
			using (MemoryStream m = new MemoryStream(Encoding.Unicode.GetBytes(source)))
			{
				DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(TokenInfo[]));
				System.Collections.Generic.IEnumerable<TokenInfo> result = ser.ReadObject(m) as IEnumerable<TokenInfo>;

				foreach(TokenInfo ti in result)
				{
					// The first token whose appliesTo equals the realm exactly (ordinal,
					// case-sensitive) wins; e.g. with realm "urn:app" an entry for "urn:other" is
					// skipped and the next matching securityToken is returned.
					if( ti.appliesTo == realm)
                         return ti.securityToken;
				}
			}

			// No entry for the realm yields an empty string.
			return "";
		}

          public static string GetIdentityClaimsNameAttributeValue(string token)
          {
               return GetAttributeValue(token, "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name", "urn:oasis:names:tc:SAML:2.0:assertion");
          }

          public static string GetAttributeValue(string token, string attributeName, string defaultNamespace)
          {
               try
               {
                    var doc = new XmlDocument();
                    // With no resolver, DTDs or external entities named in the token are not
                    // fetched.
                    doc.XmlResolver = null;
                    doc.LoadXml(token);
                    XmlNamespaceManager nsmanager = new XmlNamespaceManager(doc.NameTable);
                    nsmanager.AddNamespace("dns", defaultNamespace);
                    var root = doc.DocumentElement;
                    // Selects Attribute elements under AttributeStatement children of the root,
                    // both in the namespace bound to the dns prefix.
                    XmlNodeList namenode = root.SelectNodes("dns:AttributeStatement/dns:Attribute", nsmanager);
                    foreach (XmlNode a in namenode)
                    {
                         // Name is the qualified name, so only an unprefixed AttributeValue first
                         // child matches; an Attribute without a Name attribute throws and ends in
                         // the catch, returning an empty string.
                         if (a.Attributes["Name"].Value == attributeName)
                              if (a.FirstChild != null && a.FirstChild.Name == "AttributeValue")
                                   return a.FirstChild.InnerText;
                    }
                    return "";
               }
               catch (Exception)
               {
                    return "";
               }
          }
     }
}
