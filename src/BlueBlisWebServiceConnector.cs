/// Authenticates and handles exceptions for calls to BLIS web service

using System;
using System.Globalization;
using System.Net;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Text;
using System.Web;

using Calnoza.WinForms;
using QuateLio.WebServices;
using QuateLio.Properties;
using QuateLio.BlueBlisWebService;

namespace QuateLio
{
     /// <summary>
     /// Single instance class to call BlueBlisWebService
     /// </summary>

     public class BlueBlisWebServiceConnector : IModuleAppSettings
     {
          // Preference names 
          public static string PREF_SERVER = "BlueBlisServer";

          public static string OPTION_PAGE_WSC = "BlueBlisWebServiceConnector";
          public static string PREF_LAST_USERNAME = "BlueBlisWebService/LastUsername";

          public static string DEF_SERVER = "webservice.example";

          // service tag for all Azure based calls
          private static string SERVICE_TAG = @"Services/SP5Interface.svc";

          private string ID_FILE_CACHE = "IdProviders.json";
          private string metadataIdentityProviders = "https://{0}.{1}/v2/metadata/IdentityProviders.js?protocol=javascriptnotify&realm={2}&version=1.0";

          private const int CONNECT_TIMEOUT = 5; // minutes

          private string _IdentityProviders = "";
          private IdentityProviderInfo _IdentityProvider;
          private string _RawToken = "";
          private string _SecurityToken = "";
          private string _LastUsername = "";
          private DateTime _LastConnect = DateTime.MinValue;

          protected string _ServerAddress;


          #region Properties

          /// <summary>
          /// Created on first access through Nested, whose static constructor runs exactly once.
          /// </summary>
          public static BlueBlisWebServiceConnector Instance
          {
               get
               {
                    return Nested.instance;
               }
          }

          public static string ServerAddress
          {
               get
               {
                    return Instance._ServerAddress;
               }
               set
               {
                    Instance._ServerAddress = value;
               }
          }

          public static bool LoggedIn
          {
               get
               {
                    // Counts as logged in only for CONNECT_TIMEOUT minutes after the last
                    // successful Login, and only while the token is non-empty; nothing else
                    // refreshes _LastConnect. Example: a login at 10:00 is reused at 10:04:59, but
                    // a call at 10:05 prompts for login again.
                    return (DateTime.Now.Subtract(Instance._LastConnect).TotalMinutes < CONNECT_TIMEOUT && Instance._SecurityToken != "");
               }
          }

          public static bool HasIdentityProviders
          {
               get
               {
                    return Instance._IdentityProviders != "";
               }
          }

          public static string IdentityProviders
          {
               get
               {
                    return Instance._IdentityProviders;
               }
          }


          private string IdProvidersCacheFile
          {
               get
               {
                    return System.IO.Path.Combine(AppUtils.GetAppDataSubfolder("IdProviders"), ID_FILE_CACHE);
               }
          }

          #endregion Properties


          #region public methods

          /// <summary>
          /// only one configuration section: if this class is created anywhere else, single instance wont work
          /// </summary>
          private BlueBlisWebServiceConnector()
          {
          }

          /// <summary>
          /// Initialize the class - call once
          /// </summary>

          static public void Initialize(bool ConsoleApp)
          {
               // Console applications do not register the preference page.
               if (!ConsoleApp) AppSettingsMgr.RegisterModule(Instance);

               // Handle preferences
               InternetConnection.Instance.InternetSettings.SetDefault(PREF_SERVER, DEF_SERVER);

               // set each server default setting
               ProxyCredentials.SetPreferenceDefaults(InternetConnection.Instance.InternetSettings);

               // pick up servers
               Instance._ServerAddress = InternetConnection.Instance.InternetSettings.asString(PREF_SERVER);

               // pick up last username
               Instance._LastUsername = AppUtils.UserData.asString(PREF_LAST_USERNAME, Instance._LastUsername);

          }

