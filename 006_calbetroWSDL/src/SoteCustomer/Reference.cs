namespace calbetro.WSDL.SoteCustomer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class CountUser : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string _session_hashField;
        
        private string _cultureField;
        
        private string _offsetField;
        
        private string _limitField;
        
        private System.DateTime _modified_fromField;

        private bool _modified_fromFieldSpecified;

        private System.DateTime _modified_toField;

        private bool _modified_toFieldSpecified;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public string _session_hash {
            get {
                return this._session_hashField;
            }
            set {
                this._session_hashField = value;
                this.RaisePropertyChanged("_session_hash");
            }
        }
        
        public string _culture {
            get {
                return this._cultureField;
            }
            set {
                this._cultureField = value;
                this.RaisePropertyChanged("_culture");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string _offset {
            get {
                return this._offsetField;
            }
            set {
                this._offsetField = value;
                this.RaisePropertyChanged("_offset");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string _limit {
            get {
                return this._limitField;
            }
            set {
                this._limitField = value;
                this.RaisePropertyChanged("_limit");
            }
        }
        
        public System.DateTime _modified_from {
            get {
                return this._modified_fromField;
            }
            set {
                this._modified_fromField = value;
                this.RaisePropertyChanged("_modified_from");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool _modified_fromSpecified {
            get {
                return this._modified_fromFieldSpecified;
            }
            set {
                this._modified_fromFieldSpecified = value;
                this.RaisePropertyChanged("_modified_fromSpecified");
            }
        }
        
        public System.DateTime _modified_to {
            get {
                return this._modified_toField;
            }
            set {
                this._modified_toField = value;
                this.RaisePropertyChanged("_modified_to");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool _modified_toSpecified {
            get {
                return this._modified_toFieldSpecified;
            }
            set {
                this._modified_toFieldSpecified = value;
                this.RaisePropertyChanged("_modified_toSpecified");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class AddUserResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class stUserPortTypeClient : System.ServiceModel.ClientBase<stUserPortType>, stUserPortType {


        public stUserPortTypeClient() {
        }
        
        public stUserPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public stUserPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stUserPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stUserPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public AddUserResponse AddUser(AddUser AddUser1) {
            return base.Channel.AddUser(AddUser1);
        }
        
        public System.Threading.Tasks.Task<AddUserResponse> AddUserAsync(AddUser AddUser) {
            return base.Channel.AddUserAsync(AddUser);
        }
        
        public CountUserResponse CountUser(CountUser CountUser1) {
            return base.Channel.CountUser(CountUser1);
        }
        
        public System.Threading.Tasks.Task<CountUserResponse> CountUserAsync(CountUser CountUser) {
            return base.Channel.CountUserAsync(CountUser);
        }
        
        public GetUserResponse GetUser(GetUser GetUser1) {
            return base.Channel.GetUser(GetUser1);
        }
        
        public System.Threading.Tasks.Task<GetUserResponse> GetUserAsync(GetUser GetUser) {
            return base.Channel.GetUserAsync(GetUser);
        }
        
        public DeleteUserResponse DeleteUser(DeleteUser DeleteUser1) {
            return base.Channel.DeleteUser(DeleteUser1);
        }
        
        public System.Threading.Tasks.Task<DeleteUserResponse> DeleteUserAsync(DeleteUser DeleteUser) {
            return base.Channel.DeleteUserAsync(DeleteUser);
        }
        
        public GetUserListResponse[] GetUserList(GetUserList GetUserList1) {
            return base.Channel.GetUserList(GetUserList1);
        }
        
        public System.Threading.Tasks.Task<GetUserListResponse[]> GetUserListAsync(GetUserList GetUserList) {
            return base.Channel.GetUserListAsync(GetUserList);
        }
        
        public UpdateUserResponse UpdateUser(UpdateUser UpdateUser1) {
            return base.Channel.UpdateUser(UpdateUser1);
        }
        
        public System.Threading.Tasks.Task<UpdateUserResponse> UpdateUserAsync(UpdateUser UpdateUser) {
            return base.Channel.UpdateUserAsync(UpdateUser);
        }
        
        public AddUserProfileResponse AddUserProfile(AddUserProfile AddUserProfile1) {
            return base.Channel.AddUserProfile(AddUserProfile1);
        }
        
        public System.Threading.Tasks.Task<AddUserProfileResponse> AddUserProfileAsync(AddUserProfile AddUserProfile) {
            return base.Channel.AddUserProfileAsync(AddUserProfile);
        }
        
        public CountUserProfileResponse CountUserProfile(CountUserProfile CountUserProfile1) {
            return base.Channel.CountUserProfile(CountUserProfile1);
        }
        
        public System.Threading.Tasks.Task<CountUserProfileResponse> CountUserProfileAsync(CountUserProfile CountUserProfile) {
            return base.Channel.CountUserProfileAsync(CountUserProfile);
        }
        
        public DeleteUserProfileResponse DeleteUserProfile(DeleteUserProfile DeleteUserProfile1) {
            return base.Channel.DeleteUserProfile(DeleteUserProfile1);
        }
        
        public System.Threading.Tasks.Task<DeleteUserProfileResponse> DeleteUserProfileAsync(DeleteUserProfile DeleteUserProfile) {
            return base.Channel.DeleteUserProfileAsync(DeleteUserProfile);
        }
        
        public GetUserProfileResponse GetUserProfile(GetUserProfile GetUserProfile1) {
            return base.Channel.GetUserProfile(GetUserProfile1);
        }
        
        public System.Threading.Tasks.Task<GetUserProfileResponse> GetUserProfileAsync(GetUserProfile GetUserProfile) {
            return base.Channel.GetUserProfileAsync(GetUserProfile);
        }
        
        public GetUserProfileListResponse[] GetUserProfileList(GetUserProfileList GetUserProfileList1) {
            return base.Channel.GetUserProfileList(GetUserProfileList1);
        }
        
        public System.Threading.Tasks.Task<GetUserProfileListResponse[]> GetUserProfileListAsync(GetUserProfileList GetUserProfileList) {
            return base.Channel.GetUserProfileListAsync(GetUserProfileList);
        }
        
        public UpdateUserProfileResponse UpdateUserProfile(UpdateUserProfile UpdateUserProfile1) {
            return base.Channel.UpdateUserProfile(UpdateUserProfile1);
        }
        
        public System.Threading.Tasks.Task<UpdateUserProfileResponse> UpdateUserProfileAsync(UpdateUserProfile UpdateUserProfile) {
            return base.Channel.UpdateUserProfileAsync(UpdateUserProfile);
        }
    }
}
