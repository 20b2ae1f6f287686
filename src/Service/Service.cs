namespace Tijdschrijven.WinformUI.Service {
    using System.Diagnostics;
    using System.Web.Services;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://www.timesheets.example")]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetProjectenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectenExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTakenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLopendeActiviteitOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartExOperationCompleted;
        
        private System.Threading.SendOrPostCallback StopOperationCompleted;
        
        private System.Threading.SendOrPostCallback NieuweActiviteitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDuurVandaagOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDuurPerDagOperationCompleted;
        
        private System.Threading.SendOrPostCallback NieuweActiviteitExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKlantenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKPTVersieOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncActiviteitenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMRActiviteitenOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValideerGebruikerOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestWebserviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGebruikerInstellingenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGebruikerInstellingenExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGebruikerInstellingenExExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionToolOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionVistaGadgetOperationCompleted;
        
        private System.Threading.SendOrPostCallback NieuweTaakOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTaakGeplandeTijdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDuurProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDuurKlantOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDuurTaakOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGebruikersOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Service() {
            this.Url = global::Tijdschrijven.WinformUI.Properties.Settings.Default.WinformUI_Service_Service;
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
        
        public event GetProjectenCompletedEventHandler GetProjectenCompleted;
        
        public event GetProjectenExCompletedEventHandler GetProjectenExCompleted;
        
        public event GetTakenCompletedEventHandler GetTakenCompleted;
        
        public event GetLopendeActiviteitCompletedEventHandler GetLopendeActiviteitCompleted;
        
        public event StartCompletedEventHandler StartCompleted;
        
        public event StartExCompletedEventHandler StartExCompleted;
        
        public event StopCompletedEventHandler StopCompleted;
        
        public event NieuweActiviteitCompletedEventHandler NieuweActiviteitCompleted;
        
        public event GetDuurVandaagCompletedEventHandler GetDuurVandaagCompleted;
        
        public event GetDuurPerDagCompletedEventHandler GetDuurPerDagCompleted;
        
        public event NieuweActiviteitExCompletedEventHandler NieuweActiviteitExCompleted;
        
        public event GetKlantenCompletedEventHandler GetKlantenCompleted;
        
        public event GetKPTVersieCompletedEventHandler GetKPTVersieCompleted;
        
        public event SyncActiviteitenCompletedEventHandler SyncActiviteitenCompleted;
        
        public event GetMRActiviteitenCompletedEventHandler GetMRActiviteitenCompleted;
        
        public event ValideerGebruikerCompletedEventHandler ValideerGebruikerCompleted;
        
        public event TestWebserviceCompletedEventHandler TestWebserviceCompleted;
        
        public event GetGebruikerInstellingenCompletedEventHandler GetGebruikerInstellingenCompleted;
        
        public event GetGebruikerInstellingenExCompletedEventHandler GetGebruikerInstellingenExCompleted;
        
        public event GetGebruikerInstellingenExExCompletedEventHandler GetGebruikerInstellingenExExCompleted;
        
        public event GetVersionToolCompletedEventHandler GetVersionToolCompleted;
        
        public event GetVersionVistaGadgetCompletedEventHandler GetVersionVistaGadgetCompleted;
        
        public event NieuweTaakCompletedEventHandler NieuweTaakCompleted;
        
        public event SetTaakGeplandeTijdCompletedEventHandler SetTaakGeplandeTijdCompleted;
        
        public event GetDuurProjectCompletedEventHandler GetDuurProjectCompleted;
        
        public event GetDuurKlantCompletedEventHandler GetDuurKlantCompleted;
        
        public event GetDuurTaakCompletedEventHandler GetDuurTaakCompleted;
        
        public event GetDataCompletedEventHandler GetDataCompleted;
        
        public event GetGebruikersCompletedEventHandler GetGebruikersCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetProjecten", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetProjecten(string gebruiker, string wachtwoord, int clientId) {
            object[] results = this.Invoke("GetProjecten", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetProjectenAsync(string gebruiker, string wachtwoord, int clientId) {
            this.GetProjectenAsync(gebruiker, wachtwoord, clientId, null);
        }
        
        public void GetProjectenAsync(string gebruiker, string wachtwoord, int clientId, object userState) {
            if ((this.GetProjectenOperationCompleted == null)) {
                this.GetProjectenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectenOperationCompleted);
            }
            this.InvokeAsync("GetProjecten", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId}, this.GetProjectenOperationCompleted, userState);
        }
        
        private void OnGetProjectenOperationCompleted(object arg) {
            if ((this.GetProjectenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectenCompleted(this, new GetProjectenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetProjectenEx", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetProjectenEx(string gebruiker, string wachtwoord, int klantId, int clientId) {
            object[] results = this.Invoke("GetProjectenEx", new object[] {
                        gebruiker,
                        wachtwoord,
                        klantId,
                        clientId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetProjectenExAsync(string gebruiker, string wachtwoord, int klantId, int clientId) {
            this.GetProjectenExAsync(gebruiker, wachtwoord, klantId, clientId, null);
        }
        
        public void GetProjectenExAsync(string gebruiker, string wachtwoord, int klantId, int clientId, object userState) {
            if ((this.GetProjectenExOperationCompleted == null)) {
                this.GetProjectenExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectenExOperationCompleted);
            }
            this.InvokeAsync("GetProjectenEx", new object[] {
                        gebruiker,
                        wachtwoord,
                        klantId,
                        clientId}, this.GetProjectenExOperationCompleted, userState);
        }
        
        private void OnGetProjectenExOperationCompleted(object arg) {
            if ((this.GetProjectenExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectenExCompleted(this, new GetProjectenExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetTaken", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetTaken(string gebruiker, string wachtwoord, int projectId, int clientId) {
            object[] results = this.Invoke("GetTaken", new object[] {
                        gebruiker,
                        wachtwoord,
                        projectId,
                        clientId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetTakenAsync(string gebruiker, string wachtwoord, int projectId, int clientId) {
            this.GetTakenAsync(gebruiker, wachtwoord, projectId, clientId, null);
        }
        
        public void GetTakenAsync(string gebruiker, string wachtwoord, int projectId, int clientId, object userState) {
            if ((this.GetTakenOperationCompleted == null)) {
                this.GetTakenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTakenOperationCompleted);
            }
            this.InvokeAsync("GetTaken", new object[] {
                        gebruiker,
                        wachtwoord,
                        projectId,
                        clientId}, this.GetTakenOperationCompleted, userState);
        }
        
        private void OnGetTakenOperationCompleted(object arg) {
            if ((this.GetTakenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTakenCompleted(this, new GetTakenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetLopendeActiviteit", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetLopendeActiviteit(string gebruiker, string wachtwoord, int clientId) {
            object[] results = this.Invoke("GetLopendeActiviteit", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetLopendeActiviteitAsync(string gebruiker, string wachtwoord, int clientId) {
            this.GetLopendeActiviteitAsync(gebruiker, wachtwoord, clientId, null);
        }
        
        public void GetLopendeActiviteitAsync(string gebruiker, string wachtwoord, int clientId, object userState) {
            if ((this.GetLopendeActiviteitOperationCompleted == null)) {
                this.GetLopendeActiviteitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLopendeActiviteitOperationCompleted);
            }
            this.InvokeAsync("GetLopendeActiviteit", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId}, this.GetLopendeActiviteitOperationCompleted, userState);
        }
        
        private void OnGetLopendeActiviteitOperationCompleted(object arg) {
            if ((this.GetLopendeActiviteitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLopendeActiviteitCompleted(this, new GetLopendeActiviteitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/Start", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Start(string gebruiker, string wachtwoord, int taakId, string omschrijving, int clientId) {
            object[] results = this.Invoke("Start", new object[] {
                        gebruiker,
                        wachtwoord,
                        taakId,
                        omschrijving,
                        clientId});
            return ((bool)(results[0]));
        }
        
        public void StartAsync(string gebruiker, string wachtwoord, int taakId, string omschrijving, int clientId) {
            this.StartAsync(gebruiker, wachtwoord, taakId, omschrijving, clientId, null);
        }
        
        public void StartAsync(string gebruiker, string wachtwoord, int taakId, string omschrijving, int clientId, object userState) {
            if ((this.StartOperationCompleted == null)) {
                this.StartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartOperationCompleted);
            }
            this.InvokeAsync("Start", new object[] {
                        gebruiker,
                        wachtwoord,
                        taakId,
                        omschrijving,
                        clientId}, this.StartOperationCompleted, userState);
        }
        
        private void OnStartOperationCompleted(object arg) {
            if ((this.StartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartCompleted(this, new StartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/StartEx", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StartEx(string gebruiker, string wachtwoord, int taakId, string omschrijving, int clientId, int overurentypeId) {
            object[] results = this.Invoke("StartEx", new object[] {
                        gebruiker,
                        wachtwoord,
                        taakId,
                        omschrijving,
                        clientId,
                        overurentypeId});
            return ((bool)(results[0]));
        }
        
        public void StartExAsync(string gebruiker, string wachtwoord, int taakId, string omschrijving, int clientId, int overurentypeId) {
            this.StartExAsync(gebruiker, wachtwoord, taakId, omschrijving, clientId, overurentypeId, null);
        }
        
        public void StartExAsync(string gebruiker, string wachtwoord, int taakId, string omschrijving, int clientId, int overurentypeId, object userState) {
            if ((this.StartExOperationCompleted == null)) {
                this.StartExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartExOperationCompleted);
            }
            this.InvokeAsync("StartEx", new object[] {
                        gebruiker,
                        wachtwoord,
                        taakId,
                        omschrijving,
                        clientId,
                        overurentypeId}, this.StartExOperationCompleted, userState);
        }
        
        private void OnStartExOperationCompleted(object arg) {
            if ((this.StartExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartExCompleted(this, new StartExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/Stop", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Stop(string gebruiker, string wachtwoord, int clientId) {
            object[] results = this.Invoke("Stop", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId});
            return ((bool)(results[0]));
        }
        
        public void StopAsync(string gebruiker, string wachtwoord, int clientId) {
            this.StopAsync(gebruiker, wachtwoord, clientId, null);
        }
        
        public void StopAsync(string gebruiker, string wachtwoord, int clientId, object userState) {
            if ((this.StopOperationCompleted == null)) {
                this.StopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopOperationCompleted);
            }
            this.InvokeAsync("Stop", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId}, this.StopOperationCompleted, userState);
        }
        
        private void OnStopOperationCompleted(object arg) {
            if ((this.StopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StopCompleted(this, new StopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/NieuweActiviteit", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool NieuweActiviteit(string gebruiker, string wachtwoord, int taakId, string omschrijving, System.DateTime datum, int duur, int clientId) {
            object[] results = this.Invoke("NieuweActiviteit", new object[] {
                        gebruiker,
                        wachtwoord,
                        taakId,
                        omschrijving,
                        datum,
                        duur,
                        clientId});
            return ((bool)(results[0]));
        }
        
        public void NieuweActiviteitAsync(string gebruiker, string wachtwoord, int taakId, string omschrijving, System.DateTime datum, int duur, int clientId) {
            this.NieuweActiviteitAsync(gebruiker, wachtwoord, taakId, omschrijving, datum, duur, clientId, null);
        }
        
        public void NieuweActiviteitAsync(string gebruiker, string wachtwoord, int taakId, string omschrijving, System.DateTime datum, int duur, int clientId, object userState) {
            if ((this.NieuweActiviteitOperationCompleted == null)) {
                this.NieuweActiviteitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNieuweActiviteitOperationCompleted);
            }
            this.InvokeAsync("NieuweActiviteit", new object[] {
                        gebruiker,
                        wachtwoord,
                        taakId,
                        omschrijving,
                        datum,
                        duur,
                        clientId}, this.NieuweActiviteitOperationCompleted, userState);
        }
        
        private void OnNieuweActiviteitOperationCompleted(object arg) {
            if ((this.NieuweActiviteitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NieuweActiviteitCompleted(this, new NieuweActiviteitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetDuurVandaag", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDuurVandaag(string gebruiker, string wachtwoord, int clientId) {
            object[] results = this.Invoke("GetDuurVandaag", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId});
            return ((int)(results[0]));
        }
        
        public void GetDuurVandaagAsync(string gebruiker, string wachtwoord, int clientId) {
            this.GetDuurVandaagAsync(gebruiker, wachtwoord, clientId, null);
        }
        
        public void GetDuurVandaagAsync(string gebruiker, string wachtwoord, int clientId, object userState) {
            if ((this.GetDuurVandaagOperationCompleted == null)) {
                this.GetDuurVandaagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDuurVandaagOperationCompleted);
            }
            this.InvokeAsync("GetDuurVandaag", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId}, this.GetDuurVandaagOperationCompleted, userState);
        }
        
        private void OnGetDuurVandaagOperationCompleted(object arg) {
            if ((this.GetDuurVandaagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDuurVandaagCompleted(this, new GetDuurVandaagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetDuurPerDag", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDuurPerDag(string gebruiker, string wachtwoord, System.DateTime start, System.DateTime eind, int clientId) {
            object[] results = this.Invoke("GetDuurPerDag", new object[] {
                        gebruiker,
                        wachtwoord,
                        start,
                        eind,
                        clientId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetDuurPerDagAsync(string gebruiker, string wachtwoord, System.DateTime start, System.DateTime eind, int clientId) {
            this.GetDuurPerDagAsync(gebruiker, wachtwoord, start, eind, clientId, null);
        }
        
        public void GetDuurPerDagAsync(string gebruiker, string wachtwoord, System.DateTime start, System.DateTime eind, int clientId, object userState) {
            if ((this.GetDuurPerDagOperationCompleted == null)) {
                this.GetDuurPerDagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDuurPerDagOperationCompleted);
            }
            this.InvokeAsync("GetDuurPerDag", new object[] {
                        gebruiker,
                        wachtwoord,
                        start,
                        eind,
                        clientId}, this.GetDuurPerDagOperationCompleted, userState);
        }
        
        private void OnGetDuurPerDagOperationCompleted(object arg) {
            if ((this.GetDuurPerDagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDuurPerDagCompleted(this, new GetDuurPerDagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/NieuweActiviteitEx", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool NieuweActiviteitEx(string gebruiker, string wachtwoord, int taakId, string omschrijving, string duur, int clientId) {
            object[] results = this.Invoke("NieuweActiviteitEx", new object[] {
                        gebruiker,
                        wachtwoord,
                        taakId,
                        omschrijving,
                        duur,
                        clientId});
            return ((bool)(results[0]));
        }
        
        public void NieuweActiviteitExAsync(string gebruiker, string wachtwoord, int taakId, string omschrijving, string duur, int clientId) {
            this.NieuweActiviteitExAsync(gebruiker, wachtwoord, taakId, omschrijving, duur, clientId, null);
        }
        
        public void NieuweActiviteitExAsync(string gebruiker, string wachtwoord, int taakId, string omschrijving, string duur, int clientId, object userState) {
            if ((this.NieuweActiviteitExOperationCompleted == null)) {
                this.NieuweActiviteitExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNieuweActiviteitExOperationCompleted);
            }
            this.InvokeAsync("NieuweActiviteitEx", new object[] {
                        gebruiker,
                        wachtwoord,
                        taakId,
                        omschrijving,
                        duur,
                        clientId}, this.NieuweActiviteitExOperationCompleted, userState);
        }
        
        private void OnNieuweActiviteitExOperationCompleted(object arg) {
            if ((this.NieuweActiviteitExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NieuweActiviteitExCompleted(this, new NieuweActiviteitExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetKlanten", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetKlanten(string gebruiker, string wachtwoord, int clientId) {
            object[] results = this.Invoke("GetKlanten", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetKlantenAsync(string gebruiker, string wachtwoord, int clientId) {
            this.GetKlantenAsync(gebruiker, wachtwoord, clientId, null);
        }
        
        public void GetKlantenAsync(string gebruiker, string wachtwoord, int clientId, object userState) {
            if ((this.GetKlantenOperationCompleted == null)) {
                this.GetKlantenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKlantenOperationCompleted);
            }
            this.InvokeAsync("GetKlanten", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId}, this.GetKlantenOperationCompleted, userState);
        }
        
        private void OnGetKlantenOperationCompleted(object arg) {
            if ((this.GetKlantenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetKlantenCompleted(this, new GetKlantenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetKPTVersie", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetKPTVersie(string gebruiker, string wachtwoord, int clientId) {
            object[] results = this.Invoke("GetKPTVersie", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId});
            return ((int)(results[0]));
        }
        
        public void GetKPTVersieAsync(string gebruiker, string wachtwoord, int clientId) {
            this.GetKPTVersieAsync(gebruiker, wachtwoord, clientId, null);
        }
        
        public void GetKPTVersieAsync(string gebruiker, string wachtwoord, int clientId, object userState) {
            if ((this.GetKPTVersieOperationCompleted == null)) {
                this.GetKPTVersieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKPTVersieOperationCompleted);
            }
            this.InvokeAsync("GetKPTVersie", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId}, this.GetKPTVersieOperationCompleted, userState);
        }
        
        private void OnGetKPTVersieOperationCompleted(object arg) {
            if ((this.GetKPTVersieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetKPTVersieCompleted(this, new GetKPTVersieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/SyncActiviteiten", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SyncActiviteiten(string gebruiker, string wachtwoord, System.Data.DataSet data, int clientId) {
            object[] results = this.Invoke("SyncActiviteiten", new object[] {
                        gebruiker,
                        wachtwoord,
                        data,
                        clientId});
            return ((bool)(results[0]));
        }
        
        public void SyncActiviteitenAsync(string gebruiker, string wachtwoord, System.Data.DataSet data, int clientId) {
            this.SyncActiviteitenAsync(gebruiker, wachtwoord, data, clientId, null);
        }
        
        public void SyncActiviteitenAsync(string gebruiker, string wachtwoord, System.Data.DataSet data, int clientId, object userState) {
            if ((this.SyncActiviteitenOperationCompleted == null)) {
                this.SyncActiviteitenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSyncActiviteitenOperationCompleted);
            }
            this.InvokeAsync("SyncActiviteiten", new object[] {
                        gebruiker,
                        wachtwoord,
                        data,
                        clientId}, this.SyncActiviteitenOperationCompleted, userState);
        }
        
        private void OnSyncActiviteitenOperationCompleted(object arg) {
            if ((this.SyncActiviteitenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SyncActiviteitenCompleted(this, new SyncActiviteitenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetMRActiviteiten", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetMRActiviteiten(string gebruiker, string wachtwoord, int clientId) {
            object[] results = this.Invoke("GetMRActiviteiten", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetMRActiviteitenAsync(string gebruiker, string wachtwoord, int clientId) {
            this.GetMRActiviteitenAsync(gebruiker, wachtwoord, clientId, null);
        }
        
        public void GetMRActiviteitenAsync(string gebruiker, string wachtwoord, int clientId, object userState) {
            if ((this.GetMRActiviteitenOperationCompleted == null)) {
                this.GetMRActiviteitenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMRActiviteitenOperationCompleted);
            }
            this.InvokeAsync("GetMRActiviteiten", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId}, this.GetMRActiviteitenOperationCompleted, userState);
        }
        
        private void OnGetMRActiviteitenOperationCompleted(object arg) {
            if ((this.GetMRActiviteitenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMRActiviteitenCompleted(this, new GetMRActiviteitenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/ValideerGebruiker", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValideerGebruiker(string gebruiker, string wachtwoord, int clientId, string clientIp) {
            object[] results = this.Invoke("ValideerGebruiker", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId,
                        clientIp});
            return ((bool)(results[0]));
        }
        
        public void ValideerGebruikerAsync(string gebruiker, string wachtwoord, int clientId, string clientIp) {
            this.ValideerGebruikerAsync(gebruiker, wachtwoord, clientId, clientIp, null);
        }
        
        public void ValideerGebruikerAsync(string gebruiker, string wachtwoord, int clientId, string clientIp, object userState) {
            if ((this.ValideerGebruikerOperationCompleted == null)) {
                this.ValideerGebruikerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValideerGebruikerOperationCompleted);
            }
            this.InvokeAsync("ValideerGebruiker", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId,
                        clientIp}, this.ValideerGebruikerOperationCompleted, userState);
        }
        
        private void OnValideerGebruikerOperationCompleted(object arg) {
            if ((this.ValideerGebruikerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValideerGebruikerCompleted(this, new ValideerGebruikerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/TestWebservice", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestWebservice(int clientId) {
            object[] results = this.Invoke("TestWebservice", new object[] {
                        clientId});
            return ((bool)(results[0]));
        }
        
        public void TestWebserviceAsync(int clientId) {
            this.TestWebserviceAsync(clientId, null);
        }
        
        public void TestWebserviceAsync(int clientId, object userState) {
            if ((this.TestWebserviceOperationCompleted == null)) {
                this.TestWebserviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestWebserviceOperationCompleted);
            }
            this.InvokeAsync("TestWebservice", new object[] {
                        clientId}, this.TestWebserviceOperationCompleted, userState);
        }
        
        private void OnTestWebserviceOperationCompleted(object arg) {
            if ((this.TestWebserviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestWebserviceCompleted(this, new TestWebserviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetGebruikerInstellingen", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetGebruikerInstellingen(string gebruiker, string wachtwoord, int clientId, out bool klantMode, out string registratieType) {
            object[] results = this.Invoke("GetGebruikerInstellingen", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId});
            klantMode = ((bool)(results[1]));
            registratieType = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void GetGebruikerInstellingenAsync(string gebruiker, string wachtwoord, int clientId) {
            this.GetGebruikerInstellingenAsync(gebruiker, wachtwoord, clientId, null);
        }
        
        public void GetGebruikerInstellingenAsync(string gebruiker, string wachtwoord, int clientId, object userState) {
            if ((this.GetGebruikerInstellingenOperationCompleted == null)) {
                this.GetGebruikerInstellingenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGebruikerInstellingenOperationCompleted);
            }
            this.InvokeAsync("GetGebruikerInstellingen", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId}, this.GetGebruikerInstellingenOperationCompleted, userState);
        }
        
        private void OnGetGebruikerInstellingenOperationCompleted(object arg) {
            if ((this.GetGebruikerInstellingenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGebruikerInstellingenCompleted(this, new GetGebruikerInstellingenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetGebruikerInstellingenEx", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetGebruikerInstellingenEx(string gebruiker, string wachtwoord, int clientId, out bool klantMode, out string registratieType, out bool isAdmin, out bool isProjectAdmin, out bool isTaakAdmin) {
            object[] results = this.Invoke("GetGebruikerInstellingenEx", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId});
            klantMode = ((bool)(results[1]));
            registratieType = ((string)(results[2]));
            isAdmin = ((bool)(results[3]));
            isProjectAdmin = ((bool)(results[4]));
            isTaakAdmin = ((bool)(results[5]));
            return ((bool)(results[0]));
        }
        
        public void GetGebruikerInstellingenExAsync(string gebruiker, string wachtwoord, int clientId) {
            this.GetGebruikerInstellingenExAsync(gebruiker, wachtwoord, clientId, null);
        }
        
        public void GetGebruikerInstellingenExAsync(string gebruiker, string wachtwoord, int clientId, object userState) {
            if ((this.GetGebruikerInstellingenExOperationCompleted == null)) {
                this.GetGebruikerInstellingenExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGebruikerInstellingenExOperationCompleted);
            }
            this.InvokeAsync("GetGebruikerInstellingenEx", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId}, this.GetGebruikerInstellingenExOperationCompleted, userState);
        }
        
        private void OnGetGebruikerInstellingenExOperationCompleted(object arg) {
            if ((this.GetGebruikerInstellingenExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGebruikerInstellingenExCompleted(this, new GetGebruikerInstellingenExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetGebruikerInstellingenExEx", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetGebruikerInstellingenExEx(string gebruiker, string wachtwoord, int clientId, out bool klantMode, out string registratieType, out bool isAdmin, out bool isKlantAdmin, out bool isProjectAdmin, out bool isTaakAdmin) {
            object[] results = this.Invoke("GetGebruikerInstellingenExEx", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId});
            klantMode = ((bool)(results[1]));
            registratieType = ((string)(results[2]));
            isAdmin = ((bool)(results[3]));
            isKlantAdmin = ((bool)(results[4]));
            isProjectAdmin = ((bool)(results[5]));
            isTaakAdmin = ((bool)(results[6]));
            return ((bool)(results[0]));
        }
        
        public void GetGebruikerInstellingenExExAsync(string gebruiker, string wachtwoord, int clientId) {
            this.GetGebruikerInstellingenExExAsync(gebruiker, wachtwoord, clientId, null);
        }
        
        public void GetGebruikerInstellingenExExAsync(string gebruiker, string wachtwoord, int clientId, object userState) {
            if ((this.GetGebruikerInstellingenExExOperationCompleted == null)) {
                this.GetGebruikerInstellingenExExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGebruikerInstellingenExExOperationCompleted);
            }
            this.InvokeAsync("GetGebruikerInstellingenExEx", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId}, this.GetGebruikerInstellingenExExOperationCompleted, userState);
        }
        
        private void OnGetGebruikerInstellingenExExOperationCompleted(object arg) {
            if ((this.GetGebruikerInstellingenExExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGebruikerInstellingenExExCompleted(this, new GetGebruikerInstellingenExExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetVersionTool", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVersionTool(int clientId) {
            object[] results = this.Invoke("GetVersionTool", new object[] {
                        clientId});
            return ((string)(results[0]));
        }
        
        public void GetVersionToolAsync(int clientId) {
            this.GetVersionToolAsync(clientId, null);
        }
        
        public void GetVersionToolAsync(int clientId, object userState) {
            if ((this.GetVersionToolOperationCompleted == null)) {
                this.GetVersionToolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionToolOperationCompleted);
            }
            this.InvokeAsync("GetVersionTool", new object[] {
                        clientId}, this.GetVersionToolOperationCompleted, userState);
        }
        
        private void OnGetVersionToolOperationCompleted(object arg) {
            if ((this.GetVersionToolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersionToolCompleted(this, new GetVersionToolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetVersionVistaGadget", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVersionVistaGadget(int clientId) {
            object[] results = this.Invoke("GetVersionVistaGadget", new object[] {
                        clientId});
            return ((string)(results[0]));
        }
        
        public void GetVersionVistaGadgetAsync(int clientId) {
            this.GetVersionVistaGadgetAsync(clientId, null);
        }
        
        public void GetVersionVistaGadgetAsync(int clientId, object userState) {
            if ((this.GetVersionVistaGadgetOperationCompleted == null)) {
                this.GetVersionVistaGadgetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionVistaGadgetOperationCompleted);
            }
            this.InvokeAsync("GetVersionVistaGadget", new object[] {
                        clientId}, this.GetVersionVistaGadgetOperationCompleted, userState);
        }
        
        private void OnGetVersionVistaGadgetOperationCompleted(object arg) {
            if ((this.GetVersionVistaGadgetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersionVistaGadgetCompleted(this, new GetVersionVistaGadgetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/NieuweTaak", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int NieuweTaak(string gebruiker, string wachtwoord, int projectId, string omschrijving, bool zichtbaar, bool werktijd, int clientId) {
            object[] results = this.Invoke("NieuweTaak", new object[] {
                        gebruiker,
                        wachtwoord,
                        projectId,
                        omschrijving,
                        zichtbaar,
                        werktijd,
                        clientId});
            return ((int)(results[0]));
        }
        
        public void NieuweTaakAsync(string gebruiker, string wachtwoord, int projectId, string omschrijving, bool zichtbaar, bool werktijd, int clientId) {
            this.NieuweTaakAsync(gebruiker, wachtwoord, projectId, omschrijving, zichtbaar, werktijd, clientId, null);
        }
        
        public void NieuweTaakAsync(string gebruiker, string wachtwoord, int projectId, string omschrijving, bool zichtbaar, bool werktijd, int clientId, object userState) {
            if ((this.NieuweTaakOperationCompleted == null)) {
                this.NieuweTaakOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNieuweTaakOperationCompleted);
            }
            this.InvokeAsync("NieuweTaak", new object[] {
                        gebruiker,
                        wachtwoord,
                        projectId,
                        omschrijving,
                        zichtbaar,
                        werktijd,
                        clientId}, this.NieuweTaakOperationCompleted, userState);
        }
        
        private void OnNieuweTaakOperationCompleted(object arg) {
            if ((this.NieuweTaakCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NieuweTaakCompleted(this, new NieuweTaakCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/SetTaakGeplandeTijd", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetTaakGeplandeTijd(string gebruiker, string wachtwoord, int taakId, int geplandeTijdMinuten, int clientId) {
            object[] results = this.Invoke("SetTaakGeplandeTijd", new object[] {
                        gebruiker,
                        wachtwoord,
                        taakId,
                        geplandeTijdMinuten,
                        clientId});
            return ((int)(results[0]));
        }
        
        public void SetTaakGeplandeTijdAsync(string gebruiker, string wachtwoord, int taakId, int geplandeTijdMinuten, int clientId) {
            this.SetTaakGeplandeTijdAsync(gebruiker, wachtwoord, taakId, geplandeTijdMinuten, clientId, null);
        }
        
        public void SetTaakGeplandeTijdAsync(string gebruiker, string wachtwoord, int taakId, int geplandeTijdMinuten, int clientId, object userState) {
            if ((this.SetTaakGeplandeTijdOperationCompleted == null)) {
                this.SetTaakGeplandeTijdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTaakGeplandeTijdOperationCompleted);
            }
            this.InvokeAsync("SetTaakGeplandeTijd", new object[] {
                        gebruiker,
                        wachtwoord,
                        taakId,
                        geplandeTijdMinuten,
                        clientId}, this.SetTaakGeplandeTijdOperationCompleted, userState);
        }
        
        private void OnSetTaakGeplandeTijdOperationCompleted(object arg) {
            if ((this.SetTaakGeplandeTijdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTaakGeplandeTijdCompleted(this, new SetTaakGeplandeTijdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetDuurProject", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDuurProject(string gebruiker, string wachtwoord, int projectId, int gebruikerId, System.DateTime start, System.DateTime eind, int clientId) {
            object[] results = this.Invoke("GetDuurProject", new object[] {
                        gebruiker,
                        wachtwoord,
                        projectId,
                        gebruikerId,
                        start,
                        eind,
                        clientId});
            return ((int)(results[0]));
        }
        
        public void GetDuurProjectAsync(string gebruiker, string wachtwoord, int projectId, int gebruikerId, System.DateTime start, System.DateTime eind, int clientId) {
            this.GetDuurProjectAsync(gebruiker, wachtwoord, projectId, gebruikerId, start, eind, clientId, null);
        }
        
        public void GetDuurProjectAsync(string gebruiker, string wachtwoord, int projectId, int gebruikerId, System.DateTime start, System.DateTime eind, int clientId, object userState) {
            if ((this.GetDuurProjectOperationCompleted == null)) {
                this.GetDuurProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDuurProjectOperationCompleted);
            }
            this.InvokeAsync("GetDuurProject", new object[] {
                        gebruiker,
                        wachtwoord,
                        projectId,
                        gebruikerId,
                        start,
                        eind,
                        clientId}, this.GetDuurProjectOperationCompleted, userState);
        }
        
        private void OnGetDuurProjectOperationCompleted(object arg) {
            if ((this.GetDuurProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDuurProjectCompleted(this, new GetDuurProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetDuurKlant", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDuurKlant(string gebruiker, string wachtwoord, int klantId, int gebruikerId, System.DateTime start, System.DateTime eind, int clientId) {
            object[] results = this.Invoke("GetDuurKlant", new object[] {
                        gebruiker,
                        wachtwoord,
                        klantId,
                        gebruikerId,
                        start,
                        eind,
                        clientId});
            return ((int)(results[0]));
        }
        
        public void GetDuurKlantAsync(string gebruiker, string wachtwoord, int klantId, int gebruikerId, System.DateTime start, System.DateTime eind, int clientId) {
            this.GetDuurKlantAsync(gebruiker, wachtwoord, klantId, gebruikerId, start, eind, clientId, null);
        }
        
        public void GetDuurKlantAsync(string gebruiker, string wachtwoord, int klantId, int gebruikerId, System.DateTime start, System.DateTime eind, int clientId, object userState) {
            if ((this.GetDuurKlantOperationCompleted == null)) {
                this.GetDuurKlantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDuurKlantOperationCompleted);
            }
            this.InvokeAsync("GetDuurKlant", new object[] {
                        gebruiker,
                        wachtwoord,
                        klantId,
                        gebruikerId,
                        start,
                        eind,
                        clientId}, this.GetDuurKlantOperationCompleted, userState);
        }
        
        private void OnGetDuurKlantOperationCompleted(object arg) {
            if ((this.GetDuurKlantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDuurKlantCompleted(this, new GetDuurKlantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetDuurTaak", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDuurTaak(string gebruiker, string wachtwoord, int taakId, int gebruikerId, System.DateTime start, System.DateTime eind, int clientId) {
            object[] results = this.Invoke("GetDuurTaak", new object[] {
                        gebruiker,
                        wachtwoord,
                        taakId,
                        gebruikerId,
                        start,
                        eind,
                        clientId});
            return ((int)(results[0]));
        }
        
        public void GetDuurTaakAsync(string gebruiker, string wachtwoord, int taakId, int gebruikerId, System.DateTime start, System.DateTime eind, int clientId) {
            this.GetDuurTaakAsync(gebruiker, wachtwoord, taakId, gebruikerId, start, eind, clientId, null);
        }
        
        public void GetDuurTaakAsync(string gebruiker, string wachtwoord, int taakId, int gebruikerId, System.DateTime start, System.DateTime eind, int clientId, object userState) {
            if ((this.GetDuurTaakOperationCompleted == null)) {
                this.GetDuurTaakOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDuurTaakOperationCompleted);
            }
            this.InvokeAsync("GetDuurTaak", new object[] {
                        gebruiker,
                        wachtwoord,
                        taakId,
                        gebruikerId,
                        start,
                        eind,
                        clientId}, this.GetDuurTaakOperationCompleted, userState);
        }
        
        private void OnGetDuurTaakOperationCompleted(object arg) {
            if ((this.GetDuurTaakCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDuurTaakCompleted(this, new GetDuurTaakCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetData", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetData(string gebruiker, string wachtwoord, System.DateTime start, System.DateTime eind, int clientId) {
            object[] results = this.Invoke("GetData", new object[] {
                        gebruiker,
                        wachtwoord,
                        start,
                        eind,
                        clientId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDataAsync(string gebruiker, string wachtwoord, System.DateTime start, System.DateTime eind, int clientId) {
            this.GetDataAsync(gebruiker, wachtwoord, start, eind, clientId, null);
        }
        
        public void GetDataAsync(string gebruiker, string wachtwoord, System.DateTime start, System.DateTime eind, int clientId, object userState) {
            if ((this.GetDataOperationCompleted == null)) {
                this.GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOperationCompleted);
            }
            this.InvokeAsync("GetData", new object[] {
                        gebruiker,
                        wachtwoord,
                        start,
                        eind,
                        clientId}, this.GetDataOperationCompleted, userState);
        }
        
        private void OnGetDataOperationCompleted(object arg) {
            if ((this.GetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataCompleted(this, new GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.timesheets.example/GetGebruikers", RequestNamespace="http://www.timesheets.example", ResponseNamespace="http://www.timesheets.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetGebruikers(string gebruiker, string wachtwoord, int clientId) {
            object[] results = this.Invoke("GetGebruikers", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetGebruikersAsync(string gebruiker, string wachtwoord, int clientId) {
            this.GetGebruikersAsync(gebruiker, wachtwoord, clientId, null);
        }
        
        public void GetGebruikersAsync(string gebruiker, string wachtwoord, int clientId, object userState) {
            if ((this.GetGebruikersOperationCompleted == null)) {
                this.GetGebruikersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGebruikersOperationCompleted);
            }
            this.InvokeAsync("GetGebruikers", new object[] {
                        gebruiker,
                        wachtwoord,
                        clientId}, this.GetGebruikersOperationCompleted, userState);
        }
        
        private void OnGetGebruikersOperationCompleted(object arg) {
            if ((this.GetGebruikersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGebruikersCompleted(this, new GetGebruikersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetProjectenCompletedEventHandler(object sender, GetProjectenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetProjectenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProjectenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetProjectenExCompletedEventHandler(object sender, GetProjectenExCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetProjectenExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProjectenExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetTakenCompletedEventHandler(object sender, GetTakenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTakenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTakenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetLopendeActiviteitCompletedEventHandler(object sender, GetLopendeActiviteitCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLopendeActiviteitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLopendeActiviteitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void StartCompletedEventHandler(object sender, StartCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void StartExCompletedEventHandler(object sender, StartExCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StartExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StartExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void StopCompletedEventHandler(object sender, StopCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StopCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void NieuweActiviteitCompletedEventHandler(object sender, NieuweActiviteitCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NieuweActiviteitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal NieuweActiviteitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetDuurVandaagCompletedEventHandler(object sender, GetDuurVandaagCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDuurVandaagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDuurVandaagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetDuurPerDagCompletedEventHandler(object sender, GetDuurPerDagCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDuurPerDagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDuurPerDagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void NieuweActiviteitExCompletedEventHandler(object sender, NieuweActiviteitExCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NieuweActiviteitExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal NieuweActiviteitExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetKlantenCompletedEventHandler(object sender, GetKlantenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetKlantenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetKlantenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetKPTVersieCompletedEventHandler(object sender, GetKPTVersieCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetKPTVersieCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetKPTVersieCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void SyncActiviteitenCompletedEventHandler(object sender, SyncActiviteitenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SyncActiviteitenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SyncActiviteitenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetMRActiviteitenCompletedEventHandler(object sender, GetMRActiviteitenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMRActiviteitenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMRActiviteitenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ValideerGebruikerCompletedEventHandler(object sender, ValideerGebruikerCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValideerGebruikerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ValideerGebruikerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void TestWebserviceCompletedEventHandler(object sender, TestWebserviceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestWebserviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestWebserviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetGebruikerInstellingenCompletedEventHandler(object sender, GetGebruikerInstellingenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGebruikerInstellingenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGebruikerInstellingenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        public bool klantMode {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        public string registratieType {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetGebruikerInstellingenExCompletedEventHandler(object sender, GetGebruikerInstellingenExCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGebruikerInstellingenExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGebruikerInstellingenExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        public bool klantMode {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        public string registratieType {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
        
        public bool isAdmin {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[3]));
            }
        }
        
        public bool isProjectAdmin {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[4]));
            }
        }
        
        public bool isTaakAdmin {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[5]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetGebruikerInstellingenExExCompletedEventHandler(object sender, GetGebruikerInstellingenExExCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGebruikerInstellingenExExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGebruikerInstellingenExExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        public bool klantMode {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        public string registratieType {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
        
        public bool isAdmin {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[3]));
            }
        }
        
        public bool isKlantAdmin {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[4]));
            }
        }
        
        public bool isProjectAdmin {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[5]));
            }
        }
        
        public bool isTaakAdmin {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[6]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetVersionToolCompletedEventHandler(object sender, GetVersionToolCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVersionToolCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVersionToolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetVersionVistaGadgetCompletedEventHandler(object sender, GetVersionVistaGadgetCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVersionVistaGadgetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVersionVistaGadgetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void NieuweTaakCompletedEventHandler(object sender, NieuweTaakCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NieuweTaakCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal NieuweTaakCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void SetTaakGeplandeTijdCompletedEventHandler(object sender, SetTaakGeplandeTijdCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetTaakGeplandeTijdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetTaakGeplandeTijdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetDuurProjectCompletedEventHandler(object sender, GetDuurProjectCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDuurProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDuurProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetDuurKlantCompletedEventHandler(object sender, GetDuurKlantCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDuurKlantCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDuurKlantCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetDuurTaakCompletedEventHandler(object sender, GetDuurTaakCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDuurTaakCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDuurTaakCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetDataCompletedEventHandler(object sender, GetDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetGebruikersCompletedEventHandler(object sender, GetGebruikersCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGebruikersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGebruikersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
}