          public void GetIdentityProviders()
          {
               using (new Hourglass())
               {
                    SetProxy();

                    internalGetIdProviders();
               }
          }

          /// <summary>
          /// Save settings without forcing a logout - for "Apply" on preferences
          /// </summary>
     static public void SaveSettings()
          {
               // Only the server is written. The token and login time are left alone, so the user
               // stays logged in.
               InternetConnection.Instance.InternetSettings.SetValue(PREF_SERVER, Instance._ServerAddress);

               InternetConnection.SaveSettings();

          }

          #region IModuleAppSettings

          /// <summary>
          /// Create the named preference page - null if not recognised
          /// </summary>
          public IModuleAppSettingsPage CreateSettingsPage(string name)
          {
               // Any other page name returns null.
               return name == OPTION_PAGE_WSC ? new Forms.ucBlisWebServiceConnector() : null;
          }

          /// <summary>
          /// Returns all preferences pages that can be created
          /// </summary>
          public ModuleAppSettingsItem[] GetSettingPageNames()
          {
               ModuleAppSettingsItem[] values =
               { new ModuleAppSettingsItem() { PageName=OPTION_PAGE_WSC, DataContainer = null}, };

               return values;
          }

          #endregion IModuleAppSettings

          #endregion public methods


          /// <summary>
          /// Web server URL, server specific
          /// </summary>
          /// <returns></returns>

          static public string WebRoot()
          {
               // Use fixed value
               if (System.Diagnostics.Debugger.IsAttached && ServerAddress.ToLower().Equals("dev-server.example"))
               {
                    return @"https://" + ServerAddress + @"/";
               }
               else if (System.Diagnostics.Debugger.IsAttached && ServerAddress.ToLower().Equals("localhost"))
               {
                    return @"https://" + ServerAddress + @"/";
               }

               // Normal use case
               return @"https://" + ServerAddress + @"/";
          }

          private void CheckServiceParameters(SP5InterfaceClient service)
          {
               // A null or empty server address is rejected before any client is used.
               if (String.IsNullOrEmpty(_ServerAddress))
               {
                    throw new Exception("Service parameters have not been set");
               }
          }

          public override string ToString()
          {
               return string.Format(CultureInfo.InvariantCulture, "Server: {0}", _ServerAddress);
          }

          /// <summary>
          /// http binding fixed most recent Nov 2011 end users do routine calls
          /// </summary>
          /// <returns></returns>
          private static BasicHttpBinding GetBinding()
          {
               BasicHttpBinding httpBinding = new BasicHttpBinding();
               // Transport security needs an https address, which WebRoot always supplies.
               httpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
               // 240 seconds is a 4-minute send limit. The largest response accepted is 20,000,000
               // bytes (about 19 MB), and streamed transfer avoids buffering whole messages.
               httpBinding.SendTimeout = new TimeSpan(0, 0, 240);
               httpBinding.MaxReceivedMessageSize = 20000000;
               httpBinding.TransferMode = TransferMode.Streamed;
               // Makes WCF use WebRequest.DefaultWebProxy, which SetProxy assigns, so the proxy
               // choice is shared with WebClient downloads.
               httpBinding.UseDefaultWebProxy = true;

               return httpBinding;
          }

