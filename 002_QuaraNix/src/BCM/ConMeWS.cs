namespace QuaraNix.BCM {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ConMeWSSoap", Namespace="http://tempuri.org/")]
    public class ConMeWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ConMeWS() {
            this.Url = "http://www.galrorio.example/conmews.asmx";
        }
        
        /// <remarks/>
        public ConMeWS(string url) {
            this.Url = url;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getPuntiVendita", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getPuntiVendita(string data) {
            this.Invoke("getPuntiVendita", new object[] {
                        data});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPuntiVendita(string data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPuntiVendita", new object[] {
                        data}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndgetPuntiVendita(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/inviasegnalazioni", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string inviasegnalazioni(string nome, string cognome, string telefono, string email, string segnalazione, string foto, string latitudine, string longitudine) {
            object[] results = this.Invoke("inviasegnalazioni", new object[] {
                        nome,
                        cognome,
                        telefono,
                        email,
                        segnalazione,
                        foto,
                        latitudine,
                        longitudine});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Begininviasegnalazioni(string nome, string cognome, string telefono, string email, string segnalazione, string foto, string latitudine, string longitudine, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("inviasegnalazioni", new object[] {
                        nome,
                        cognome,
                        telefono,
                        email,
                        segnalazione,
                        foto,
                        latitudine,
                        longitudine}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endinviasegnalazioni(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getPromozioni", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getPromozioni(string data) {
            this.Invoke("getPromozioni", new object[] {
                        data});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPromozioni(string data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPromozioni", new object[] {
                        data}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndgetPromozioni(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Visualizzato", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Visualizzato(int idPuntoVendita, string sistOp, string SOVers, string password) {
            this.Invoke("Visualizzato", new object[] {
                        idPuntoVendita,
                        sistOp,
                        SOVers,
                        password});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVisualizzato(int idPuntoVendita, string sistOp, string SOVers, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Visualizzato", new object[] {
                        idPuntoVendita,
                        sistOp,
                        SOVers,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndVisualizzato(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getUltimoAggiornamentoDatiComune", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getUltimoAggiornamentoDatiComune(string ultimoAggiornamento) {
            this.Invoke("getUltimoAggiornamentoDatiComune", new object[] {
                        ultimoAggiornamento});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUltimoAggiornamentoDatiComune(string ultimoAggiornamento, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUltimoAggiornamentoDatiComune", new object[] {
                        ultimoAggiornamento}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndgetUltimoAggiornamentoDatiComune(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
