namespace EvsaVik.Client4.SR_ServiceInfo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IGetDataAction.getSingleServiceInfo", Namespace="urn:ServiceInfoWsdl", IsNullable=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getSingleServiceInfo", WrapperNamespace="urn:ServiceInfoWsdl", IsWrapped=true)]
    public partial class IGetDataActiongetSingleServiceInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ServiceInfoWsdl", Order=0)]
        public string product_code;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ServiceInfoWsdl", Order=1)]
        public string msp_code;
        
        public IGetDataActiongetSingleServiceInfoRequest() {
        }
        
        public IGetDataActiongetSingleServiceInfoRequest(string product_code, string msp_code) {
            this.product_code = product_code;
            this.msp_code = msp_code;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getSingleServiceInfoResponse", WrapperNamespace="urn:ServiceInfoWsdl", IsWrapped=true)]
    public class IGetDataActiongetSingleServiceInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ServiceInfoWsdl", Order=0)]
        public string @return;
        
        public IGetDataActiongetSingleServiceInfoResponse() {
        }
        
        public IGetDataActiongetSingleServiceInfoResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class IGetDataActiongetSingleServiceInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IGetDataActiongetSingleServiceInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceInfoWsdlPortTypeClient : System.ServiceModel.ClientBase<ServiceInfoWsdlPortType>, ServiceInfoWsdlPortType {
        
        private System.ServiceModel.ClientBase<ServiceInfoWsdlPortType>.BeginOperationDelegate onBeginIGetDataActiongetSingleServiceInfoDelegate;
        
        private System.ServiceModel.ClientBase<ServiceInfoWsdlPortType>.EndOperationDelegate onEndIGetDataActiongetSingleServiceInfoDelegate;
        
        private System.Threading.SendOrPostCallback onIGetDataActiongetSingleServiceInfoCompletedDelegate;

        public event System.EventHandler<IGetDataActiongetSingleServiceInfoCompletedEventArgs> IGetDataActiongetSingleServiceInfoCompleted;

        public ServiceInfoWsdlPortTypeClient() {
        }
        
        public ServiceInfoWsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceInfoWsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceInfoWsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceInfoWsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActiongetSingleServiceInfoResponse ServiceInfoWsdlPortType.IGetDataActiongetSingleServiceInfo(IGetDataActiongetSingleServiceInfoRequest request) {
            return base.Channel.IGetDataActiongetSingleServiceInfo(request);
        }
        
        public string IGetDataActiongetSingleServiceInfo(string product_code, string msp_code) {
            IGetDataActiongetSingleServiceInfoRequest inValue = new IGetDataActiongetSingleServiceInfoRequest();
            inValue.product_code = product_code;
            inValue.msp_code = msp_code;
            IGetDataActiongetSingleServiceInfoResponse retVal = ((ServiceInfoWsdlPortType)(this)).IGetDataActiongetSingleServiceInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceInfoWsdlPortType.BeginIGetDataActiongetSingleServiceInfo(IGetDataActiongetSingleServiceInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIGetDataActiongetSingleServiceInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIGetDataActiongetSingleServiceInfo(string product_code, string msp_code, System.AsyncCallback callback, object asyncState) {
            IGetDataActiongetSingleServiceInfoRequest inValue = new IGetDataActiongetSingleServiceInfoRequest();
            inValue.product_code = product_code;
            inValue.msp_code = msp_code;
            return ((ServiceInfoWsdlPortType)(this)).BeginIGetDataActiongetSingleServiceInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActiongetSingleServiceInfoResponse ServiceInfoWsdlPortType.EndIGetDataActiongetSingleServiceInfo(System.IAsyncResult result) {
            return base.Channel.EndIGetDataActiongetSingleServiceInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndIGetDataActiongetSingleServiceInfo(System.IAsyncResult result) {
            IGetDataActiongetSingleServiceInfoResponse retVal = ((ServiceInfoWsdlPortType)(this)).EndIGetDataActiongetSingleServiceInfo(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginIGetDataActiongetSingleServiceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string product_code = ((string)(inValues[0]));
            string msp_code = ((string)(inValues[1]));
            return this.BeginIGetDataActiongetSingleServiceInfo(product_code, msp_code, callback, asyncState);
        }
        
        private object[] OnEndIGetDataActiongetSingleServiceInfo(System.IAsyncResult result) {
            string retVal = this.EndIGetDataActiongetSingleServiceInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIGetDataActiongetSingleServiceInfoCompleted(object state) {
            if ((this.IGetDataActiongetSingleServiceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceInfoWsdlPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceInfoWsdlPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.IGetDataActiongetSingleServiceInfoCompleted(this, new IGetDataActiongetSingleServiceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IGetDataActiongetSingleServiceInfoAsync(string product_code, string msp_code) {
            this.IGetDataActiongetSingleServiceInfoAsync(product_code, msp_code, null);
        }
        
        public void IGetDataActiongetSingleServiceInfoAsync(string product_code, string msp_code, object userState) {
            if ((this.onBeginIGetDataActiongetSingleServiceInfoDelegate == null)) {
                this.onBeginIGetDataActiongetSingleServiceInfoDelegate = new System.ServiceModel.ClientBase<ServiceInfoWsdlPortType>.BeginOperationDelegate(this.OnBeginIGetDataActiongetSingleServiceInfo);
            }
            if ((this.onEndIGetDataActiongetSingleServiceInfoDelegate == null)) {
                this.onEndIGetDataActiongetSingleServiceInfoDelegate = new System.ServiceModel.ClientBase<ServiceInfoWsdlPortType>.EndOperationDelegate(this.OnEndIGetDataActiongetSingleServiceInfo);
            }
            if ((this.onIGetDataActiongetSingleServiceInfoCompletedDelegate == null)) {
                this.onIGetDataActiongetSingleServiceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIGetDataActiongetSingleServiceInfoCompleted);
            }
            base.InvokeAsync(this.onBeginIGetDataActiongetSingleServiceInfoDelegate, new object[] {
                        product_code,
                        msp_code}, this.onEndIGetDataActiongetSingleServiceInfoDelegate, this.onIGetDataActiongetSingleServiceInfoCompletedDelegate, userState);
        }
    }
}