          /// <summary>
          /// Changes the process-wide WebRequest.DefaultWebProxy, so it affects every web request
          /// in the application, not only this service. RemoteProxyNewCredentials builds the proxy
          /// from host and port as RemoteProxyNetworkCredentials does. A credential type other than
          /// manual or current user leaves the proxy without credentials.
          /// </summary>
          static void SetProxy()
          {
               switch (InternetConnection.Instance.ProxyCredentials.ProxyAccessType)
               {
                    case ProxyCredentialType.NoRemoteProxy:
                         // Null means requests connect directly, with no proxy.
                         WebRequest.DefaultWebProxy = null;
                         break;
                    case ProxyCredentialType.AutoRemoteProxy:
                         WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
                         break;
                    case ProxyCredentialType.RemoteProxyNetworkCredentials:
                    case ProxyCredentialType.RemoteProxyNewCredentials:
                         WebProxy proxy = new WebProxy(InternetConnection.Instance.ProxyCredentials.ProxyHost,
                                                                InternetConnection.Instance.ProxyCredentials.ProxyPort
                                                                );

                         if (InternetConnection.Instance.ProxyCredentials.ProxyAccessType2 == ProxyCredentialType2.ManualCredentials)
                              proxy.Credentials = new NetworkCredential(InternetConnection.Instance.ProxyCredentials.ProxyUser,
                                                  InternetConnection.Instance.ProxyCredentials.ProxyPassword);
                         else if (InternetConnection.Instance.ProxyCredentials.ProxyAccessType2 == ProxyCredentialType2.CurrentUserCredentials)
                              proxy.Credentials = CredentialCache.DefaultNetworkCredentials;

                         WebRequest.DefaultWebProxy = proxy;
                         break;
               }
          }

          static SP5InterfaceClient GetClient(out OperationContextScope scope)
          {
               // will always be https
               EndpointAddress endpointAddress = new EndpointAddress(WebRoot() + SERVICE_TAG);
               BasicHttpBinding httpBinding = GetBinding();
               SP5InterfaceClient client = new SP5InterfaceClient(httpBinding, endpointAddress);
               // The scope makes this channel's context current on the calling thread until it is
               // disposed. SetProxy runs before any call is made.
               scope = new OperationContextScope(client.InnerChannel);
               SetProxy();

               return client;
          }

          SP5InterfaceClient GetClientWithAuth(out OperationContextScope scope)
          {
               SP5InterfaceClient client = GetClient(out scope);

               MessageHeader<string> header = new MessageHeader<string>(_SecurityToken);
               // OperationContext.Current is the scope GetClient has just opened on this client's
               // channel, so this must come after GetClient. Calls made on this client before the
               // scope is disposed carry the token in the "web-auth" header.
               OperationContext.Current.OutgoingMessageHeaders.Add(header.GetUntypedHeader("web-auth", "ns"));

               return client;
          }

          /// <summary>
          /// Get the first IdProvider for the web service.
          /// Might show a list that the user can select
          /// </summary>
          /// <returns></returns>

          void GetIdentityProvider()
          {
               // Cleared first so every early return leaves no provider, which Login and Logout
               // treat as failure.
               _IdentityProvider = null;
               if (_IdentityProviders == "")
               {
                    AppUtils.LogInfo("No identity providers found for BlastIQ");
                    return;
               }
               IEnumerable<IdentityProviderInfo> providers = SamlAuthentication.GetProviders(_IdentityProviders);
               if (providers == null || providers.Count()==0)
               {
                    return;
               }

               // Cancelling the selection dialog leaves the provider null.
               if (!frmSelectAzureLoginProvider.Execute(AppUtils.MainForm, providers, out IdentityProviderInfo identity))
                    return;
               _IdentityProvider = identity;
          }


          /// <summary>
          /// Ask user to login - no cacheing 
          /// </summary>
          /// <returns></returns>

