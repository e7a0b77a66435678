#pragma warning disable 1591

namespace com.paypal.www {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Configuration;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PayPalAPIAASoapBinding", Namespace="urn:ebay:api:PayPalAPI")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractResponseType))]
    public class PayPalAPIAASoapBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private CustomSecurityHeaderType requesterCredentialsField;
        
        private System.Threading.SendOrPostCallback DoExpressCheckoutPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoUATPExpressCheckoutPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAuthFlowParamOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAuthDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAccessPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAccessPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccessPermissionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetExpressCheckoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExpressCheckoutDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoDirectPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePendingTransactionStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoCaptureOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoReauthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoVoidOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCustomerBillingAgreementOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBillingAgreementCustomerDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateBillingAgreementOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoReferenceTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoNonReferencedCreditOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoUATPAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateRecurringPaymentsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecurringPaymentsProfileDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageRecurringPaymentsProfileStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillOutstandingAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRecurringPaymentsProfileOperationCompleted;
        
        /// <remarks/>
        public PayPalAPIAASoapBinding() {
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["com.paypal.www.PayPalSvc"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "https://api-aa.sandbox.paypal.com/2.0/";
            }
        }
        
        /// <remarks/>
        public CustomSecurityHeaderType RequesterCredentials {
            get {
                return this.requesterCredentialsField;
            }
            set {
                this.requesterCredentialsField = value;
            }
        }
        
        /// <remarks/>
        public event DoExpressCheckoutPaymentCompletedEventHandler DoExpressCheckoutPaymentCompleted;
        
        /// <remarks/>
        public event DoUATPExpressCheckoutPaymentCompletedEventHandler DoUATPExpressCheckoutPaymentCompleted;
        
        /// <remarks/>
        public event SetAuthFlowParamCompletedEventHandler SetAuthFlowParamCompleted;
        
        /// <remarks/>
        public event GetAuthDetailsCompletedEventHandler GetAuthDetailsCompleted;
        
        /// <remarks/>
        public event SetAccessPermissionsCompletedEventHandler SetAccessPermissionsCompleted;
        
        /// <remarks/>
        public event UpdateAccessPermissionsCompletedEventHandler UpdateAccessPermissionsCompleted;
        
        /// <remarks/>
        public event GetAccessPermissionDetailsCompletedEventHandler GetAccessPermissionDetailsCompleted;
        
        /// <remarks/>
        public event SetExpressCheckoutCompletedEventHandler SetExpressCheckoutCompleted;
        
        /// <remarks/>
        public event GetExpressCheckoutDetailsCompletedEventHandler GetExpressCheckoutDetailsCompleted;
        
        /// <remarks/>
        public event DoDirectPaymentCompletedEventHandler DoDirectPaymentCompleted;
        
        /// <remarks/>
        public event ManagePendingTransactionStatusCompletedEventHandler ManagePendingTransactionStatusCompleted;
        
        /// <remarks/>
        public event DoCaptureCompletedEventHandler DoCaptureCompleted;
        
        /// <remarks/>
        public event DoReauthorizationCompletedEventHandler DoReauthorizationCompleted;
        
        /// <remarks/>
        public event DoVoidCompletedEventHandler DoVoidCompleted;
        
        /// <remarks/>
        public event DoAuthorizationCompletedEventHandler DoAuthorizationCompleted;
        
        /// <remarks/>
        public event SetCustomerBillingAgreementCompletedEventHandler SetCustomerBillingAgreementCompleted;
        
        /// <remarks/>
        public event GetBillingAgreementCustomerDetailsCompletedEventHandler GetBillingAgreementCustomerDetailsCompleted;
        
        /// <remarks/>
        public event CreateBillingAgreementCompletedEventHandler CreateBillingAgreementCompleted;
        
        /// <remarks/>
        public event DoReferenceTransactionCompletedEventHandler DoReferenceTransactionCompleted;
        
        /// <remarks/>
        public event DoNonReferencedCreditCompletedEventHandler DoNonReferencedCreditCompleted;
        
        /// <remarks/>
        public event DoUATPAuthorizationCompletedEventHandler DoUATPAuthorizationCompleted;
        
        /// <remarks/>
        public event CreateRecurringPaymentsProfileCompletedEventHandler CreateRecurringPaymentsProfileCompleted;
        
        /// <remarks/>
        public event GetRecurringPaymentsProfileDetailsCompletedEventHandler GetRecurringPaymentsProfileDetailsCompleted;
        
        /// <remarks/>
        public event ManageRecurringPaymentsProfileStatusCompletedEventHandler ManageRecurringPaymentsProfileStatusCompleted;
        
        /// <remarks/>
        public event BillOutstandingAmountCompletedEventHandler BillOutstandingAmountCompleted;
        
