namespace EvsaVik.Client4.SR_ServiceCat
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IGetDataAction.getServiceCatList", Namespace="urn:ServiceCatWsdl", IsNullable=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getServiceCatList", WrapperNamespace="urn:ServiceCatWsdl", IsWrapped=true)]
    public partial class IGetDataActiongetServiceCatListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ServiceCatWsdl", Order=0)]
        public string channel_code;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ServiceCatWsdl", Order=1)]
        public int parent_id;
        
        public IGetDataActiongetServiceCatListRequest() {
        }
        
        public IGetDataActiongetServiceCatListRequest(string channel_code, int parent_id) {
            this.channel_code = channel_code;
            this.parent_id = parent_id;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IGetDataAction.getServiceCatListResponse", Namespace="urn:ServiceCatWsdl", IsNullable=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getServiceCatListResponse", WrapperNamespace="urn:ServiceCatWsdl", IsWrapped=true)]
    public partial class IGetDataActiongetServiceCatListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ServiceCatWsdl", Order=0)]
        public string @return;
        
        public IGetDataActiongetServiceCatListResponse() {
        }
        
        public IGetDataActiongetServiceCatListResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class IGetDataActiongetServiceCatListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IGetDataActiongetServiceCatListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class ServiceCatWsdlPortTypeClient : System.ServiceModel.ClientBase<ServiceCatWsdlPortType>, ServiceCatWsdlPortType {
        
        private System.ServiceModel.ClientBase<ServiceCatWsdlPortType>.BeginOperationDelegate onBeginIGetDataActiongetServiceCatListDelegate;
        
        private System.ServiceModel.ClientBase<ServiceCatWsdlPortType>.EndOperationDelegate onEndIGetDataActiongetServiceCatListDelegate;
        
        private System.Threading.SendOrPostCallback onIGetDataActiongetServiceCatListCompletedDelegate;

        public event System.EventHandler<IGetDataActiongetServiceCatListCompletedEventArgs> IGetDataActiongetServiceCatListCompleted;

        public ServiceCatWsdlPortTypeClient() {
        }
        
        public ServiceCatWsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceCatWsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceCatWsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceCatWsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActiongetServiceCatListResponse ServiceCatWsdlPortType.IGetDataActiongetServiceCatList(IGetDataActiongetServiceCatListRequest request) {
            return base.Channel.IGetDataActiongetServiceCatList(request);
        }
        
        public string IGetDataActiongetServiceCatList(string channel_code, int parent_id) {
            IGetDataActiongetServiceCatListRequest inValue = new IGetDataActiongetServiceCatListRequest();
            inValue.channel_code = channel_code;
            inValue.parent_id = parent_id;
            IGetDataActiongetServiceCatListResponse retVal = ((ServiceCatWsdlPortType)(this)).IGetDataActiongetServiceCatList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceCatWsdlPortType.BeginIGetDataActiongetServiceCatList(IGetDataActiongetServiceCatListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIGetDataActiongetServiceCatList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIGetDataActiongetServiceCatList(string channel_code, int parent_id, System.AsyncCallback callback, object asyncState) {
            IGetDataActiongetServiceCatListRequest inValue = new IGetDataActiongetServiceCatListRequest();
            inValue.channel_code = channel_code;
            inValue.parent_id = parent_id;
            return ((ServiceCatWsdlPortType)(this)).BeginIGetDataActiongetServiceCatList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActiongetServiceCatListResponse ServiceCatWsdlPortType.EndIGetDataActiongetServiceCatList(System.IAsyncResult result) {
            return base.Channel.EndIGetDataActiongetServiceCatList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndIGetDataActiongetServiceCatList(System.IAsyncResult result) {
            IGetDataActiongetServiceCatListResponse retVal = ((ServiceCatWsdlPortType)(this)).EndIGetDataActiongetServiceCatList(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginIGetDataActiongetServiceCatList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string channel_code = ((string)(inValues[0]));
            int parent_id = ((int)(inValues[1]));
            return this.BeginIGetDataActiongetServiceCatList(channel_code, parent_id, callback, asyncState);
        }
        
        private object[] OnEndIGetDataActiongetServiceCatList(System.IAsyncResult result) {
            string retVal = this.EndIGetDataActiongetServiceCatList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIGetDataActiongetServiceCatListCompleted(object state) {
            if ((this.IGetDataActiongetServiceCatListCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceCatWsdlPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceCatWsdlPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.IGetDataActiongetServiceCatListCompleted(this, new IGetDataActiongetServiceCatListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IGetDataActiongetServiceCatListAsync(string channel_code, int parent_id) {
            this.IGetDataActiongetServiceCatListAsync(channel_code, parent_id, null);
        }
        
        public void IGetDataActiongetServiceCatListAsync(string channel_code, int parent_id, object userState) {
            if ((this.onBeginIGetDataActiongetServiceCatListDelegate == null)) {
                this.onBeginIGetDataActiongetServiceCatListDelegate = new System.ServiceModel.ClientBase<ServiceCatWsdlPortType>.BeginOperationDelegate(this.OnBeginIGetDataActiongetServiceCatList);
            }
            if ((this.onEndIGetDataActiongetServiceCatListDelegate == null)) {
                this.onEndIGetDataActiongetServiceCatListDelegate = new System.ServiceModel.ClientBase<ServiceCatWsdlPortType>.EndOperationDelegate(this.OnEndIGetDataActiongetServiceCatList);
            }
            if ((this.onIGetDataActiongetServiceCatListCompletedDelegate == null)) {
                this.onIGetDataActiongetServiceCatListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIGetDataActiongetServiceCatListCompleted);
            }
            base.InvokeAsync(this.onBeginIGetDataActiongetServiceCatListDelegate, new object[] {
                        channel_code,
                        parent_id}, this.onEndIGetDataActiongetServiceCatListDelegate, this.onIGetDataActiongetServiceCatListCompletedDelegate, userState);
        }
    }
}