          private bool Login()
          {
               // The list is downloaded only when none is held. Logout empties it, so the next
               // login downloads it again.
               if (string.IsNullOrEmpty(_IdentityProviders))
                    GetIdentityProviders();

               GetIdentityProvider();

               if (_IdentityProvider == null)
                    return false;

               string loginUrl = _IdentityProvider.LoginUrl;

               // Joined with "&", so LoginUrl is expected to carry a query string already.
               if (_LastUsername != "")
                    loginUrl = loginUrl + "&username=" + _LastUsername;

               bool success = frmAzureLogin.Execute(AppUtils.MainForm, loginUrl, out _RawToken);

               if (!success)
               {
                    _SecurityToken = "";
                    // A cancelled or failed login page also runs Logout, which shows the
                    // provider's logout page and clears the held providers.
                    Logout();
                    return false;
               }

               ServerItem currentSettings = BlastTrackConfigSection.Configuration().ServerByName(ServerAddress);
               // With no configuration entry for this server, login fails even after the page
               // succeeded, and the token is left unchanged.
               if (currentSettings == null) return false;

               // The raw notification is wrapped in brackets so it parses as a JSON array of
               // TokenInfo. The entry whose appliesTo equals the configured realm is taken and
               // HTML-decoded back into XML. If no entry matches, the token stays empty and
               // LoggedIn remains false.
               _SecurityToken = HttpUtility.HtmlDecode(SamlAuthentication.GetToken("[" + _RawToken + "]", currentSettings.Realm));
               _LastConnect = DateTime.Now;


               // pick up last username
               _LastUsername = SamlAuthentication.GetIdentityClaimsNameAttributeValue(_SecurityToken);
               // Persisted so a later session can pre-fill the login page. It is empty when the
               // token has no name claim.
               AppUtils.UserData.SetValue(PREF_LAST_USERNAME, _LastUsername);

               return true;
          }

          /// <summary>
          /// Logout - NB this lets the user press OK, regardless of success of Logout
          /// </summary>
          /// <returns></returns>
          public bool Logout()
          {
               // Without a chosen provider the user is asked to pick one, since the logout address
               // comes from it.
               if (_IdentityProvider == null)
                    GetIdentityProvider();

               if (_IdentityProvider == null)
                    return false;

               string logoutUrl = _IdentityProvider.LogoutUrl;


               if (!frmAzureLogin.ExecuteLogout(AppUtils.MainForm, logoutUrl))
                    return false;

               // Clearing the provider list forces a fresh download at the next login, and the
               // empty token makes LoggedIn false. Only the in-memory username is cleared; the
               // stored preference keeps the last value.
               _IdentityProviders = "";
               _IdentityProvider = null;
               _SecurityToken = "";

               _LastUsername = "";

               return true;
          }

          /// <summary>
          /// Authenticated calls to do some online action. Returns true if action completed, doesnt return
          /// true/false status of the action itself.
          /// Sample code
          ///    bool status;
          ///    string message;
          ///    bool success=BlueBlisWebServiceConnector.Instance.DoAction( 
          ///                               delegate (SP5InterfaceClient client)
          ///                               {
          ///                                    status = client.GetBlasts(out blasts, editor);
          ///                                    return status;
          ///                               }, out message);
          /// </summary>
          /// <param name="action"></param>
          /// <param name="message"></param>
          /// <returns></returns>

          public bool DoAction(BlueBlisWebServiceAction action, out string message)
          {
               message = "";

               // Prompts for login only when the 5-minute window has lapsed or there is no token;
               // a declined login returns false with an empty message. Otherwise the result is the
               // delegate's own return value, and an exception returns false with its text in
               // message.
               if (!LoggedIn)
                    if (!Login())
                         return false;

               try
               {
                    bool status;
                    OperationContextScope scope;
                    using (SP5InterfaceClient client = GetClientWithAuth(out scope))
                    {
                         try
                         {
                              status = action(client);
                         }
                         finally
                         {
                              // The scope is disposed before Close so OperationContext.Current
                              // reverts while the channel still exists, and also when the call
                              // throws. Scopes must be disposed on the thread that created them,
                              // in reverse order of creation.
                              scope.Dispose();
                         }
                         client.Close();
                    }
                    return status;
               }
               catch (Exception ex)
               {
                    AppUtils.LogInfo("BlastIQ web service call exception: " + ex.Message);
                    message = ex.Message;

                    return false;
               }
          }


          /// <summary>
          /// Start manually authenticated operation on web server, return false if an error has happened.
          /// Pass out the client and scope to call. Do the DoAction below
          /// </summary>
          /// <param name="client"></param>
          /// <param name="scope"></param>
          /// <param name="message"></param>
          /// <returns></returns>

