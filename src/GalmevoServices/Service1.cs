namespace QuateLio.GalmevoServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://www.calnoza.example/")]
    public class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UpdaterDeletePatchOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterDeleteEarlierPatchesOperationCompleted;
        private System.Threading.SendOrPostCallback echoStringOperationCompleted;
        private System.Threading.SendOrPostCallback TestConnectionOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterGetPatchOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterGetHeadersOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterGetArchiveOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterGetPromotionsOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterGetFileListOperationCompleted;
        private System.Threading.SendOrPostCallback ChangePatchEnabledOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterDeleteApplicationOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterDeleteAppLevelOperationCompleted;
        private System.Threading.SendOrPostCallback GetLatestPatchOperationCompleted;
        private System.Threading.SendOrPostCallback GetPatchListOperationCompleted;
        private System.Threading.SendOrPostCallback DownloadFileOperationCompleted;
        private System.Threading.SendOrPostCallback DownloadFileCompressedOperationCompleted;
        private System.Threading.SendOrPostCallback DownloadFileCompressedDirectOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterUploadFileOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterUploadNoFileOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterAddApplicationOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterAddLevelOperationCompleted;
        private System.Threading.SendOrPostCallback UpdaterAddPatchHeaderOperationCompleted;
        private System.Threading.SendOrPostCallback FileIdByNameOperationCompleted;
        private System.Threading.SendOrPostCallback TestResourceConnectionOperationCompleted;
        private System.Threading.SendOrPostCallback RequestDataManagerUpdatesOperationCompleted;
        private System.Threading.SendOrPostCallback RequestDataManagerUpdatesCompressedOperationCompleted;
        private System.Threading.SendOrPostCallback RequestDataManagerFlagsOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieAccessLevelsOperationCompleted;
        private System.Threading.SendOrPostCallback SetTrixieAccessLevelsOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieGetIngredientsExOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieGetIngredientsOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieSetIngredientsOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieAddIngredientOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieEditIngredientOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieAddFormulationOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieGetFormulationsExOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieGetFormulationsOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieGetFormulationOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieDeleteFormulationOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieUpdateFormulationOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieGetTruckConfigOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieAddTruckConfigOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieUpdateTruckConfigOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieDeleteTruckConfigOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieGetTruckListExOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieGetTruckExOperationCompleted;
        private System.Threading.SendOrPostCallback TrixieAddOrUpdateTruckExOperationCompleted;
        private System.Threading.SendOrPostCallback ReportErrorOperationCompleted;
        private System.Threading.SendOrPostCallback GetErrorReportEmailAddressOperationCompleted;
        private System.Threading.SendOrPostCallback PerformActivationOperationCompleted;
        private System.Threading.SendOrPostCallback RefreshActivationOperationCompleted;
        private System.Threading.SendOrPostCallback ReleaseActivationOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public Service1() {
            this.Url = global::QuateLio.Properties.Settings.Default.QuateLio_GalmevoServices_Service1;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event UpdaterDeletePatchCompletedEventHandler UpdaterDeletePatchCompleted;
        
        public event UpdaterDeleteEarlierPatchesCompletedEventHandler UpdaterDeleteEarlierPatchesCompleted;
        
        public event echoStringCompletedEventHandler echoStringCompleted;
        
        public event TestConnectionCompletedEventHandler TestConnectionCompleted;
        
        public event UpdaterGetPatchCompletedEventHandler UpdaterGetPatchCompleted;
        
        public event UpdaterGetHeadersCompletedEventHandler UpdaterGetHeadersCompleted;
        
        public event UpdaterGetArchiveCompletedEventHandler UpdaterGetArchiveCompleted;
        
        public event UpdaterGetPromotionsCompletedEventHandler UpdaterGetPromotionsCompleted;
        
        public event UpdaterGetFileListCompletedEventHandler UpdaterGetFileListCompleted;
        
        public event ChangePatchEnabledCompletedEventHandler ChangePatchEnabledCompleted;
        
        public event UpdaterDeleteApplicationCompletedEventHandler UpdaterDeleteApplicationCompleted;
        
        public event UpdaterDeleteAppLevelCompletedEventHandler UpdaterDeleteAppLevelCompleted;
        
        public event GetLatestPatchCompletedEventHandler GetLatestPatchCompleted;
        
        public event GetPatchListCompletedEventHandler GetPatchListCompleted;
        
        public event DownloadFileCompletedEventHandler DownloadFileCompleted;
        
        public event DownloadFileCompressedCompletedEventHandler DownloadFileCompressedCompleted;
        
        public event DownloadFileCompressedDirectCompletedEventHandler DownloadFileCompressedDirectCompleted;
        
        public event UpdaterUploadFileCompletedEventHandler UpdaterUploadFileCompleted;
        
        public event UpdaterUploadNoFileCompletedEventHandler UpdaterUploadNoFileCompleted;
        
        public event UpdaterAddApplicationCompletedEventHandler UpdaterAddApplicationCompleted;
        
        public event UpdaterAddLevelCompletedEventHandler UpdaterAddLevelCompleted;
        
        public event UpdaterAddPatchHeaderCompletedEventHandler UpdaterAddPatchHeaderCompleted;
        
        public event FileIdByNameCompletedEventHandler FileIdByNameCompleted;
        
        public event TestResourceConnectionCompletedEventHandler TestResourceConnectionCompleted;
        
        public event RequestDataManagerUpdatesCompletedEventHandler RequestDataManagerUpdatesCompleted;
        
        public event RequestDataManagerUpdatesCompressedCompletedEventHandler RequestDataManagerUpdatesCompressedCompleted;
        
        public event RequestDataManagerFlagsCompletedEventHandler RequestDataManagerFlagsCompleted;
        
        public event TrixieAccessLevelsCompletedEventHandler TrixieAccessLevelsCompleted;
        
        public event SetTrixieAccessLevelsCompletedEventHandler SetTrixieAccessLevelsCompleted;
        
        public event TrixieGetIngredientsExCompletedEventHandler TrixieGetIngredientsExCompleted;
        
        public event TrixieGetIngredientsCompletedEventHandler TrixieGetIngredientsCompleted;
        
        public event TrixieSetIngredientsCompletedEventHandler TrixieSetIngredientsCompleted;
        
        public event TrixieAddIngredientCompletedEventHandler TrixieAddIngredientCompleted;
        
        public event TrixieEditIngredientCompletedEventHandler TrixieEditIngredientCompleted;
        
        public event TrixieAddFormulationCompletedEventHandler TrixieAddFormulationCompleted;
        
        public event TrixieGetFormulationsExCompletedEventHandler TrixieGetFormulationsExCompleted;
        
        public event TrixieGetFormulationsCompletedEventHandler TrixieGetFormulationsCompleted;
        
        public event TrixieGetFormulationCompletedEventHandler TrixieGetFormulationCompleted;
        
        public event TrixieDeleteFormulationCompletedEventHandler TrixieDeleteFormulationCompleted;
        
        public event TrixieUpdateFormulationCompletedEventHandler TrixieUpdateFormulationCompleted;
        
        public event TrixieGetTruckConfigCompletedEventHandler TrixieGetTruckConfigCompleted;
        
        public event TrixieAddTruckConfigCompletedEventHandler TrixieAddTruckConfigCompleted;
        
        public event TrixieUpdateTruckConfigCompletedEventHandler TrixieUpdateTruckConfigCompleted;
        
        public event TrixieDeleteTruckConfigCompletedEventHandler TrixieDeleteTruckConfigCompleted;
        
        public event TrixieGetTruckListExCompletedEventHandler TrixieGetTruckListExCompleted;
        
        public event TrixieGetTruckExCompletedEventHandler TrixieGetTruckExCompleted;
        
        public event TrixieAddOrUpdateTruckExCompletedEventHandler TrixieAddOrUpdateTruckExCompleted;
        
        public event ReportErrorCompletedEventHandler ReportErrorCompleted;
        
        public event GetErrorReportEmailAddressCompletedEventHandler GetErrorReportEmailAddressCompleted;
        
        public event PerformActivationCompletedEventHandler PerformActivationCompleted;
        
        public event RefreshActivationCompletedEventHandler RefreshActivationCompleted;
        
        public event ReleaseActivationCompletedEventHandler ReleaseActivationCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterDeletePatch", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterDeletePatch(string machineName, string userName, int patchId, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] RemoteFileInformation[] files) {
            object[] results = this.Invoke("UpdaterDeletePatch", new object[] {
                        machineName,
                        userName,
                        patchId,
                        files});
            return ((string)(results[0]));
        }
        
        public void UpdaterDeletePatchAsync(string machineName, string userName, int patchId, RemoteFileInformation[] files) {
            this.UpdaterDeletePatchAsync(machineName, userName, patchId, files, null);
        }
        
        public void UpdaterDeletePatchAsync(string machineName, string userName, int patchId, RemoteFileInformation[] files, object userState) {
            if ((this.UpdaterDeletePatchOperationCompleted == null)) {
                this.UpdaterDeletePatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterDeletePatchOperationCompleted);
            }
            this.InvokeAsync("UpdaterDeletePatch", new object[] {
                        machineName,
                        userName,
                        patchId,
                        files}, this.UpdaterDeletePatchOperationCompleted, userState);
        }
        
        private void OnUpdaterDeletePatchOperationCompleted(object arg) {
            if ((this.UpdaterDeletePatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterDeletePatchCompleted(this, new UpdaterDeletePatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterDeleteEarlierPatches", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterDeleteEarlierPatches(string machineName, string userName, int appId, int promoId, int patchNum) {
            object[] results = this.Invoke("UpdaterDeleteEarlierPatches", new object[] {
                        machineName,
                        userName,
                        appId,
                        promoId,
                        patchNum});
            return ((string)(results[0]));
        }
        
        public void UpdaterDeleteEarlierPatchesAsync(string machineName, string userName, int appId, int promoId, int patchNum) {
            this.UpdaterDeleteEarlierPatchesAsync(machineName, userName, appId, promoId, patchNum, null);
        }
        
        public void UpdaterDeleteEarlierPatchesAsync(string machineName, string userName, int appId, int promoId, int patchNum, object userState) {
            if ((this.UpdaterDeleteEarlierPatchesOperationCompleted == null)) {
                this.UpdaterDeleteEarlierPatchesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterDeleteEarlierPatchesOperationCompleted);
            }
            this.InvokeAsync("UpdaterDeleteEarlierPatches", new object[] {
                        machineName,
                        userName,
                        appId,
                        promoId,
                        patchNum}, this.UpdaterDeleteEarlierPatchesOperationCompleted, userState);
        }
        
        private void OnUpdaterDeleteEarlierPatchesOperationCompleted(object arg) {
            if ((this.UpdaterDeleteEarlierPatchesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterDeleteEarlierPatchesCompleted(this, new UpdaterDeleteEarlierPatchesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/echoString", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string echoString(string Value) {
            object[] results = this.Invoke("echoString", new object[] {
                        Value});
            return ((string)(results[0]));
        }
        
        public void echoStringAsync(string Value) {
            this.echoStringAsync(Value, null);
        }
        
        public void echoStringAsync(string Value, object userState) {
            if ((this.echoStringOperationCompleted == null)) {
                this.echoStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnechoStringOperationCompleted);
            }
            this.InvokeAsync("echoString", new object[] {
                        Value}, this.echoStringOperationCompleted, userState);
        }
        
        private void OnechoStringOperationCompleted(object arg) {
            if ((this.echoStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.echoStringCompleted(this, new echoStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TestConnection", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestConnection(string MachineName, string Username, out string ServiceVersion) {
            object[] results = this.Invoke("TestConnection", new object[] {
                        MachineName,
                        Username});
            ServiceVersion = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void TestConnectionAsync(string MachineName, string Username) {
            this.TestConnectionAsync(MachineName, Username, null);
        }
        
        public void TestConnectionAsync(string MachineName, string Username, object userState) {
            if ((this.TestConnectionOperationCompleted == null)) {
                this.TestConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestConnectionOperationCompleted);
            }
            this.InvokeAsync("TestConnection", new object[] {
                        MachineName,
                        Username}, this.TestConnectionOperationCompleted, userState);
        }
        
        private void OnTestConnectionOperationCompleted(object arg) {
            if ((this.TestConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestConnectionCompleted(this, new TestConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterGetPatch", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterGetPatch(string machineName, string username, int appLevelID, out UpdaterPatchHeader patch) {
            object[] results = this.Invoke("UpdaterGetPatch", new object[] {
                        machineName,
                        username,
                        appLevelID});
            patch = ((UpdaterPatchHeader)(results[1]));
            return ((string)(results[0]));
        }
        
        public void UpdaterGetPatchAsync(string machineName, string username, int appLevelID) {
            this.UpdaterGetPatchAsync(machineName, username, appLevelID, null);
        }
        
        public void UpdaterGetPatchAsync(string machineName, string username, int appLevelID, object userState) {
            if ((this.UpdaterGetPatchOperationCompleted == null)) {
                this.UpdaterGetPatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterGetPatchOperationCompleted);
            }
            this.InvokeAsync("UpdaterGetPatch", new object[] {
                        machineName,
                        username,
                        appLevelID}, this.UpdaterGetPatchOperationCompleted, userState);
        }
        
        private void OnUpdaterGetPatchOperationCompleted(object arg) {
            if ((this.UpdaterGetPatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterGetPatchCompleted(this, new UpdaterGetPatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterGetHeaders", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterGetHeaders(string machineName, string username, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] out UpdaterPatchList[] patches) {
            object[] results = this.Invoke("UpdaterGetHeaders", new object[] {
                        machineName,
                        username});
            patches = ((UpdaterPatchList[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void UpdaterGetHeadersAsync(string machineName, string username) {
            this.UpdaterGetHeadersAsync(machineName, username, null);
        }
        
        public void UpdaterGetHeadersAsync(string machineName, string username, object userState) {
            if ((this.UpdaterGetHeadersOperationCompleted == null)) {
                this.UpdaterGetHeadersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterGetHeadersOperationCompleted);
            }
            this.InvokeAsync("UpdaterGetHeaders", new object[] {
                        machineName,
                        username}, this.UpdaterGetHeadersOperationCompleted, userState);
        }
        
        private void OnUpdaterGetHeadersOperationCompleted(object arg) {
            if ((this.UpdaterGetHeadersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterGetHeadersCompleted(this, new UpdaterGetHeadersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterGetArchive", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterGetArchive(string machineName, string username, int applicationId, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] out UpdaterPatchHeader[] patches) {
            object[] results = this.Invoke("UpdaterGetArchive", new object[] {
                        machineName,
                        username,
                        applicationId});
            patches = ((UpdaterPatchHeader[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void UpdaterGetArchiveAsync(string machineName, string username, int applicationId) {
            this.UpdaterGetArchiveAsync(machineName, username, applicationId, null);
        }
        
        public void UpdaterGetArchiveAsync(string machineName, string username, int applicationId, object userState) {
            if ((this.UpdaterGetArchiveOperationCompleted == null)) {
                this.UpdaterGetArchiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterGetArchiveOperationCompleted);
            }
            this.InvokeAsync("UpdaterGetArchive", new object[] {
                        machineName,
                        username,
                        applicationId}, this.UpdaterGetArchiveOperationCompleted, userState);
        }
        
        private void OnUpdaterGetArchiveOperationCompleted(object arg) {
            if ((this.UpdaterGetArchiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterGetArchiveCompleted(this, new UpdaterGetArchiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterGetPromotions", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterGetPromotions(string machineName, string username, out int[] promoIds, out string[] promotions) {
            object[] results = this.Invoke("UpdaterGetPromotions", new object[] {
                        machineName,
                        username});
            promoIds = ((int[])(results[1]));
            promotions = ((string[])(results[2]));
            return ((string)(results[0]));
        }
        
        public void UpdaterGetPromotionsAsync(string machineName, string username) {
            this.UpdaterGetPromotionsAsync(machineName, username, null);
        }
        
        public void UpdaterGetPromotionsAsync(string machineName, string username, object userState) {
            if ((this.UpdaterGetPromotionsOperationCompleted == null)) {
                this.UpdaterGetPromotionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterGetPromotionsOperationCompleted);
            }
            this.InvokeAsync("UpdaterGetPromotions", new object[] {
                        machineName,
                        username}, this.UpdaterGetPromotionsOperationCompleted, userState);
        }
        
        private void OnUpdaterGetPromotionsOperationCompleted(object arg) {
            if ((this.UpdaterGetPromotionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterGetPromotionsCompleted(this, new UpdaterGetPromotionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterGetFileList", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterGetFileList(string machineName, string username, int patchId, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] out RemoteFileInformation[] files) {
            object[] results = this.Invoke("UpdaterGetFileList", new object[] {
                        machineName,
                        username,
                        patchId});
            files = ((RemoteFileInformation[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void UpdaterGetFileListAsync(string machineName, string username, int patchId) {
            this.UpdaterGetFileListAsync(machineName, username, patchId, null);
        }
        
        public void UpdaterGetFileListAsync(string machineName, string username, int patchId, object userState) {
            if ((this.UpdaterGetFileListOperationCompleted == null)) {
                this.UpdaterGetFileListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterGetFileListOperationCompleted);
            }
            this.InvokeAsync("UpdaterGetFileList", new object[] {
                        machineName,
                        username,
                        patchId}, this.UpdaterGetFileListOperationCompleted, userState);
        }
        
        private void OnUpdaterGetFileListOperationCompleted(object arg) {
            if ((this.UpdaterGetFileListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterGetFileListCompleted(this, new UpdaterGetFileListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/ChangePatchEnabled", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangePatchEnabled(string machineName, string userName, int appLevelId, bool enabled) {
            this.Invoke("ChangePatchEnabled", new object[] {
                        machineName,
                        userName,
                        appLevelId,
                        enabled});
        }
        
        public void ChangePatchEnabledAsync(string machineName, string userName, int appLevelId, bool enabled) {
            this.ChangePatchEnabledAsync(machineName, userName, appLevelId, enabled, null);
        }
        
        public void ChangePatchEnabledAsync(string machineName, string userName, int appLevelId, bool enabled, object userState) {
            if ((this.ChangePatchEnabledOperationCompleted == null)) {
                this.ChangePatchEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePatchEnabledOperationCompleted);
            }
            this.InvokeAsync("ChangePatchEnabled", new object[] {
                        machineName,
                        userName,
                        appLevelId,
                        enabled}, this.ChangePatchEnabledOperationCompleted, userState);
        }
        
        private void OnChangePatchEnabledOperationCompleted(object arg) {
            if ((this.ChangePatchEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePatchEnabledCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterDeleteApplication", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterDeleteApplication(string machineName, string userName, int applicationId) {
            object[] results = this.Invoke("UpdaterDeleteApplication", new object[] {
                        machineName,
                        userName,
                        applicationId});
            return ((string)(results[0]));
        }
        
        public void UpdaterDeleteApplicationAsync(string machineName, string userName, int applicationId) {
            this.UpdaterDeleteApplicationAsync(machineName, userName, applicationId, null);
        }
        
        public void UpdaterDeleteApplicationAsync(string machineName, string userName, int applicationId, object userState) {
            if ((this.UpdaterDeleteApplicationOperationCompleted == null)) {
                this.UpdaterDeleteApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterDeleteApplicationOperationCompleted);
            }
            this.InvokeAsync("UpdaterDeleteApplication", new object[] {
                        machineName,
                        userName,
                        applicationId}, this.UpdaterDeleteApplicationOperationCompleted, userState);
        }
        
        private void OnUpdaterDeleteApplicationOperationCompleted(object arg) {
            if ((this.UpdaterDeleteApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterDeleteApplicationCompleted(this, new UpdaterDeleteApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterDeleteAppLevel", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterDeleteAppLevel(string machineName, string userName, int appLevelId) {
            object[] results = this.Invoke("UpdaterDeleteAppLevel", new object[] {
                        machineName,
                        userName,
                        appLevelId});
            return ((string)(results[0]));
        }
        
        public void UpdaterDeleteAppLevelAsync(string machineName, string userName, int appLevelId) {
            this.UpdaterDeleteAppLevelAsync(machineName, userName, appLevelId, null);
        }
        
        public void UpdaterDeleteAppLevelAsync(string machineName, string userName, int appLevelId, object userState) {
            if ((this.UpdaterDeleteAppLevelOperationCompleted == null)) {
                this.UpdaterDeleteAppLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterDeleteAppLevelOperationCompleted);
            }
            this.InvokeAsync("UpdaterDeleteAppLevel", new object[] {
                        machineName,
                        userName,
                        appLevelId}, this.UpdaterDeleteAppLevelOperationCompleted, userState);
        }
        
        private void OnUpdaterDeleteAppLevelOperationCompleted(object arg) {
            if ((this.UpdaterDeleteAppLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterDeleteAppLevelCompleted(this, new UpdaterDeleteAppLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/GetLatestPatch", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLatestPatch(string MachineName, string Username, string AppGUID, string Promotion) {
            object[] results = this.Invoke("GetLatestPatch", new object[] {
                        MachineName,
                        Username,
                        AppGUID,
                        Promotion});
            return ((string)(results[0]));
        }
        
        public void GetLatestPatchAsync(string MachineName, string Username, string AppGUID, string Promotion) {
            this.GetLatestPatchAsync(MachineName, Username, AppGUID, Promotion, null);
        }
        
        public void GetLatestPatchAsync(string MachineName, string Username, string AppGUID, string Promotion, object userState) {
            if ((this.GetLatestPatchOperationCompleted == null)) {
                this.GetLatestPatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestPatchOperationCompleted);
            }
            this.InvokeAsync("GetLatestPatch", new object[] {
                        MachineName,
                        Username,
                        AppGUID,
                        Promotion}, this.GetLatestPatchOperationCompleted, userState);
        }
        
        private void OnGetLatestPatchOperationCompleted(object arg) {
            if ((this.GetLatestPatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLatestPatchCompleted(this, new GetLatestPatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/GetPatchList", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPatchList(string MachineName, string Username, int PatchID, string region) {
            object[] results = this.Invoke("GetPatchList", new object[] {
                        MachineName,
                        Username,
                        PatchID,
                        region});
            return ((string)(results[0]));
        }
        
        public void GetPatchListAsync(string MachineName, string Username, int PatchID, string region) {
            this.GetPatchListAsync(MachineName, Username, PatchID, region, null);
        }
        
        public void GetPatchListAsync(string MachineName, string Username, int PatchID, string region, object userState) {
            if ((this.GetPatchListOperationCompleted == null)) {
                this.GetPatchListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatchListOperationCompleted);
            }
            this.InvokeAsync("GetPatchList", new object[] {
                        MachineName,
                        Username,
                        PatchID,
                        region}, this.GetPatchListOperationCompleted, userState);
        }
        
        private void OnGetPatchListOperationCompleted(object arg) {
            if ((this.GetPatchListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatchListCompleted(this, new GetPatchListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/DownloadFile", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DownloadFile(string MachineName, string Username, int FileID, out RemoteFileInformation FileInfo) {
            object[] results = this.Invoke("DownloadFile", new object[] {
                        MachineName,
                        Username,
                        FileID});
            FileInfo = ((RemoteFileInformation)(results[1]));
            return ((string)(results[0]));
        }
        
        public void DownloadFileAsync(string MachineName, string Username, int FileID) {
            this.DownloadFileAsync(MachineName, Username, FileID, null);
        }
        
        public void DownloadFileAsync(string MachineName, string Username, int FileID, object userState) {
            if ((this.DownloadFileOperationCompleted == null)) {
                this.DownloadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileOperationCompleted);
            }
            this.InvokeAsync("DownloadFile", new object[] {
                        MachineName,
                        Username,
                        FileID}, this.DownloadFileOperationCompleted, userState);
        }
        
        private void OnDownloadFileOperationCompleted(object arg) {
            if ((this.DownloadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadFileCompleted(this, new DownloadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/DownloadFileCompressed", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DownloadFileCompressed(string MachineName, string Username, int FileID, out RemoteFileInformation FileInfo) {
            object[] results = this.Invoke("DownloadFileCompressed", new object[] {
                        MachineName,
                        Username,
                        FileID});
            FileInfo = ((RemoteFileInformation)(results[1]));
            return ((string)(results[0]));
        }
        
        public void DownloadFileCompressedAsync(string MachineName, string Username, int FileID) {
            this.DownloadFileCompressedAsync(MachineName, Username, FileID, null);
        }
        
        public void DownloadFileCompressedAsync(string MachineName, string Username, int FileID, object userState) {
            if ((this.DownloadFileCompressedOperationCompleted == null)) {
                this.DownloadFileCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileCompressedOperationCompleted);
            }
            this.InvokeAsync("DownloadFileCompressed", new object[] {
                        MachineName,
                        Username,
                        FileID}, this.DownloadFileCompressedOperationCompleted, userState);
        }
        
        private void OnDownloadFileCompressedOperationCompleted(object arg) {
            if ((this.DownloadFileCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadFileCompressedCompleted(this, new DownloadFileCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/DownloadFileCompressedDirect", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DownloadFileCompressedDirect(string MachineName, string Username, int FileID, out RemoteFileInformation FileInfo, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] theFile) {
            object[] results = this.Invoke("DownloadFileCompressedDirect", new object[] {
                        MachineName,
                        Username,
                        FileID});
            FileInfo = ((RemoteFileInformation)(results[1]));
            theFile = ((byte[])(results[2]));
            return ((string)(results[0]));
        }
        
        public void DownloadFileCompressedDirectAsync(string MachineName, string Username, int FileID) {
            this.DownloadFileCompressedDirectAsync(MachineName, Username, FileID, null);
        }
        
        public void DownloadFileCompressedDirectAsync(string MachineName, string Username, int FileID, object userState) {
            if ((this.DownloadFileCompressedDirectOperationCompleted == null)) {
                this.DownloadFileCompressedDirectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileCompressedDirectOperationCompleted);
            }
            this.InvokeAsync("DownloadFileCompressedDirect", new object[] {
                        MachineName,
                        Username,
                        FileID}, this.DownloadFileCompressedDirectOperationCompleted, userState);
        }
        
        private void OnDownloadFileCompressedDirectOperationCompleted(object arg) {
            if ((this.DownloadFileCompressedDirectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadFileCompressedDirectCompleted(this, new DownloadFileCompressedDirectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterUploadFile", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterUploadFile(string MachineName, string Username, int patchId, RemoteFileInformation fileInfo, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] theFile, out int fileID) {
            object[] results = this.Invoke("UpdaterUploadFile", new object[] {
                        MachineName,
                        Username,
                        patchId,
                        fileInfo,
                        theFile});
            fileID = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        public void UpdaterUploadFileAsync(string MachineName, string Username, int patchId, RemoteFileInformation fileInfo, byte[] theFile) {
            this.UpdaterUploadFileAsync(MachineName, Username, patchId, fileInfo, theFile, null);
        }
        
        public void UpdaterUploadFileAsync(string MachineName, string Username, int patchId, RemoteFileInformation fileInfo, byte[] theFile, object userState) {
            if ((this.UpdaterUploadFileOperationCompleted == null)) {
                this.UpdaterUploadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterUploadFileOperationCompleted);
            }
            this.InvokeAsync("UpdaterUploadFile", new object[] {
                        MachineName,
                        Username,
                        patchId,
                        fileInfo,
                        theFile}, this.UpdaterUploadFileOperationCompleted, userState);
        }
        
        private void OnUpdaterUploadFileOperationCompleted(object arg) {
            if ((this.UpdaterUploadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterUploadFileCompleted(this, new UpdaterUploadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterUploadNoFile", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterUploadNoFile(string MachineName, string Username, int patchId, RemoteFileInformation fileInfo) {
            object[] results = this.Invoke("UpdaterUploadNoFile", new object[] {
                        MachineName,
                        Username,
                        patchId,
                        fileInfo});
            return ((string)(results[0]));
        }
        
        public void UpdaterUploadNoFileAsync(string MachineName, string Username, int patchId, RemoteFileInformation fileInfo) {
            this.UpdaterUploadNoFileAsync(MachineName, Username, patchId, fileInfo, null);
        }
        
        public void UpdaterUploadNoFileAsync(string MachineName, string Username, int patchId, RemoteFileInformation fileInfo, object userState) {
            if ((this.UpdaterUploadNoFileOperationCompleted == null)) {
                this.UpdaterUploadNoFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterUploadNoFileOperationCompleted);
            }
            this.InvokeAsync("UpdaterUploadNoFile", new object[] {
                        MachineName,
                        Username,
                        patchId,
                        fileInfo}, this.UpdaterUploadNoFileOperationCompleted, userState);
        }
        
        private void OnUpdaterUploadNoFileOperationCompleted(object arg) {
            if ((this.UpdaterUploadNoFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterUploadNoFileCompleted(this, new UpdaterUploadNoFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterAddApplication", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterAddApplication(string MachineName, string Username, string applicationName, System.Guid guid, out int applicationId) {
            object[] results = this.Invoke("UpdaterAddApplication", new object[] {
                        MachineName,
                        Username,
                        applicationName,
                        guid});
            applicationId = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        public void UpdaterAddApplicationAsync(string MachineName, string Username, string applicationName, System.Guid guid) {
            this.UpdaterAddApplicationAsync(MachineName, Username, applicationName, guid, null);
        }
        
        public void UpdaterAddApplicationAsync(string MachineName, string Username, string applicationName, System.Guid guid, object userState) {
            if ((this.UpdaterAddApplicationOperationCompleted == null)) {
                this.UpdaterAddApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterAddApplicationOperationCompleted);
            }
            this.InvokeAsync("UpdaterAddApplication", new object[] {
                        MachineName,
                        Username,
                        applicationName,
                        guid}, this.UpdaterAddApplicationOperationCompleted, userState);
        }
        
        private void OnUpdaterAddApplicationOperationCompleted(object arg) {
            if ((this.UpdaterAddApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterAddApplicationCompleted(this, new UpdaterAddApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterAddLevel", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterAddLevel(string MachineName, string Username, int applicationId, int promotionId, out int appLevelId) {
            object[] results = this.Invoke("UpdaterAddLevel", new object[] {
                        MachineName,
                        Username,
                        applicationId,
                        promotionId});
            appLevelId = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        public void UpdaterAddLevelAsync(string MachineName, string Username, int applicationId, int promotionId) {
            this.UpdaterAddLevelAsync(MachineName, Username, applicationId, promotionId, null);
        }
        
        public void UpdaterAddLevelAsync(string MachineName, string Username, int applicationId, int promotionId, object userState) {
            if ((this.UpdaterAddLevelOperationCompleted == null)) {
                this.UpdaterAddLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterAddLevelOperationCompleted);
            }
            this.InvokeAsync("UpdaterAddLevel", new object[] {
                        MachineName,
                        Username,
                        applicationId,
                        promotionId}, this.UpdaterAddLevelOperationCompleted, userState);
        }
        
        private void OnUpdaterAddLevelOperationCompleted(object arg) {
            if ((this.UpdaterAddLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterAddLevelCompleted(this, new UpdaterAddLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/UpdaterAddPatchHeader", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdaterAddPatchHeader(string MachineName, string Username, int appLevelId, int patchNumber, string patchComment, out int patchId) {
            object[] results = this.Invoke("UpdaterAddPatchHeader", new object[] {
                        MachineName,
                        Username,
                        appLevelId,
                        patchNumber,
                        patchComment});
            patchId = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        public void UpdaterAddPatchHeaderAsync(string MachineName, string Username, int appLevelId, int patchNumber, string patchComment) {
            this.UpdaterAddPatchHeaderAsync(MachineName, Username, appLevelId, patchNumber, patchComment, null);
        }
        
        public void UpdaterAddPatchHeaderAsync(string MachineName, string Username, int appLevelId, int patchNumber, string patchComment, object userState) {
            if ((this.UpdaterAddPatchHeaderOperationCompleted == null)) {
                this.UpdaterAddPatchHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaterAddPatchHeaderOperationCompleted);
            }
            this.InvokeAsync("UpdaterAddPatchHeader", new object[] {
                        MachineName,
                        Username,
                        appLevelId,
                        patchNumber,
                        patchComment}, this.UpdaterAddPatchHeaderOperationCompleted, userState);
        }
        
        private void OnUpdaterAddPatchHeaderOperationCompleted(object arg) {
            if ((this.UpdaterAddPatchHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaterAddPatchHeaderCompleted(this, new UpdaterAddPatchHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/FileIdByName", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int FileIdByName(string MachineName, string Username, int appLevelId, RemoteFileInformation file) {
            object[] results = this.Invoke("FileIdByName", new object[] {
                        MachineName,
                        Username,
                        appLevelId,
                        file});
            return ((int)(results[0]));
        }
        
        public void FileIdByNameAsync(string MachineName, string Username, int appLevelId, RemoteFileInformation file) {
            this.FileIdByNameAsync(MachineName, Username, appLevelId, file, null);
        }
        
        public void FileIdByNameAsync(string MachineName, string Username, int appLevelId, RemoteFileInformation file, object userState) {
            if ((this.FileIdByNameOperationCompleted == null)) {
                this.FileIdByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileIdByNameOperationCompleted);
            }
            this.InvokeAsync("FileIdByName", new object[] {
                        MachineName,
                        Username,
                        appLevelId,
                        file}, this.FileIdByNameOperationCompleted, userState);
        }
        
        private void OnFileIdByNameOperationCompleted(object arg) {
            if ((this.FileIdByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FileIdByNameCompleted(this, new FileIdByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TestResourceConnection", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestResourceConnection(string MachineName, string Username, out string ServiceVersion) {
            object[] results = this.Invoke("TestResourceConnection", new object[] {
                        MachineName,
                        Username});
            ServiceVersion = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void TestResourceConnectionAsync(string MachineName, string Username) {
            this.TestResourceConnectionAsync(MachineName, Username, null);
        }
        
        public void TestResourceConnectionAsync(string MachineName, string Username, object userState) {
            if ((this.TestResourceConnectionOperationCompleted == null)) {
                this.TestResourceConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestResourceConnectionOperationCompleted);
            }
            this.InvokeAsync("TestResourceConnection", new object[] {
                        MachineName,
                        Username}, this.TestResourceConnectionOperationCompleted, userState);
        }
        
        private void OnTestResourceConnectionOperationCompleted(object arg) {
            if ((this.TestResourceConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestResourceConnectionCompleted(this, new TestResourceConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/RequestDataManagerUpdates", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RequestDataManagerUpdates(string MyCurrentData, string MachineName, string Username) {
            object[] results = this.Invoke("RequestDataManagerUpdates", new object[] {
                        MyCurrentData,
                        MachineName,
                        Username});
            return ((string)(results[0]));
        }
        
        public void RequestDataManagerUpdatesAsync(string MyCurrentData, string MachineName, string Username) {
            this.RequestDataManagerUpdatesAsync(MyCurrentData, MachineName, Username, null);
        }
        
        public void RequestDataManagerUpdatesAsync(string MyCurrentData, string MachineName, string Username, object userState) {
            if ((this.RequestDataManagerUpdatesOperationCompleted == null)) {
                this.RequestDataManagerUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestDataManagerUpdatesOperationCompleted);
            }
            this.InvokeAsync("RequestDataManagerUpdates", new object[] {
                        MyCurrentData,
                        MachineName,
                        Username}, this.RequestDataManagerUpdatesOperationCompleted, userState);
        }
        
        private void OnRequestDataManagerUpdatesOperationCompleted(object arg) {
            if ((this.RequestDataManagerUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestDataManagerUpdatesCompleted(this, new RequestDataManagerUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/RequestDataManagerUpdatesCompressed", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] RequestDataManagerUpdatesCompressed([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] inData, string MachineName, string Username) {
            object[] results = this.Invoke("RequestDataManagerUpdatesCompressed", new object[] {
                        inData,
                        MachineName,
                        Username});
            return ((byte[])(results[0]));
        }
        
        public void RequestDataManagerUpdatesCompressedAsync(byte[] inData, string MachineName, string Username) {
            this.RequestDataManagerUpdatesCompressedAsync(inData, MachineName, Username, null);
        }
        
        public void RequestDataManagerUpdatesCompressedAsync(byte[] inData, string MachineName, string Username, object userState) {
            if ((this.RequestDataManagerUpdatesCompressedOperationCompleted == null)) {
                this.RequestDataManagerUpdatesCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestDataManagerUpdatesCompressedOperationCompleted);
            }
            this.InvokeAsync("RequestDataManagerUpdatesCompressed", new object[] {
                        inData,
                        MachineName,
                        Username}, this.RequestDataManagerUpdatesCompressedOperationCompleted, userState);
        }
        
        private void OnRequestDataManagerUpdatesCompressedOperationCompleted(object arg) {
            if ((this.RequestDataManagerUpdatesCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestDataManagerUpdatesCompressedCompleted(this, new RequestDataManagerUpdatesCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/RequestDataManagerFlags", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RequestDataManagerFlags(string MachineName, string Username) {
            object[] results = this.Invoke("RequestDataManagerFlags", new object[] {
                        MachineName,
                        Username});
            return ((string)(results[0]));
        }
        
        public void RequestDataManagerFlagsAsync(string MachineName, string Username) {
            this.RequestDataManagerFlagsAsync(MachineName, Username, null);
        }
        
        public void RequestDataManagerFlagsAsync(string MachineName, string Username, object userState) {
            if ((this.RequestDataManagerFlagsOperationCompleted == null)) {
                this.RequestDataManagerFlagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestDataManagerFlagsOperationCompleted);
            }
            this.InvokeAsync("RequestDataManagerFlags", new object[] {
                        MachineName,
                        Username}, this.RequestDataManagerFlagsOperationCompleted, userState);
        }
        
        private void OnRequestDataManagerFlagsOperationCompleted(object arg) {
            if ((this.RequestDataManagerFlagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestDataManagerFlagsCompleted(this, new RequestDataManagerFlagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieAccessLevels", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieAccessLevels(string MachineName, string Username) {
            object[] results = this.Invoke("TrixieAccessLevels", new object[] {
                        MachineName,
                        Username});
            return ((string)(results[0]));
        }
        
        public void TrixieAccessLevelsAsync(string MachineName, string Username) {
            this.TrixieAccessLevelsAsync(MachineName, Username, null);
        }
        
        public void TrixieAccessLevelsAsync(string MachineName, string Username, object userState) {
            if ((this.TrixieAccessLevelsOperationCompleted == null)) {
                this.TrixieAccessLevelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieAccessLevelsOperationCompleted);
            }
            this.InvokeAsync("TrixieAccessLevels", new object[] {
                        MachineName,
                        Username}, this.TrixieAccessLevelsOperationCompleted, userState);
        }
        
        private void OnTrixieAccessLevelsOperationCompleted(object arg) {
            if ((this.TrixieAccessLevelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieAccessLevelsCompleted(this, new TrixieAccessLevelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/SetTrixieAccessLevels", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetTrixieAccessLevels(string machineName, string username, string payload) {
            object[] results = this.Invoke("SetTrixieAccessLevels", new object[] {
                        machineName,
                        username,
                        payload});
            return ((string)(results[0]));
        }
        
        public void SetTrixieAccessLevelsAsync(string machineName, string username, string payload) {
            this.SetTrixieAccessLevelsAsync(machineName, username, payload, null);
        }
        
        public void SetTrixieAccessLevelsAsync(string machineName, string username, string payload, object userState) {
            if ((this.SetTrixieAccessLevelsOperationCompleted == null)) {
                this.SetTrixieAccessLevelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTrixieAccessLevelsOperationCompleted);
            }
            this.InvokeAsync("SetTrixieAccessLevels", new object[] {
                        machineName,
                        username,
                        payload}, this.SetTrixieAccessLevelsOperationCompleted, userState);
        }
        
        private void OnSetTrixieAccessLevelsOperationCompleted(object arg) {
            if ((this.SetTrixieAccessLevelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTrixieAccessLevelsCompleted(this, new SetTrixieAccessLevelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieGetIngredientsEx", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieGetIngredientsEx(string machineName, string encryptedUsername, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] out TrixieIngredient[] ingredients) {
            object[] results = this.Invoke("TrixieGetIngredientsEx", new object[] {
                        machineName,
                        encryptedUsername});
            ingredients = ((TrixieIngredient[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void TrixieGetIngredientsExAsync(string machineName, string encryptedUsername) {
            this.TrixieGetIngredientsExAsync(machineName, encryptedUsername, null);
        }
        
        public void TrixieGetIngredientsExAsync(string machineName, string encryptedUsername, object userState) {
            if ((this.TrixieGetIngredientsExOperationCompleted == null)) {
                this.TrixieGetIngredientsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieGetIngredientsExOperationCompleted);
            }
            this.InvokeAsync("TrixieGetIngredientsEx", new object[] {
                        machineName,
                        encryptedUsername}, this.TrixieGetIngredientsExOperationCompleted, userState);
        }
        
        private void OnTrixieGetIngredientsExOperationCompleted(object arg) {
            if ((this.TrixieGetIngredientsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieGetIngredientsExCompleted(this, new TrixieGetIngredientsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieGetIngredients", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieGetIngredients(string machineName, string username, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] out TrixieIngredient[] ingredients) {
            object[] results = this.Invoke("TrixieGetIngredients", new object[] {
                        machineName,
                        username});
            ingredients = ((TrixieIngredient[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void TrixieGetIngredientsAsync(string machineName, string username) {
            this.TrixieGetIngredientsAsync(machineName, username, null);
        }
        
        public void TrixieGetIngredientsAsync(string machineName, string username, object userState) {
            if ((this.TrixieGetIngredientsOperationCompleted == null)) {
                this.TrixieGetIngredientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieGetIngredientsOperationCompleted);
            }
            this.InvokeAsync("TrixieGetIngredients", new object[] {
                        machineName,
                        username}, this.TrixieGetIngredientsOperationCompleted, userState);
        }
        
        private void OnTrixieGetIngredientsOperationCompleted(object arg) {
            if ((this.TrixieGetIngredientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieGetIngredientsCompleted(this, new TrixieGetIngredientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieSetIngredients", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieSetIngredients(string machineName, string username, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] TrixieIngredient[] ingredients) {
            object[] results = this.Invoke("TrixieSetIngredients", new object[] {
                        machineName,
                        username,
                        ingredients});
            return ((string)(results[0]));
        }
        
        public void TrixieSetIngredientsAsync(string machineName, string username, TrixieIngredient[] ingredients) {
            this.TrixieSetIngredientsAsync(machineName, username, ingredients, null);
        }
        
        public void TrixieSetIngredientsAsync(string machineName, string username, TrixieIngredient[] ingredients, object userState) {
            if ((this.TrixieSetIngredientsOperationCompleted == null)) {
                this.TrixieSetIngredientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieSetIngredientsOperationCompleted);
            }
            this.InvokeAsync("TrixieSetIngredients", new object[] {
                        machineName,
                        username,
                        ingredients}, this.TrixieSetIngredientsOperationCompleted, userState);
        }
        
        private void OnTrixieSetIngredientsOperationCompleted(object arg) {
            if ((this.TrixieSetIngredientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieSetIngredientsCompleted(this, new TrixieSetIngredientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieAddIngredient", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieAddIngredient(string machineName, string username, TrixieIngredient ingredient) {
            object[] results = this.Invoke("TrixieAddIngredient", new object[] {
                        machineName,
                        username,
                        ingredient});
            return ((string)(results[0]));
        }
        
        public void TrixieAddIngredientAsync(string machineName, string username, TrixieIngredient ingredient) {
            this.TrixieAddIngredientAsync(machineName, username, ingredient, null);
        }
        
        public void TrixieAddIngredientAsync(string machineName, string username, TrixieIngredient ingredient, object userState) {
            if ((this.TrixieAddIngredientOperationCompleted == null)) {
                this.TrixieAddIngredientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieAddIngredientOperationCompleted);
            }
            this.InvokeAsync("TrixieAddIngredient", new object[] {
                        machineName,
                        username,
                        ingredient}, this.TrixieAddIngredientOperationCompleted, userState);
        }
        
        private void OnTrixieAddIngredientOperationCompleted(object arg) {
            if ((this.TrixieAddIngredientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieAddIngredientCompleted(this, new TrixieAddIngredientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieEditIngredient", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieEditIngredient(string machineName, string username, TrixieIngredient ingredient) {
            object[] results = this.Invoke("TrixieEditIngredient", new object[] {
                        machineName,
                        username,
                        ingredient});
            return ((string)(results[0]));
        }
        
        public void TrixieEditIngredientAsync(string machineName, string username, TrixieIngredient ingredient) {
            this.TrixieEditIngredientAsync(machineName, username, ingredient, null);
        }
        
        public void TrixieEditIngredientAsync(string machineName, string username, TrixieIngredient ingredient, object userState) {
            if ((this.TrixieEditIngredientOperationCompleted == null)) {
                this.TrixieEditIngredientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieEditIngredientOperationCompleted);
            }
            this.InvokeAsync("TrixieEditIngredient", new object[] {
                        machineName,
                        username,
                        ingredient}, this.TrixieEditIngredientOperationCompleted, userState);
        }
        
        private void OnTrixieEditIngredientOperationCompleted(object arg) {
            if ((this.TrixieEditIngredientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieEditIngredientCompleted(this, new TrixieEditIngredientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieAddFormulation", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieAddFormulation(string machineName, string username, TrixieFormulation formulation) {
            object[] results = this.Invoke("TrixieAddFormulation", new object[] {
                        machineName,
                        username,
                        formulation});
            return ((string)(results[0]));
        }
        
        public void TrixieAddFormulationAsync(string machineName, string username, TrixieFormulation formulation) {
            this.TrixieAddFormulationAsync(machineName, username, formulation, null);
        }
        
        public void TrixieAddFormulationAsync(string machineName, string username, TrixieFormulation formulation, object userState) {
            if ((this.TrixieAddFormulationOperationCompleted == null)) {
                this.TrixieAddFormulationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieAddFormulationOperationCompleted);
            }
            this.InvokeAsync("TrixieAddFormulation", new object[] {
                        machineName,
                        username,
                        formulation}, this.TrixieAddFormulationOperationCompleted, userState);
        }
        
        private void OnTrixieAddFormulationOperationCompleted(object arg) {
            if ((this.TrixieAddFormulationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieAddFormulationCompleted(this, new TrixieAddFormulationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieGetFormulationsEx", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieGetFormulationsEx(string machineName, string encryptedUsername, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] out TrixieFormulation[] formulations) {
            object[] results = this.Invoke("TrixieGetFormulationsEx", new object[] {
                        machineName,
                        encryptedUsername});
            formulations = ((TrixieFormulation[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void TrixieGetFormulationsExAsync(string machineName, string encryptedUsername) {
            this.TrixieGetFormulationsExAsync(machineName, encryptedUsername, null);
        }
        
        public void TrixieGetFormulationsExAsync(string machineName, string encryptedUsername, object userState) {
            if ((this.TrixieGetFormulationsExOperationCompleted == null)) {
                this.TrixieGetFormulationsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieGetFormulationsExOperationCompleted);
            }
            this.InvokeAsync("TrixieGetFormulationsEx", new object[] {
                        machineName,
                        encryptedUsername}, this.TrixieGetFormulationsExOperationCompleted, userState);
        }
        
        private void OnTrixieGetFormulationsExOperationCompleted(object arg) {
            if ((this.TrixieGetFormulationsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieGetFormulationsExCompleted(this, new TrixieGetFormulationsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieGetFormulations", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieGetFormulations(string machineName, string username, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] out TrixieFormulation[] formulations) {
            object[] results = this.Invoke("TrixieGetFormulations", new object[] {
                        machineName,
                        username});
            formulations = ((TrixieFormulation[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void TrixieGetFormulationsAsync(string machineName, string username) {
            this.TrixieGetFormulationsAsync(machineName, username, null);
        }
        
        public void TrixieGetFormulationsAsync(string machineName, string username, object userState) {
            if ((this.TrixieGetFormulationsOperationCompleted == null)) {
                this.TrixieGetFormulationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieGetFormulationsOperationCompleted);
            }
            this.InvokeAsync("TrixieGetFormulations", new object[] {
                        machineName,
                        username}, this.TrixieGetFormulationsOperationCompleted, userState);
        }
        
        private void OnTrixieGetFormulationsOperationCompleted(object arg) {
            if ((this.TrixieGetFormulationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieGetFormulationsCompleted(this, new TrixieGetFormulationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieGetFormulation", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieGetFormulation(string machineName, string encryptedUsername, int formulationID, out TrixieFormulation formulation) {
            object[] results = this.Invoke("TrixieGetFormulation", new object[] {
                        machineName,
                        encryptedUsername,
                        formulationID});
            formulation = ((TrixieFormulation)(results[1]));
            return ((string)(results[0]));
        }
        
        public void TrixieGetFormulationAsync(string machineName, string encryptedUsername, int formulationID) {
            this.TrixieGetFormulationAsync(machineName, encryptedUsername, formulationID, null);
        }
        
        public void TrixieGetFormulationAsync(string machineName, string encryptedUsername, int formulationID, object userState) {
            if ((this.TrixieGetFormulationOperationCompleted == null)) {
                this.TrixieGetFormulationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieGetFormulationOperationCompleted);
            }
            this.InvokeAsync("TrixieGetFormulation", new object[] {
                        machineName,
                        encryptedUsername,
                        formulationID}, this.TrixieGetFormulationOperationCompleted, userState);
        }
        
        private void OnTrixieGetFormulationOperationCompleted(object arg) {
            if ((this.TrixieGetFormulationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieGetFormulationCompleted(this, new TrixieGetFormulationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieDeleteFormulation", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieDeleteFormulation(string machineName, string username, int formulationID) {
            object[] results = this.Invoke("TrixieDeleteFormulation", new object[] {
                        machineName,
                        username,
                        formulationID});
            return ((string)(results[0]));
        }
        
        public void TrixieDeleteFormulationAsync(string machineName, string username, int formulationID) {
            this.TrixieDeleteFormulationAsync(machineName, username, formulationID, null);
        }
        
        public void TrixieDeleteFormulationAsync(string machineName, string username, int formulationID, object userState) {
            if ((this.TrixieDeleteFormulationOperationCompleted == null)) {
                this.TrixieDeleteFormulationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieDeleteFormulationOperationCompleted);
            }
            this.InvokeAsync("TrixieDeleteFormulation", new object[] {
                        machineName,
                        username,
                        formulationID}, this.TrixieDeleteFormulationOperationCompleted, userState);
        }
        
        private void OnTrixieDeleteFormulationOperationCompleted(object arg) {
            if ((this.TrixieDeleteFormulationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieDeleteFormulationCompleted(this, new TrixieDeleteFormulationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieUpdateFormulation", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieUpdateFormulation(string machineName, string username, TrixieFormulation formulation) {
            object[] results = this.Invoke("TrixieUpdateFormulation", new object[] {
                        machineName,
                        username,
                        formulation});
            return ((string)(results[0]));
        }
        
        public void TrixieUpdateFormulationAsync(string machineName, string username, TrixieFormulation formulation) {
            this.TrixieUpdateFormulationAsync(machineName, username, formulation, null);
        }
        
        public void TrixieUpdateFormulationAsync(string machineName, string username, TrixieFormulation formulation, object userState) {
            if ((this.TrixieUpdateFormulationOperationCompleted == null)) {
                this.TrixieUpdateFormulationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieUpdateFormulationOperationCompleted);
            }
            this.InvokeAsync("TrixieUpdateFormulation", new object[] {
                        machineName,
                        username,
                        formulation}, this.TrixieUpdateFormulationOperationCompleted, userState);
        }
        
        private void OnTrixieUpdateFormulationOperationCompleted(object arg) {
            if ((this.TrixieUpdateFormulationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieUpdateFormulationCompleted(this, new TrixieUpdateFormulationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieGetTruckConfig", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieGetTruckConfig(string machineName, string username, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] out TrixieTruckConfig[] config) {
            object[] results = this.Invoke("TrixieGetTruckConfig", new object[] {
                        machineName,
                        username});
            config = ((TrixieTruckConfig[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void TrixieGetTruckConfigAsync(string machineName, string username) {
            this.TrixieGetTruckConfigAsync(machineName, username, null);
        }
        
        public void TrixieGetTruckConfigAsync(string machineName, string username, object userState) {
            if ((this.TrixieGetTruckConfigOperationCompleted == null)) {
                this.TrixieGetTruckConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieGetTruckConfigOperationCompleted);
            }
            this.InvokeAsync("TrixieGetTruckConfig", new object[] {
                        machineName,
                        username}, this.TrixieGetTruckConfigOperationCompleted, userState);
        }
        
        private void OnTrixieGetTruckConfigOperationCompleted(object arg) {
            if ((this.TrixieGetTruckConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieGetTruckConfigCompleted(this, new TrixieGetTruckConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieAddTruckConfig", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieAddTruckConfig(string machineName, string username, TrixieTruckConfig config) {
            object[] results = this.Invoke("TrixieAddTruckConfig", new object[] {
                        machineName,
                        username,
                        config});
            return ((string)(results[0]));
        }
        
        public void TrixieAddTruckConfigAsync(string machineName, string username, TrixieTruckConfig config) {
            this.TrixieAddTruckConfigAsync(machineName, username, config, null);
        }
        
        public void TrixieAddTruckConfigAsync(string machineName, string username, TrixieTruckConfig config, object userState) {
            if ((this.TrixieAddTruckConfigOperationCompleted == null)) {
                this.TrixieAddTruckConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieAddTruckConfigOperationCompleted);
            }
            this.InvokeAsync("TrixieAddTruckConfig", new object[] {
                        machineName,
                        username,
                        config}, this.TrixieAddTruckConfigOperationCompleted, userState);
        }
        
        private void OnTrixieAddTruckConfigOperationCompleted(object arg) {
            if ((this.TrixieAddTruckConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieAddTruckConfigCompleted(this, new TrixieAddTruckConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieUpdateTruckConfig", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieUpdateTruckConfig(string machineName, string username, TrixieTruckConfig config) {
            object[] results = this.Invoke("TrixieUpdateTruckConfig", new object[] {
                        machineName,
                        username,
                        config});
            return ((string)(results[0]));
        }
        
        public void TrixieUpdateTruckConfigAsync(string machineName, string username, TrixieTruckConfig config) {
            this.TrixieUpdateTruckConfigAsync(machineName, username, config, null);
        }
        
        public void TrixieUpdateTruckConfigAsync(string machineName, string username, TrixieTruckConfig config, object userState) {
            if ((this.TrixieUpdateTruckConfigOperationCompleted == null)) {
                this.TrixieUpdateTruckConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieUpdateTruckConfigOperationCompleted);
            }
            this.InvokeAsync("TrixieUpdateTruckConfig", new object[] {
                        machineName,
                        username,
                        config}, this.TrixieUpdateTruckConfigOperationCompleted, userState);
        }
        
        private void OnTrixieUpdateTruckConfigOperationCompleted(object arg) {
            if ((this.TrixieUpdateTruckConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieUpdateTruckConfigCompleted(this, new TrixieUpdateTruckConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieDeleteTruckConfig", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieDeleteTruckConfig(string machineName, string username, TrixieTruckConfig config) {
            object[] results = this.Invoke("TrixieDeleteTruckConfig", new object[] {
                        machineName,
                        username,
                        config});
            return ((string)(results[0]));
        }
        
        public void TrixieDeleteTruckConfigAsync(string machineName, string username, TrixieTruckConfig config) {
            this.TrixieDeleteTruckConfigAsync(machineName, username, config, null);
        }
        
        public void TrixieDeleteTruckConfigAsync(string machineName, string username, TrixieTruckConfig config, object userState) {
            if ((this.TrixieDeleteTruckConfigOperationCompleted == null)) {
                this.TrixieDeleteTruckConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieDeleteTruckConfigOperationCompleted);
            }
            this.InvokeAsync("TrixieDeleteTruckConfig", new object[] {
                        machineName,
                        username,
                        config}, this.TrixieDeleteTruckConfigOperationCompleted, userState);
        }
        
        private void OnTrixieDeleteTruckConfigOperationCompleted(object arg) {
            if ((this.TrixieDeleteTruckConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieDeleteTruckConfigCompleted(this, new TrixieDeleteTruckConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieGetTruckListEx", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieGetTruckListEx(string machineName, string encryptedUsername, out string response) {
            object[] results = this.Invoke("TrixieGetTruckListEx", new object[] {
                        machineName,
                        encryptedUsername});
            response = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void TrixieGetTruckListExAsync(string machineName, string encryptedUsername) {
            this.TrixieGetTruckListExAsync(machineName, encryptedUsername, null);
        }
        
        public void TrixieGetTruckListExAsync(string machineName, string encryptedUsername, object userState) {
            if ((this.TrixieGetTruckListExOperationCompleted == null)) {
                this.TrixieGetTruckListExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieGetTruckListExOperationCompleted);
            }
            this.InvokeAsync("TrixieGetTruckListEx", new object[] {
                        machineName,
                        encryptedUsername}, this.TrixieGetTruckListExOperationCompleted, userState);
        }
        
        private void OnTrixieGetTruckListExOperationCompleted(object arg) {
            if ((this.TrixieGetTruckListExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieGetTruckListExCompleted(this, new TrixieGetTruckListExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieGetTruckEx", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieGetTruckEx(string machineName, string encryptedUsername, string truckName, out string response) {
            object[] results = this.Invoke("TrixieGetTruckEx", new object[] {
                        machineName,
                        encryptedUsername,
                        truckName});
            response = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void TrixieGetTruckExAsync(string machineName, string encryptedUsername, string truckName) {
            this.TrixieGetTruckExAsync(machineName, encryptedUsername, truckName, null);
        }
        
        public void TrixieGetTruckExAsync(string machineName, string encryptedUsername, string truckName, object userState) {
            if ((this.TrixieGetTruckExOperationCompleted == null)) {
                this.TrixieGetTruckExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieGetTruckExOperationCompleted);
            }
            this.InvokeAsync("TrixieGetTruckEx", new object[] {
                        machineName,
                        encryptedUsername,
                        truckName}, this.TrixieGetTruckExOperationCompleted, userState);
        }
        
        private void OnTrixieGetTruckExOperationCompleted(object arg) {
            if ((this.TrixieGetTruckExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieGetTruckExCompleted(this, new TrixieGetTruckExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/TrixieAddOrUpdateTruckEx", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrixieAddOrUpdateTruckEx(string machineName, string encryptedUsername, string request) {
            object[] results = this.Invoke("TrixieAddOrUpdateTruckEx", new object[] {
                        machineName,
                        encryptedUsername,
                        request});
            return ((string)(results[0]));
        }
        
        public void TrixieAddOrUpdateTruckExAsync(string machineName, string encryptedUsername, string request) {
            this.TrixieAddOrUpdateTruckExAsync(machineName, encryptedUsername, request, null);
        }
        
        public void TrixieAddOrUpdateTruckExAsync(string machineName, string encryptedUsername, string request, object userState) {
            if ((this.TrixieAddOrUpdateTruckExOperationCompleted == null)) {
                this.TrixieAddOrUpdateTruckExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrixieAddOrUpdateTruckExOperationCompleted);
            }
            this.InvokeAsync("TrixieAddOrUpdateTruckEx", new object[] {
                        machineName,
                        encryptedUsername,
                        request}, this.TrixieAddOrUpdateTruckExOperationCompleted, userState);
        }
        
        private void OnTrixieAddOrUpdateTruckExOperationCompleted(object arg) {
            if ((this.TrixieAddOrUpdateTruckExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrixieAddOrUpdateTruckExCompleted(this, new TrixieAddOrUpdateTruckExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/ReportError", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReportError(string MachineName, string UserName, string AppName, string AppVersion, string UserInformation, string ExceptionType, string ErrorReport) {
            object[] results = this.Invoke("ReportError", new object[] {
                        MachineName,
                        UserName,
                        AppName,
                        AppVersion,
                        UserInformation,
                        ExceptionType,
                        ErrorReport});
            return ((string)(results[0]));
        }
        
        public void ReportErrorAsync(string MachineName, string UserName, string AppName, string AppVersion, string UserInformation, string ExceptionType, string ErrorReport) {
            this.ReportErrorAsync(MachineName, UserName, AppName, AppVersion, UserInformation, ExceptionType, ErrorReport, null);
        }
        
        public void ReportErrorAsync(string MachineName, string UserName, string AppName, string AppVersion, string UserInformation, string ExceptionType, string ErrorReport, object userState) {
            if ((this.ReportErrorOperationCompleted == null)) {
                this.ReportErrorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportErrorOperationCompleted);
            }
            this.InvokeAsync("ReportError", new object[] {
                        MachineName,
                        UserName,
                        AppName,
                        AppVersion,
                        UserInformation,
                        ExceptionType,
                        ErrorReport}, this.ReportErrorOperationCompleted, userState);
        }
        
        private void OnReportErrorOperationCompleted(object arg) {
            if ((this.ReportErrorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReportErrorCompleted(this, new ReportErrorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/GetErrorReportEmailAddress", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetErrorReportEmailAddress(string appName) {
            object[] results = this.Invoke("GetErrorReportEmailAddress", new object[] {
                        appName});
            return ((string)(results[0]));
        }
        
        public void GetErrorReportEmailAddressAsync(string appName) {
            this.GetErrorReportEmailAddressAsync(appName, null);
        }
        
        public void GetErrorReportEmailAddressAsync(string appName, object userState) {
            if ((this.GetErrorReportEmailAddressOperationCompleted == null)) {
                this.GetErrorReportEmailAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetErrorReportEmailAddressOperationCompleted);
            }
            this.InvokeAsync("GetErrorReportEmailAddress", new object[] {
                        appName}, this.GetErrorReportEmailAddressOperationCompleted, userState);
        }
        
        private void OnGetErrorReportEmailAddressOperationCompleted(object arg) {
            if ((this.GetErrorReportEmailAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetErrorReportEmailAddressCompleted(this, new GetErrorReportEmailAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/PerformActivation", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PerformActivation(string ProductKeyString, string ActivationRequestString, string FirstName, string LastName, string Email, string Organisation, string MachineName, string ClientUserName, out string Key) {
            object[] results = this.Invoke("PerformActivation", new object[] {
                        ProductKeyString,
                        ActivationRequestString,
                        FirstName,
                        LastName,
                        Email,
                        Organisation,
                        MachineName,
                        ClientUserName});
            Key = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void PerformActivationAsync(string ProductKeyString, string ActivationRequestString, string FirstName, string LastName, string Email, string Organisation, string MachineName, string ClientUserName) {
            this.PerformActivationAsync(ProductKeyString, ActivationRequestString, FirstName, LastName, Email, Organisation, MachineName, ClientUserName, null);
        }
        
        public void PerformActivationAsync(string ProductKeyString, string ActivationRequestString, string FirstName, string LastName, string Email, string Organisation, string MachineName, string ClientUserName, object userState) {
            if ((this.PerformActivationOperationCompleted == null)) {
                this.PerformActivationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformActivationOperationCompleted);
            }
            this.InvokeAsync("PerformActivation", new object[] {
                        ProductKeyString,
                        ActivationRequestString,
                        FirstName,
                        LastName,
                        Email,
                        Organisation,
                        MachineName,
                        ClientUserName}, this.PerformActivationOperationCompleted, userState);
        }
        
        private void OnPerformActivationOperationCompleted(object arg) {
            if ((this.PerformActivationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PerformActivationCompleted(this, new PerformActivationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/RefreshActivation", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RefreshActivation(string ProductKeyString, string ActivationReq, string ClientUserName, out string Key) {
            object[] results = this.Invoke("RefreshActivation", new object[] {
                        ProductKeyString,
                        ActivationReq,
                        ClientUserName});
            Key = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void RefreshActivationAsync(string ProductKeyString, string ActivationReq, string ClientUserName) {
            this.RefreshActivationAsync(ProductKeyString, ActivationReq, ClientUserName, null);
        }
        
        public void RefreshActivationAsync(string ProductKeyString, string ActivationReq, string ClientUserName, object userState) {
            if ((this.RefreshActivationOperationCompleted == null)) {
                this.RefreshActivationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshActivationOperationCompleted);
            }
            this.InvokeAsync("RefreshActivation", new object[] {
                        ProductKeyString,
                        ActivationReq,
                        ClientUserName}, this.RefreshActivationOperationCompleted, userState);
        }
        
        private void OnRefreshActivationOperationCompleted(object arg) {
            if ((this.RefreshActivationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshActivationCompleted(this, new RefreshActivationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.calnoza.example/ReleaseActivation", RequestNamespace="http://www.calnoza.example/", ResponseNamespace="http://www.calnoza.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReleaseActivation(string ProductKeyString, string InstallID, string ClientUserName) {
            object[] results = this.Invoke("ReleaseActivation", new object[] {
                        ProductKeyString,
                        InstallID,
                        ClientUserName});
            return ((string)(results[0]));
        }
        
        public void ReleaseActivationAsync(string ProductKeyString, string InstallID, string ClientUserName) {
            this.ReleaseActivationAsync(ProductKeyString, InstallID, ClientUserName, null);
        }
        
        public void ReleaseActivationAsync(string ProductKeyString, string InstallID, string ClientUserName, object userState) {
            if ((this.ReleaseActivationOperationCompleted == null)) {
                this.ReleaseActivationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseActivationOperationCompleted);
            }
            this.InvokeAsync("ReleaseActivation", new object[] {
                        ProductKeyString,
                        InstallID,
                        ClientUserName}, this.ReleaseActivationOperationCompleted, userState);
        }
        
        private void OnReleaseActivationOperationCompleted(object arg) {
            if ((this.ReleaseActivationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseActivationCompleted(this, new ReleaseActivationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