        /// <remarks/>
        public event UpdateRecurringPaymentsProfileCompletedEventHandler UpdateRecurringPaymentsProfileCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoExpressCheckoutPaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoExpressCheckoutPaymentResponseType DoExpressCheckoutPayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoExpressCheckoutPaymentReq DoExpressCheckoutPaymentReq) {
            object[] results = this.Invoke("DoExpressCheckoutPayment", new object[] {
                        DoExpressCheckoutPaymentReq});
            return ((DoExpressCheckoutPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoExpressCheckoutPayment(DoExpressCheckoutPaymentReq DoExpressCheckoutPaymentReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoExpressCheckoutPayment", new object[] {
                        DoExpressCheckoutPaymentReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoExpressCheckoutPaymentResponseType EndDoExpressCheckoutPayment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoExpressCheckoutPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoExpressCheckoutPaymentAsync(DoExpressCheckoutPaymentReq DoExpressCheckoutPaymentReq) {
            this.DoExpressCheckoutPaymentAsync(DoExpressCheckoutPaymentReq, null);
        }
        
        /// <remarks/>
        public void DoExpressCheckoutPaymentAsync(DoExpressCheckoutPaymentReq DoExpressCheckoutPaymentReq, object userState) {
            if ((this.DoExpressCheckoutPaymentOperationCompleted == null)) {
                this.DoExpressCheckoutPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoExpressCheckoutPaymentOperationCompleted);
            }
            this.InvokeAsync("DoExpressCheckoutPayment", new object[] {
                        DoExpressCheckoutPaymentReq}, this.DoExpressCheckoutPaymentOperationCompleted, userState);
        }
        
        private void OnDoExpressCheckoutPaymentOperationCompleted(object arg) {
            if ((this.DoExpressCheckoutPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoExpressCheckoutPaymentCompleted(this, new DoExpressCheckoutPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoUATPExpressCheckoutPaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoUATPExpressCheckoutPaymentResponseType DoUATPExpressCheckoutPayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoUATPExpressCheckoutPaymentReq DoUATPExpressCheckoutPaymentReq) {
            object[] results = this.Invoke("DoUATPExpressCheckoutPayment", new object[] {
                        DoUATPExpressCheckoutPaymentReq});
            return ((DoUATPExpressCheckoutPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoUATPExpressCheckoutPayment(DoUATPExpressCheckoutPaymentReq DoUATPExpressCheckoutPaymentReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoUATPExpressCheckoutPayment", new object[] {
                        DoUATPExpressCheckoutPaymentReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoUATPExpressCheckoutPaymentResponseType EndDoUATPExpressCheckoutPayment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoUATPExpressCheckoutPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoUATPExpressCheckoutPaymentAsync(DoUATPExpressCheckoutPaymentReq DoUATPExpressCheckoutPaymentReq) {
            this.DoUATPExpressCheckoutPaymentAsync(DoUATPExpressCheckoutPaymentReq, null);
        }
        
        /// <remarks/>
        public void DoUATPExpressCheckoutPaymentAsync(DoUATPExpressCheckoutPaymentReq DoUATPExpressCheckoutPaymentReq, object userState) {
            if ((this.DoUATPExpressCheckoutPaymentOperationCompleted == null)) {
                this.DoUATPExpressCheckoutPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoUATPExpressCheckoutPaymentOperationCompleted);
            }
            this.InvokeAsync("DoUATPExpressCheckoutPayment", new object[] {
                        DoUATPExpressCheckoutPaymentReq}, this.DoUATPExpressCheckoutPaymentOperationCompleted, userState);
        }
        
        private void OnDoUATPExpressCheckoutPaymentOperationCompleted(object arg) {
            if ((this.DoUATPExpressCheckoutPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoUATPExpressCheckoutPaymentCompleted(this, new DoUATPExpressCheckoutPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetAuthFlowParamResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public SetAuthFlowParamResponseType SetAuthFlowParam([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetAuthFlowParamReq SetAuthFlowParamReq) {
            object[] results = this.Invoke("SetAuthFlowParam", new object[] {
                        SetAuthFlowParamReq});
            return ((SetAuthFlowParamResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetAuthFlowParam(SetAuthFlowParamReq SetAuthFlowParamReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetAuthFlowParam", new object[] {
                        SetAuthFlowParamReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetAuthFlowParamResponseType EndSetAuthFlowParam(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetAuthFlowParamResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetAuthFlowParamAsync(SetAuthFlowParamReq SetAuthFlowParamReq) {
            this.SetAuthFlowParamAsync(SetAuthFlowParamReq, null);
        }
        
        /// <remarks/>
        public void SetAuthFlowParamAsync(SetAuthFlowParamReq SetAuthFlowParamReq, object userState) {
            if ((this.SetAuthFlowParamOperationCompleted == null)) {
                this.SetAuthFlowParamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAuthFlowParamOperationCompleted);
            }
            this.InvokeAsync("SetAuthFlowParam", new object[] {
                        SetAuthFlowParamReq}, this.SetAuthFlowParamOperationCompleted, userState);
        }
        
        private void OnSetAuthFlowParamOperationCompleted(object arg) {
            if ((this.SetAuthFlowParamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAuthFlowParamCompleted(this, new SetAuthFlowParamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAuthDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetAuthDetailsResponseType GetAuthDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetAuthDetailsReq GetAuthDetailsReq) {
            object[] results = this.Invoke("GetAuthDetails", new object[] {
                        GetAuthDetailsReq});
            return ((GetAuthDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAuthDetails(GetAuthDetailsReq GetAuthDetailsReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAuthDetails", new object[] {
                        GetAuthDetailsReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetAuthDetailsResponseType EndGetAuthDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetAuthDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetAuthDetailsAsync(GetAuthDetailsReq GetAuthDetailsReq) {
            this.GetAuthDetailsAsync(GetAuthDetailsReq, null);
        }
        
        /// <remarks/>
        public void GetAuthDetailsAsync(GetAuthDetailsReq GetAuthDetailsReq, object userState) {
            if ((this.GetAuthDetailsOperationCompleted == null)) {
                this.GetAuthDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuthDetailsOperationCompleted);
            }
            this.InvokeAsync("GetAuthDetails", new object[] {
                        GetAuthDetailsReq}, this.GetAuthDetailsOperationCompleted, userState);
        }
        
        private void OnGetAuthDetailsOperationCompleted(object arg) {
            if ((this.GetAuthDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAuthDetailsCompleted(this, new GetAuthDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetAccessPermissionsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public SetAccessPermissionsResponseType SetAccessPermissions([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetAccessPermissionsReq SetAccessPermissionsReq) {
            object[] results = this.Invoke("SetAccessPermissions", new object[] {
                        SetAccessPermissionsReq});
            return ((SetAccessPermissionsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetAccessPermissions(SetAccessPermissionsReq SetAccessPermissionsReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetAccessPermissions", new object[] {
                        SetAccessPermissionsReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetAccessPermissionsResponseType EndSetAccessPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetAccessPermissionsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetAccessPermissionsAsync(SetAccessPermissionsReq SetAccessPermissionsReq) {
            this.SetAccessPermissionsAsync(SetAccessPermissionsReq, null);
        }
        
        /// <remarks/>
        public void SetAccessPermissionsAsync(SetAccessPermissionsReq SetAccessPermissionsReq, object userState) {
            if ((this.SetAccessPermissionsOperationCompleted == null)) {
                this.SetAccessPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAccessPermissionsOperationCompleted);
            }
            this.InvokeAsync("SetAccessPermissions", new object[] {
                        SetAccessPermissionsReq}, this.SetAccessPermissionsOperationCompleted, userState);
        }
        
        private void OnSetAccessPermissionsOperationCompleted(object arg) {
            if ((this.SetAccessPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAccessPermissionsCompleted(this, new SetAccessPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateAccessPermissionsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public UpdateAccessPermissionsResponseType UpdateAccessPermissions([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] UpdateAccessPermissionsReq UpdateAccessPermissionsReq) {
            object[] results = this.Invoke("UpdateAccessPermissions", new object[] {
                        UpdateAccessPermissionsReq});
            return ((UpdateAccessPermissionsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateAccessPermissions(UpdateAccessPermissionsReq UpdateAccessPermissionsReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateAccessPermissions", new object[] {
                        UpdateAccessPermissionsReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public UpdateAccessPermissionsResponseType EndUpdateAccessPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdateAccessPermissionsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAccessPermissionsAsync(UpdateAccessPermissionsReq UpdateAccessPermissionsReq) {
            this.UpdateAccessPermissionsAsync(UpdateAccessPermissionsReq, null);
        }
        
        /// <remarks/>
        public void UpdateAccessPermissionsAsync(UpdateAccessPermissionsReq UpdateAccessPermissionsReq, object userState) {
            if ((this.UpdateAccessPermissionsOperationCompleted == null)) {
                this.UpdateAccessPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAccessPermissionsOperationCompleted);
            }
            this.InvokeAsync("UpdateAccessPermissions", new object[] {
                        UpdateAccessPermissionsReq}, this.UpdateAccessPermissionsOperationCompleted, userState);
        }
        
        private void OnUpdateAccessPermissionsOperationCompleted(object arg) {
            if ((this.UpdateAccessPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateAccessPermissionsCompleted(this, new UpdateAccessPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAccessPermissionDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetAccessPermissionDetailsResponseType GetAccessPermissionDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetAccessPermissionDetailsReq GetAccessPermissionDetailsReq) {
            object[] results = this.Invoke("GetAccessPermissionDetails", new object[] {
                        GetAccessPermissionDetailsReq});
            return ((GetAccessPermissionDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAccessPermissionDetails(GetAccessPermissionDetailsReq GetAccessPermissionDetailsReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAccessPermissionDetails", new object[] {
                        GetAccessPermissionDetailsReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetAccessPermissionDetailsResponseType EndGetAccessPermissionDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetAccessPermissionDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetAccessPermissionDetailsAsync(GetAccessPermissionDetailsReq GetAccessPermissionDetailsReq) {
            this.GetAccessPermissionDetailsAsync(GetAccessPermissionDetailsReq, null);
        }
        
        /// <remarks/>
        public void GetAccessPermissionDetailsAsync(GetAccessPermissionDetailsReq GetAccessPermissionDetailsReq, object userState) {
            if ((this.GetAccessPermissionDetailsOperationCompleted == null)) {
                this.GetAccessPermissionDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccessPermissionDetailsOperationCompleted);
            }
            this.InvokeAsync("GetAccessPermissionDetails", new object[] {
                        GetAccessPermissionDetailsReq}, this.GetAccessPermissionDetailsOperationCompleted, userState);
        }
        
        private void OnGetAccessPermissionDetailsOperationCompleted(object arg) {
            if ((this.GetAccessPermissionDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccessPermissionDetailsCompleted(this, new GetAccessPermissionDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetExpressCheckoutResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public SetExpressCheckoutResponseType SetExpressCheckout([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetExpressCheckoutReq SetExpressCheckoutReq) {
            object[] results = this.Invoke("SetExpressCheckout", new object[] {
                        SetExpressCheckoutReq});
            return ((SetExpressCheckoutResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetExpressCheckout(SetExpressCheckoutReq SetExpressCheckoutReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetExpressCheckout", new object[] {
                        SetExpressCheckoutReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetExpressCheckoutResponseType EndSetExpressCheckout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetExpressCheckoutResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetExpressCheckoutAsync(SetExpressCheckoutReq SetExpressCheckoutReq) {
            this.SetExpressCheckoutAsync(SetExpressCheckoutReq, null);
        }
        
        /// <remarks/>
        public void SetExpressCheckoutAsync(SetExpressCheckoutReq SetExpressCheckoutReq, object userState) {
            if ((this.SetExpressCheckoutOperationCompleted == null)) {
                this.SetExpressCheckoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetExpressCheckoutOperationCompleted);
            }
            this.InvokeAsync("SetExpressCheckout", new object[] {
                        SetExpressCheckoutReq}, this.SetExpressCheckoutOperationCompleted, userState);
        }
        
        private void OnSetExpressCheckoutOperationCompleted(object arg) {
            if ((this.SetExpressCheckoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetExpressCheckoutCompleted(this, new SetExpressCheckoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetExpressCheckoutDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetExpressCheckoutDetailsResponseType GetExpressCheckoutDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetExpressCheckoutDetailsReq GetExpressCheckoutDetailsReq) {
            object[] results = this.Invoke("GetExpressCheckoutDetails", new object[] {
                        GetExpressCheckoutDetailsReq});
            return ((GetExpressCheckoutDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetExpressCheckoutDetails(GetExpressCheckoutDetailsReq GetExpressCheckoutDetailsReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetExpressCheckoutDetails", new object[] {
                        GetExpressCheckoutDetailsReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetExpressCheckoutDetailsResponseType EndGetExpressCheckoutDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetExpressCheckoutDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetExpressCheckoutDetailsAsync(GetExpressCheckoutDetailsReq GetExpressCheckoutDetailsReq) {
            this.GetExpressCheckoutDetailsAsync(GetExpressCheckoutDetailsReq, null);
        }
        
        /// <remarks/>
        public void GetExpressCheckoutDetailsAsync(GetExpressCheckoutDetailsReq GetExpressCheckoutDetailsReq, object userState) {
            if ((this.GetExpressCheckoutDetailsOperationCompleted == null)) {
                this.GetExpressCheckoutDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExpressCheckoutDetailsOperationCompleted);
            }
            this.InvokeAsync("GetExpressCheckoutDetails", new object[] {
                        GetExpressCheckoutDetailsReq}, this.GetExpressCheckoutDetailsOperationCompleted, userState);
        }
        
        private void OnGetExpressCheckoutDetailsOperationCompleted(object arg) {
            if ((this.GetExpressCheckoutDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExpressCheckoutDetailsCompleted(this, new GetExpressCheckoutDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoDirectPaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoDirectPaymentResponseType DoDirectPayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoDirectPaymentReq DoDirectPaymentReq) {
            object[] results = this.Invoke("DoDirectPayment", new object[] {
                        DoDirectPaymentReq});
            return ((DoDirectPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoDirectPayment(DoDirectPaymentReq DoDirectPaymentReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoDirectPayment", new object[] {
                        DoDirectPaymentReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoDirectPaymentResponseType EndDoDirectPayment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoDirectPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoDirectPaymentAsync(DoDirectPaymentReq DoDirectPaymentReq) {
            this.DoDirectPaymentAsync(DoDirectPaymentReq, null);
        }
        
        /// <remarks/>
        public void DoDirectPaymentAsync(DoDirectPaymentReq DoDirectPaymentReq, object userState) {
            if ((this.DoDirectPaymentOperationCompleted == null)) {
                this.DoDirectPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoDirectPaymentOperationCompleted);
            }
            this.InvokeAsync("DoDirectPayment", new object[] {
                        DoDirectPaymentReq}, this.DoDirectPaymentOperationCompleted, userState);
        }
        
        private void OnDoDirectPaymentOperationCompleted(object arg) {
            if ((this.DoDirectPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoDirectPaymentCompleted(this, new DoDirectPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ManagePendingTransactionStatusResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public ManagePendingTransactionStatusResponseType ManagePendingTransactionStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] ManagePendingTransactionStatusReq ManagePendingTransactionStatusReq) {
            object[] results = this.Invoke("ManagePendingTransactionStatus", new object[] {
                        ManagePendingTransactionStatusReq});
            return ((ManagePendingTransactionStatusResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginManagePendingTransactionStatus(ManagePendingTransactionStatusReq ManagePendingTransactionStatusReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ManagePendingTransactionStatus", new object[] {
                        ManagePendingTransactionStatusReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagePendingTransactionStatusResponseType EndManagePendingTransactionStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagePendingTransactionStatusResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void ManagePendingTransactionStatusAsync(ManagePendingTransactionStatusReq ManagePendingTransactionStatusReq) {
            this.ManagePendingTransactionStatusAsync(ManagePendingTransactionStatusReq, null);
        }
        
        /// <remarks/>
        public void ManagePendingTransactionStatusAsync(ManagePendingTransactionStatusReq ManagePendingTransactionStatusReq, object userState) {
            if ((this.ManagePendingTransactionStatusOperationCompleted == null)) {
                this.ManagePendingTransactionStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePendingTransactionStatusOperationCompleted);
            }
            this.InvokeAsync("ManagePendingTransactionStatus", new object[] {
                        ManagePendingTransactionStatusReq}, this.ManagePendingTransactionStatusOperationCompleted, userState);
        }
        
        private void OnManagePendingTransactionStatusOperationCompleted(object arg) {
            if ((this.ManagePendingTransactionStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePendingTransactionStatusCompleted(this, new ManagePendingTransactionStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoCaptureResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoCaptureResponseType DoCapture([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoCaptureReq DoCaptureReq) {
            object[] results = this.Invoke("DoCapture", new object[] {
                        DoCaptureReq});
            return ((DoCaptureResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoCapture(DoCaptureReq DoCaptureReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoCapture", new object[] {
                        DoCaptureReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoCaptureResponseType EndDoCapture(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoCaptureResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoCaptureAsync(DoCaptureReq DoCaptureReq) {
            this.DoCaptureAsync(DoCaptureReq, null);
        }
        
        /// <remarks/>
        public void DoCaptureAsync(DoCaptureReq DoCaptureReq, object userState) {
            if ((this.DoCaptureOperationCompleted == null)) {
                this.DoCaptureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoCaptureOperationCompleted);
            }
            this.InvokeAsync("DoCapture", new object[] {
                        DoCaptureReq}, this.DoCaptureOperationCompleted, userState);
        }
        
        private void OnDoCaptureOperationCompleted(object arg) {
            if ((this.DoCaptureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoCaptureCompleted(this, new DoCaptureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoReauthorizationResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoReauthorizationResponseType DoReauthorization([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoReauthorizationReq DoReauthorizationReq) {
            object[] results = this.Invoke("DoReauthorization", new object[] {
                        DoReauthorizationReq});
            return ((DoReauthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoReauthorization(DoReauthorizationReq DoReauthorizationReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoReauthorization", new object[] {
                        DoReauthorizationReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoReauthorizationResponseType EndDoReauthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoReauthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoReauthorizationAsync(DoReauthorizationReq DoReauthorizationReq) {
            this.DoReauthorizationAsync(DoReauthorizationReq, null);
        }
        
        /// <remarks/>
        public void DoReauthorizationAsync(DoReauthorizationReq DoReauthorizationReq, object userState) {
            if ((this.DoReauthorizationOperationCompleted == null)) {
                this.DoReauthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoReauthorizationOperationCompleted);
            }
            this.InvokeAsync("DoReauthorization", new object[] {
                        DoReauthorizationReq}, this.DoReauthorizationOperationCompleted, userState);
        }
        
        private void OnDoReauthorizationOperationCompleted(object arg) {
            if ((this.DoReauthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoReauthorizationCompleted(this, new DoReauthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoVoidResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoVoidResponseType DoVoid([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoVoidReq DoVoidReq) {
            object[] results = this.Invoke("DoVoid", new object[] {
                        DoVoidReq});
            return ((DoVoidResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoVoid(DoVoidReq DoVoidReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoVoid", new object[] {
                        DoVoidReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoVoidResponseType EndDoVoid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoVoidResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoVoidAsync(DoVoidReq DoVoidReq) {
            this.DoVoidAsync(DoVoidReq, null);
        }
        
        /// <remarks/>
        public void DoVoidAsync(DoVoidReq DoVoidReq, object userState) {
            if ((this.DoVoidOperationCompleted == null)) {
                this.DoVoidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoVoidOperationCompleted);
            }
            this.InvokeAsync("DoVoid", new object[] {
                        DoVoidReq}, this.DoVoidOperationCompleted, userState);
        }
        
        private void OnDoVoidOperationCompleted(object arg) {
            if ((this.DoVoidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoVoidCompleted(this, new DoVoidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoAuthorizationResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoAuthorizationResponseType DoAuthorization([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoAuthorizationReq DoAuthorizationReq) {
            object[] results = this.Invoke("DoAuthorization", new object[] {
                        DoAuthorizationReq});
            return ((DoAuthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoAuthorization(DoAuthorizationReq DoAuthorizationReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoAuthorization", new object[] {
                        DoAuthorizationReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoAuthorizationResponseType EndDoAuthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoAuthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoAuthorizationAsync(DoAuthorizationReq DoAuthorizationReq) {
            this.DoAuthorizationAsync(DoAuthorizationReq, null);
        }
        
        /// <remarks/>
        public void DoAuthorizationAsync(DoAuthorizationReq DoAuthorizationReq, object userState) {
            if ((this.DoAuthorizationOperationCompleted == null)) {
                this.DoAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoAuthorizationOperationCompleted);
            }
            this.InvokeAsync("DoAuthorization", new object[] {
                        DoAuthorizationReq}, this.DoAuthorizationOperationCompleted, userState);
        }
        
        private void OnDoAuthorizationOperationCompleted(object arg) {
            if ((this.DoAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoAuthorizationCompleted(this, new DoAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetCustomerBillingAgreementResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public SetCustomerBillingAgreementResponseType SetCustomerBillingAgreement([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetCustomerBillingAgreementReq SetCustomerBillingAgreementReq) {
            object[] results = this.Invoke("SetCustomerBillingAgreement", new object[] {
                        SetCustomerBillingAgreementReq});
            return ((SetCustomerBillingAgreementResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetCustomerBillingAgreement(SetCustomerBillingAgreementReq SetCustomerBillingAgreementReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCustomerBillingAgreement", new object[] {
                        SetCustomerBillingAgreementReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetCustomerBillingAgreementResponseType EndSetCustomerBillingAgreement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetCustomerBillingAgreementResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetCustomerBillingAgreementAsync(SetCustomerBillingAgreementReq SetCustomerBillingAgreementReq) {
            this.SetCustomerBillingAgreementAsync(SetCustomerBillingAgreementReq, null);
        }
        
        /// <remarks/>
        public void SetCustomerBillingAgreementAsync(SetCustomerBillingAgreementReq SetCustomerBillingAgreementReq, object userState) {
            if ((this.SetCustomerBillingAgreementOperationCompleted == null)) {
                this.SetCustomerBillingAgreementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustomerBillingAgreementOperationCompleted);
            }
            this.InvokeAsync("SetCustomerBillingAgreement", new object[] {
                        SetCustomerBillingAgreementReq}, this.SetCustomerBillingAgreementOperationCompleted, userState);
        }
        
        private void OnSetCustomerBillingAgreementOperationCompleted(object arg) {
            if ((this.SetCustomerBillingAgreementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustomerBillingAgreementCompleted(this, new SetCustomerBillingAgreementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetBillingAgreementCustomerDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetBillingAgreementCustomerDetailsResponseType GetBillingAgreementCustomerDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetBillingAgreementCustomerDetailsReq GetBillingAgreementCustomerDetailsReq) {
            object[] results = this.Invoke("GetBillingAgreementCustomerDetails", new object[] {
                        GetBillingAgreementCustomerDetailsReq});
            return ((GetBillingAgreementCustomerDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetBillingAgreementCustomerDetails(GetBillingAgreementCustomerDetailsReq GetBillingAgreementCustomerDetailsReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBillingAgreementCustomerDetails", new object[] {
                        GetBillingAgreementCustomerDetailsReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetBillingAgreementCustomerDetailsResponseType EndGetBillingAgreementCustomerDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetBillingAgreementCustomerDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetBillingAgreementCustomerDetailsAsync(GetBillingAgreementCustomerDetailsReq GetBillingAgreementCustomerDetailsReq) {
            this.GetBillingAgreementCustomerDetailsAsync(GetBillingAgreementCustomerDetailsReq, null);
        }
        
        /// <remarks/>
        public void GetBillingAgreementCustomerDetailsAsync(GetBillingAgreementCustomerDetailsReq GetBillingAgreementCustomerDetailsReq, object userState) {
            if ((this.GetBillingAgreementCustomerDetailsOperationCompleted == null)) {
                this.GetBillingAgreementCustomerDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillingAgreementCustomerDetailsOperationCompleted);
            }
            this.InvokeAsync("GetBillingAgreementCustomerDetails", new object[] {
                        GetBillingAgreementCustomerDetailsReq}, this.GetBillingAgreementCustomerDetailsOperationCompleted, userState);
        }
        
        private void OnGetBillingAgreementCustomerDetailsOperationCompleted(object arg) {
            if ((this.GetBillingAgreementCustomerDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBillingAgreementCustomerDetailsCompleted(this, new GetBillingAgreementCustomerDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateBillingAgreementResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public CreateBillingAgreementResponseType CreateBillingAgreement([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] CreateBillingAgreementReq CreateBillingAgreementReq) {
            object[] results = this.Invoke("CreateBillingAgreement", new object[] {
                        CreateBillingAgreementReq});
            return ((CreateBillingAgreementResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateBillingAgreement(CreateBillingAgreementReq CreateBillingAgreementReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateBillingAgreement", new object[] {
                        CreateBillingAgreementReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public CreateBillingAgreementResponseType EndCreateBillingAgreement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CreateBillingAgreementResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void CreateBillingAgreementAsync(CreateBillingAgreementReq CreateBillingAgreementReq) {
            this.CreateBillingAgreementAsync(CreateBillingAgreementReq, null);
        }
        
        /// <remarks/>
        public void CreateBillingAgreementAsync(CreateBillingAgreementReq CreateBillingAgreementReq, object userState) {
            if ((this.CreateBillingAgreementOperationCompleted == null)) {
                this.CreateBillingAgreementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateBillingAgreementOperationCompleted);
            }
            this.InvokeAsync("CreateBillingAgreement", new object[] {
                        CreateBillingAgreementReq}, this.CreateBillingAgreementOperationCompleted, userState);
        }
        
        private void OnCreateBillingAgreementOperationCompleted(object arg) {
            if ((this.CreateBillingAgreementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateBillingAgreementCompleted(this, new CreateBillingAgreementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoReferenceTransactionResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoReferenceTransactionResponseType DoReferenceTransaction([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoReferenceTransactionReq DoReferenceTransactionReq) {
            object[] results = this.Invoke("DoReferenceTransaction", new object[] {
                        DoReferenceTransactionReq});
            return ((DoReferenceTransactionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoReferenceTransaction(DoReferenceTransactionReq DoReferenceTransactionReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoReferenceTransaction", new object[] {
                        DoReferenceTransactionReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoReferenceTransactionResponseType EndDoReferenceTransaction(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoReferenceTransactionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoReferenceTransactionAsync(DoReferenceTransactionReq DoReferenceTransactionReq) {
            this.DoReferenceTransactionAsync(DoReferenceTransactionReq, null);
        }
        
        /// <remarks/>
        public void DoReferenceTransactionAsync(DoReferenceTransactionReq DoReferenceTransactionReq, object userState) {
            if ((this.DoReferenceTransactionOperationCompleted == null)) {
                this.DoReferenceTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoReferenceTransactionOperationCompleted);
            }
            this.InvokeAsync("DoReferenceTransaction", new object[] {
                        DoReferenceTransactionReq}, this.DoReferenceTransactionOperationCompleted, userState);
        }
        
        private void OnDoReferenceTransactionOperationCompleted(object arg) {
            if ((this.DoReferenceTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoReferenceTransactionCompleted(this, new DoReferenceTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoNonReferencedCreditResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoNonReferencedCreditResponseType DoNonReferencedCredit([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoNonReferencedCreditReq DoNonReferencedCreditReq) {
            object[] results = this.Invoke("DoNonReferencedCredit", new object[] {
                        DoNonReferencedCreditReq});
            return ((DoNonReferencedCreditResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoNonReferencedCredit(DoNonReferencedCreditReq DoNonReferencedCreditReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoNonReferencedCredit", new object[] {
                        DoNonReferencedCreditReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoNonReferencedCreditResponseType EndDoNonReferencedCredit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoNonReferencedCreditResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoNonReferencedCreditAsync(DoNonReferencedCreditReq DoNonReferencedCreditReq) {
            this.DoNonReferencedCreditAsync(DoNonReferencedCreditReq, null);
        }
        
        /// <remarks/>
        public void DoNonReferencedCreditAsync(DoNonReferencedCreditReq DoNonReferencedCreditReq, object userState) {
            if ((this.DoNonReferencedCreditOperationCompleted == null)) {
                this.DoNonReferencedCreditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoNonReferencedCreditOperationCompleted);
            }
            this.InvokeAsync("DoNonReferencedCredit", new object[] {
                        DoNonReferencedCreditReq}, this.DoNonReferencedCreditOperationCompleted, userState);
        }
        
        private void OnDoNonReferencedCreditOperationCompleted(object arg) {
            if ((this.DoNonReferencedCreditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoNonReferencedCreditCompleted(this, new DoNonReferencedCreditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoUATPAuthorizationResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoUATPAuthorizationResponseType DoUATPAuthorization([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoUATPAuthorizationReq DoUATPAuthorizationReq) {
            object[] results = this.Invoke("DoUATPAuthorization", new object[] {
                        DoUATPAuthorizationReq});
            return ((DoUATPAuthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoUATPAuthorization(DoUATPAuthorizationReq DoUATPAuthorizationReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoUATPAuthorization", new object[] {
                        DoUATPAuthorizationReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoUATPAuthorizationResponseType EndDoUATPAuthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoUATPAuthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoUATPAuthorizationAsync(DoUATPAuthorizationReq DoUATPAuthorizationReq) {
            this.DoUATPAuthorizationAsync(DoUATPAuthorizationReq, null);
        }
        
        /// <remarks/>
        public void DoUATPAuthorizationAsync(DoUATPAuthorizationReq DoUATPAuthorizationReq, object userState) {
            if ((this.DoUATPAuthorizationOperationCompleted == null)) {
                this.DoUATPAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoUATPAuthorizationOperationCompleted);
            }
            this.InvokeAsync("DoUATPAuthorization", new object[] {
                        DoUATPAuthorizationReq}, this.DoUATPAuthorizationOperationCompleted, userState);
        }
        
        private void OnDoUATPAuthorizationOperationCompleted(object arg) {
            if ((this.DoUATPAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoUATPAuthorizationCompleted(this, new DoUATPAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateRecurringPaymentsProfileResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public CreateRecurringPaymentsProfileResponseType CreateRecurringPaymentsProfile([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] CreateRecurringPaymentsProfileReq CreateRecurringPaymentsProfileReq) {
            object[] results = this.Invoke("CreateRecurringPaymentsProfile", new object[] {
                        CreateRecurringPaymentsProfileReq});
            return ((CreateRecurringPaymentsProfileResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateRecurringPaymentsProfile(CreateRecurringPaymentsProfileReq CreateRecurringPaymentsProfileReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateRecurringPaymentsProfile", new object[] {
                        CreateRecurringPaymentsProfileReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public CreateRecurringPaymentsProfileResponseType EndCreateRecurringPaymentsProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CreateRecurringPaymentsProfileResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void CreateRecurringPaymentsProfileAsync(CreateRecurringPaymentsProfileReq CreateRecurringPaymentsProfileReq) {
            this.CreateRecurringPaymentsProfileAsync(CreateRecurringPaymentsProfileReq, null);
        }
        
        /// <remarks/>
        public void CreateRecurringPaymentsProfileAsync(CreateRecurringPaymentsProfileReq CreateRecurringPaymentsProfileReq, object userState) {
            if ((this.CreateRecurringPaymentsProfileOperationCompleted == null)) {
                this.CreateRecurringPaymentsProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateRecurringPaymentsProfileOperationCompleted);
            }
            this.InvokeAsync("CreateRecurringPaymentsProfile", new object[] {
                        CreateRecurringPaymentsProfileReq}, this.CreateRecurringPaymentsProfileOperationCompleted, userState);
        }
        
        private void OnCreateRecurringPaymentsProfileOperationCompleted(object arg) {
            if ((this.CreateRecurringPaymentsProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateRecurringPaymentsProfileCompleted(this, new CreateRecurringPaymentsProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecurringPaymentsProfileDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetRecurringPaymentsProfileDetailsResponseType GetRecurringPaymentsProfileDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetRecurringPaymentsProfileDetailsReq GetRecurringPaymentsProfileDetailsReq) {
            object[] results = this.Invoke("GetRecurringPaymentsProfileDetails", new object[] {
                        GetRecurringPaymentsProfileDetailsReq});
            return ((GetRecurringPaymentsProfileDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRecurringPaymentsProfileDetails(GetRecurringPaymentsProfileDetailsReq GetRecurringPaymentsProfileDetailsReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRecurringPaymentsProfileDetails", new object[] {
                        GetRecurringPaymentsProfileDetailsReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetRecurringPaymentsProfileDetailsResponseType EndGetRecurringPaymentsProfileDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetRecurringPaymentsProfileDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetRecurringPaymentsProfileDetailsAsync(GetRecurringPaymentsProfileDetailsReq GetRecurringPaymentsProfileDetailsReq) {
            this.GetRecurringPaymentsProfileDetailsAsync(GetRecurringPaymentsProfileDetailsReq, null);
        }
        
        /// <remarks/>
        public void GetRecurringPaymentsProfileDetailsAsync(GetRecurringPaymentsProfileDetailsReq GetRecurringPaymentsProfileDetailsReq, object userState) {
            if ((this.GetRecurringPaymentsProfileDetailsOperationCompleted == null)) {
                this.GetRecurringPaymentsProfileDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecurringPaymentsProfileDetailsOperationCompleted);
            }
            this.InvokeAsync("GetRecurringPaymentsProfileDetails", new object[] {
                        GetRecurringPaymentsProfileDetailsReq}, this.GetRecurringPaymentsProfileDetailsOperationCompleted, userState);
        }
        
        private void OnGetRecurringPaymentsProfileDetailsOperationCompleted(object arg) {
            if ((this.GetRecurringPaymentsProfileDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecurringPaymentsProfileDetailsCompleted(this, new GetRecurringPaymentsProfileDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ManageRecurringPaymentsProfileStatusResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public ManageRecurringPaymentsProfileStatusResponseType ManageRecurringPaymentsProfileStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] ManageRecurringPaymentsProfileStatusReq ManageRecurringPaymentsProfileStatusReq) {
            object[] results = this.Invoke("ManageRecurringPaymentsProfileStatus", new object[] {
                        ManageRecurringPaymentsProfileStatusReq});
            return ((ManageRecurringPaymentsProfileStatusResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginManageRecurringPaymentsProfileStatus(ManageRecurringPaymentsProfileStatusReq ManageRecurringPaymentsProfileStatusReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ManageRecurringPaymentsProfileStatus", new object[] {
                        ManageRecurringPaymentsProfileStatusReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManageRecurringPaymentsProfileStatusResponseType EndManageRecurringPaymentsProfileStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManageRecurringPaymentsProfileStatusResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void ManageRecurringPaymentsProfileStatusAsync(ManageRecurringPaymentsProfileStatusReq ManageRecurringPaymentsProfileStatusReq) {
            this.ManageRecurringPaymentsProfileStatusAsync(ManageRecurringPaymentsProfileStatusReq, null);
        }
        
        /// <remarks/>
        public void ManageRecurringPaymentsProfileStatusAsync(ManageRecurringPaymentsProfileStatusReq ManageRecurringPaymentsProfileStatusReq, object userState) {
            if ((this.ManageRecurringPaymentsProfileStatusOperationCompleted == null)) {
                this.ManageRecurringPaymentsProfileStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageRecurringPaymentsProfileStatusOperationCompleted);
            }
            this.InvokeAsync("ManageRecurringPaymentsProfileStatus", new object[] {
                        ManageRecurringPaymentsProfileStatusReq}, this.ManageRecurringPaymentsProfileStatusOperationCompleted, userState);
        }
        
        private void OnManageRecurringPaymentsProfileStatusOperationCompleted(object arg) {
            if ((this.ManageRecurringPaymentsProfileStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageRecurringPaymentsProfileStatusCompleted(this, new ManageRecurringPaymentsProfileStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("BillOutstandingAmountResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public BillOutstandingAmountResponseType BillOutstandingAmount([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BillOutstandingAmountReq BillOutstandingAmountReq) {
            object[] results = this.Invoke("BillOutstandingAmount", new object[] {
                        BillOutstandingAmountReq});
            return ((BillOutstandingAmountResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBillOutstandingAmount(BillOutstandingAmountReq BillOutstandingAmountReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BillOutstandingAmount", new object[] {
                        BillOutstandingAmountReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public BillOutstandingAmountResponseType EndBillOutstandingAmount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BillOutstandingAmountResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BillOutstandingAmountAsync(BillOutstandingAmountReq BillOutstandingAmountReq) {
            this.BillOutstandingAmountAsync(BillOutstandingAmountReq, null);
        }
        
        /// <remarks/>
        public void BillOutstandingAmountAsync(BillOutstandingAmountReq BillOutstandingAmountReq, object userState) {
            if ((this.BillOutstandingAmountOperationCompleted == null)) {
                this.BillOutstandingAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBillOutstandingAmountOperationCompleted);
            }
            this.InvokeAsync("BillOutstandingAmount", new object[] {
                        BillOutstandingAmountReq}, this.BillOutstandingAmountOperationCompleted, userState);
        }
        
        private void OnBillOutstandingAmountOperationCompleted(object arg) {
            if ((this.BillOutstandingAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BillOutstandingAmountCompleted(this, new BillOutstandingAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateRecurringPaymentsProfileResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public UpdateRecurringPaymentsProfileResponseType UpdateRecurringPaymentsProfile([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] UpdateRecurringPaymentsProfileReq UpdateRecurringPaymentsProfileReq) {
            object[] results = this.Invoke("UpdateRecurringPaymentsProfile", new object[] {
                        UpdateRecurringPaymentsProfileReq});
            return ((UpdateRecurringPaymentsProfileResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateRecurringPaymentsProfile(UpdateRecurringPaymentsProfileReq UpdateRecurringPaymentsProfileReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateRecurringPaymentsProfile", new object[] {
                        UpdateRecurringPaymentsProfileReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public UpdateRecurringPaymentsProfileResponseType EndUpdateRecurringPaymentsProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdateRecurringPaymentsProfileResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateRecurringPaymentsProfileAsync(UpdateRecurringPaymentsProfileReq UpdateRecurringPaymentsProfileReq) {
            this.UpdateRecurringPaymentsProfileAsync(UpdateRecurringPaymentsProfileReq, null);
        }
        
        /// <remarks/>
        public void UpdateRecurringPaymentsProfileAsync(UpdateRecurringPaymentsProfileReq UpdateRecurringPaymentsProfileReq, object userState) {
            if ((this.UpdateRecurringPaymentsProfileOperationCompleted == null)) {
                this.UpdateRecurringPaymentsProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRecurringPaymentsProfileOperationCompleted);
            }
            this.InvokeAsync("UpdateRecurringPaymentsProfile", new object[] {
                        UpdateRecurringPaymentsProfileReq}, this.UpdateRecurringPaymentsProfileOperationCompleted, userState);
        }
        
        private void OnUpdateRecurringPaymentsProfileOperationCompleted(object arg) {
            if ((this.UpdateRecurringPaymentsProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRecurringPaymentsProfileCompleted(this, new UpdateRecurringPaymentsProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