          public bool StartAction(out SP5InterfaceClient client, out OperationContextScope scope, out string message)
          {
               // The caller owns the returned client and scope and must pass both to EndAction on
               // the same thread. On any failure both are null.
               client = null;
               scope = null;
               message = "";

               if (!LoggedIn)
                    if (!Login())
                         return false;

               try
               {
                    client = GetClientWithAuth(out scope);
                    return true;
               }
               catch (Exception ex)
               {
                    AppUtils.LogInfo("BlastIQ web service call exception: " + ex.Message);
                    message = ex.Message;
                    return false;
               }
          }

          /// <summary>
          /// Follows manually authenticated operation on web server.
          /// </summary>
          /// <param name="client"></param>
          /// <param name="scope"></param>
          /// <param name="message"></param>
          /// <returns></returns>

          public bool EndAction(SP5InterfaceClient client, OperationContextScope scope, out string message)
          {
               message = "";

               // A null client or scope ends up in the catch and returns false with the exception
               // text.
               try
               {
                    scope.Dispose();
                    client.Close();

                    return true;
               }
               catch (Exception ex)
               {
                    AppUtils.LogInfo("BlastIQ web service call exception: " + ex.Message);
                    message = ex.Message;

                    return false;
               }
          }

          /// <summary>
          /// Test server setup - NB this uses un-authenticated client - and tests only for basic connection
          /// </summary>
          /// <returns></returns>

          static public bool TestConnection()
          {
               try
               {
                    bool status;
                    OperationContextScope scope;
                    using (SP5InterfaceClient client = GetClient(out scope))
                    {
                         // Sends no auth header and never prompts for login, so it tests only
                         // reachability through the current proxy. Both out values are discarded.
                         try
                         {
                              status = client.ServiceStatus(out _, out _);
                         }
                         finally
                         {
                              scope.Dispose();
                         }
                         client.Close();
                    }
                    return status;
               }
               catch (Exception ex)
               {
                    AppUtils.LogInfo("BlastIQ web service call exception: " + ex.Message);
                    return false;
               }
          }

          /// <summary>
          /// Uses the stored token as is; it neither checks LoggedIn nor prompts for login. blasts
          /// is null after an exception.
          /// </summary>
          public bool GetBlasts(out DisplayBlastItem[] blasts, bool editor)
          {
               try
               {
                    bool status;
                    OperationContextScope scope;
                    using (SP5InterfaceClient client = GetClientWithAuth(out scope))
                    {
                         try
                         {
                              status = client.GetBlasts(out blasts, editor);
                         }
                         finally
                         {
                              scope.Dispose();
                         }
                         client.Close();
                    }
                    return status;
               }
               catch (Exception ex)
               {
                    AppUtils.LogInfo("BlastIQ web service call exception: " + ex.Message);
                    blasts = null;
                    return false;
               }
          }

          #region private

          private void internalGetIdProviders()
          {
               ServerItem currentSettings = BlastTrackConfigSection.Configuration().ServerByName(ServerAddress);
               // Without a configuration entry for the current server, the provider list is left
               // as it is.
               if (currentSettings == null) return;

               Uri url = new Uri(string.Format(CultureInfo.InvariantCulture, metadataIdentityProviders, currentSettings.ServiceNamespace, currentSettings.AcsHostUrl, HttpUtility.UrlEncode(currentSettings.Realm)), UriKind.Absolute);

               try
               {
                    using (WebClient wc2 = new WebClient())
                    {
                         wc2.Encoding = Encoding.UTF8;
                         // The response is URL-decoded before it is stored; GetProviders later
                         // parses it as JSON.
                         _IdentityProviders = HttpUtility.UrlDecode(wc2.DownloadString(url));
                    }
               }
               catch (Exception ex)
               {
                    // A failed download is only logged, and _IdentityProviders keeps its previous
                    // value.
                    string message = "Error fetching identity provider list: " + ex.Message;
                    if (ex.InnerException != null)
                         message = message + Environment.NewLine + ex.InnerException.Message;

                    AppUtils.LogError(message);
               }
          }

          /// <summary>
          /// Display an error message for an error code
          /// </summary>
          /// <param name="errorCode"></param>
          /// <returns></returns>

          static public string ErrorMessage(int errorCode)
          {
               // Takes the code as an int, so values from the service map directly. OK gives an
               // empty string, and an unknown code gives fixed English text rather than a resource
               // string.
               switch (errorCode)
               {
                    case (int)UploadSP5FileResult.OK:
                         return "";
                    case (int)UploadSP5FileResult.NewGuidForFile:
                         return StrResources.stBlisNewGuidForFile;
                    case (int)UploadSP5FileResult.ErrorNoBlisDataFound:
                         return StrResources.stBlisNoDataFound;
                    case (int)UploadSP5FileResult.FileAlreadyPresent:
                         return StrResources.stBlisFileAlreadyPresent;
                    case (int)UploadSP5FileResult.BlastNotFound:
                         return StrResources.stBlisBlastNotFound;
                    case (int)UploadSP5FileResult.AuthenticationError:
                         return StrResources.stBlisAuthenticationError;
                    case (int)UploadSP5FileResult.DuplicateName:
                         return StrResources.stBlisDuplicateName;
                    case (int)UploadSP5FileResult.UnspecifiedError:
                         return StrResources.stBlisUnspecifiedError;
                    case (int)UploadSP5FileResult.DuplicateGlobalId:
                         return StrResources.stBlisDuplicateGlobalId;
                    case (int)UploadSP5FileResult.MasterIDGeneratorDown:
                         return StrResources.stBlisMasterIDGenDown;
                    case (int)UploadSP5FileResult.AuthorizationError:
                         return StrResources.stBlisAuithorizationError;
                    case (int)UploadSP5FileResult.AvmSiteNotFound:
                         return StrResources.stBlisAvmSiteNotFound;
                    case (int)UploadSP5FileResult.AvmDomainNotFound:
                         return StrResources.stBlisAvmDomainNotFound;
                    case (int)UploadSP5FileResult.AvmJobFailedSubmit:
                         return StrResources.stBlisAvmJobFailedSubmit;
                    case (int)UploadSP5FileResult.AvmPoiNotFound:
                         return StrResources.stBlisAvmPoiNotFound;
                    case (int)UploadSP5FileResult.AvmJobNotFound:
                         return StrResources.stBlisAvmJobNotFound;
                    default:
                         return "Invalid error code";
               }
          }

          #endregion private

          /// <summary>
          /// Acts only in auto proxy mode. If the service cannot be reached, it tries the
          /// configured fallback proxy without credentials. If that also fails, all four settings
          /// are restored; on success the fallback settings stay in memory.
          /// </summary>
          static public void CheckProxy()
          {
               if (InternetConnection.Instance.ProxyCredentials.ProxyAccessType != ProxyCredentialType.AutoRemoteProxy)
                    return;

               AppUtils.LogSession("Checking proxy in auto proxy mode - attempt connect");
               if (!TestConnection())
               {
                    // Snapshot so that a failed fallback can be put back exactly.
                    ProxyCredentialType working_ProxyAccessType = InternetConnection.Instance.ProxyCredentials.ProxyAccessType;
                    ProxyCredentialType2 working_ProxyAccessType2 = InternetConnection.Instance.ProxyCredentials.ProxyAccessType2;
                    string working_ProxyHost = InternetConnection.Instance.ProxyCredentials.ProxyHost;
                    int working_ProxyPort = InternetConnection.Instance.ProxyCredentials.ProxyPort;

                    InternetConnection.Instance.ProxyCredentials.ProxyAccessType = ProxyCredentialType.RemoteProxyNewCredentials;
                    InternetConnection.Instance.ProxyCredentials.ProxyAccessType2 = ProxyCredentialType2.NoCredentials;

                    if (InternetConnection.Instance.ProxyCredentials.FallBackProxy.Contains(':'))
                    {
                         // Splits "host:port". For example, "proxy.example:8080" gives host
                         // proxy.example and port 8080. Only the first two pieces are used, and a
                         // port that is not a number keeps the previous port. Without a colon,
                         // port 80 is used.
                         var result = InternetConnection.Instance.ProxyCredentials.FallBackProxy.Split(':');
                         InternetConnection.Instance.ProxyCredentials.ProxyHost = result[0];
                         if (int.TryParse(result[1], out int port))
                              InternetConnection.Instance.ProxyCredentials.ProxyPort = port;
                    }
                    else
                    {
                         InternetConnection.Instance.ProxyCredentials.ProxyHost = InternetConnection.Instance.ProxyCredentials.FallBackProxy;
                         InternetConnection.Instance.ProxyCredentials.ProxyPort = 80;
                    }
                    AppUtils.LogSession(string.Format("Fail connect fall back to {0}:{1}", InternetConnection.Instance.ProxyCredentials.ProxyHost, InternetConnection.Instance.ProxyCredentials.ProxyPort));

                    if (!TestConnection())
                    {
                         AppUtils.LogSession("Fail again");
                         InternetConnection.Instance.ProxyCredentials.ProxyAccessType = working_ProxyAccessType;
                         InternetConnection.Instance.ProxyCredentials.ProxyAccessType2 = working_ProxyAccessType2;
                         InternetConnection.Instance.ProxyCredentials.ProxyHost = working_ProxyHost;
                         InternetConnection.Instance.ProxyCredentials.ProxyPort = working_ProxyPort;
                    }
               }
               else
                    AppUtils.LogSession("Successful connect with auto proxy");
          }

          /// <summary>
          /// Holder for the single instance
          /// </summary>
          private class Nested
          {
               /// <summary>
               /// The explicit static constructor keeps the instance from being created before
               /// Instance is first read.
               /// </summary>
               internal static readonly BlueBlisWebServiceConnector instance;

               static Nested()
               {
                    instance = new BlueBlisWebServiceConnector();
               }
          }

          /// <summary>
          /// Local access levels for BlastIQ site for underlying projects
          /// These map to sAccessLevel and iAccessEnumValue in IKAnalyst table ValidAccessLevels
          /// </summary>
          public enum ProjectAccess
          {
               Viewer = 1,                     // Viewer => only upload SP5?
               Depositor = 2,                  // Depositor => SP5? Detonator only
               Editor = 3,                     // Editor => SP5? Detonator + SPR
               Admin = 4                       // Admin => everything 
          }

          /// <summary>
          /// Should be identical to the values in BlueBlisWebService
          /// </summary>
          public enum UploadSP5FileResult
          {
               /// <summary>
               /// Members after OK take implicit values, so NewGuidForFile is 1 and AvmJobNotFound
               /// is 15. Inserting or reordering members changes every later code.
               /// </summary>
               OK = 0,                    // All ok
               NewGuidForFile,            // Return new GUID
               ErrorNoBlisDataFound,      // Blis file did not have a BLISGUID
               FileAlreadyPresent,        // The file GUID already exists on server
               BlastNotFound,             // Master blast GUID could not be found
               AuthenticationError,       // IKAnalyst authentication failure
               DuplicateName,             // Blast already exists with same name
               UnspecifiedError,          // Something bad happened
               DuplicateGlobalId,         // The unit already exists in another blast for THIS site id
               MasterIDGeneratorDown,     // AVM MasterID assignment service is down
               AuthorizationError,        // User does not have appropriate local access for this blast
               AvmSiteNotFound,           // AVM site key does not exist - cannot assign hole IDs
               AvmDomainNotFound,         // Blast does not have an underlying AVM domain
               AvmJobFailedSubmit,        // Hole ID web service call failed to submit for MasterIDGenerator
               AvmPoiNotFound,            // Hole ID - AVM failed to return POI
               AvmJobNotFound,            // Hole ID- AVM failed to return a job id
          }

          /// <summary>
          /// Its return value becomes DoAction's result.
          /// </summary>
          public delegate bool BlueBlisWebServiceAction(SP5InterfaceClient client);
     }
}
