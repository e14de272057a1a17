namespace calbetro.WSDL.IAI_GetOrders {
   /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
   public class clientDeliveryAddressType : System.ComponentModel.INotifyPropertyChanged {
      
      private string clientDeliveryAddressIdField;
      
      private string clientDeliveryAddressFirstNameField;
      
      private string clientDeliveryAddressLastNameField;
      
      private string clientDeliveryAddressFirmField;
      
      private string clientDeliveryAddressStreetField;
      
      private string clientDeliveryAddressZipCodeField;
      
      private string clientDeliveryAddressCityField;
      
      private string clientDeliveryAddressCountryField;
      
      private string clientDeliveryAddressCountryIdField;
      
      private string clientDeliveryAddressPhone1Field;
      
      private string clientDeliveryAddressPhone2Field;
      
      private string clientDeliveryAddressProvinceIdField;
      
      private string clientDeliveryAddressProvinceField;
      
      private clientDeliveryAddressTypeType clientDeliveryAddressType1Field;
      
      private bool clientDeliveryAddressType1FieldSpecified;
      
      private int clientDeliveryAddressPickupPointInternalIdField;
      
      private bool clientDeliveryAddressPickupPointInternalIdFieldSpecified;

      /// <remarks/>
      public string clientDeliveryAddressId {
         get {
            return this.clientDeliveryAddressIdField;
         }
         set {
            this.clientDeliveryAddressIdField = value;
            this.RaisePropertyChanged("clientDeliveryAddressId");
         }
      }
      
      /// <remarks/>
      public string clientDeliveryAddressFirstName {
         get {
            return this.clientDeliveryAddressFirstNameField;
         }
         set {
            this.clientDeliveryAddressFirstNameField = value;
            this.RaisePropertyChanged("clientDeliveryAddressFirstName");
         }
      }
      
      /// <remarks/>
      public string clientDeliveryAddressLastName {
         get {
            return this.clientDeliveryAddressLastNameField;
         }
         set {
            this.clientDeliveryAddressLastNameField = value;
            this.RaisePropertyChanged("clientDeliveryAddressLastName");
         }
      }
      
      /// <remarks/>
      public string clientDeliveryAddressFirm {
         get {
            return this.clientDeliveryAddressFirmField;
         }
         set {
            this.clientDeliveryAddressFirmField = value;
            this.RaisePropertyChanged("clientDeliveryAddressFirm");
         }
      }
      
      /// <remarks/>
      public string clientDeliveryAddressStreet {
         get {
            return this.clientDeliveryAddressStreetField;
         }
         set {
            this.clientDeliveryAddressStreetField = value;
            this.RaisePropertyChanged("clientDeliveryAddressStreet");
         }
      }
      
      /// <remarks/>
      public string clientDeliveryAddressZipCode {
         get {
            return this.clientDeliveryAddressZipCodeField;
         }
         set {
            this.clientDeliveryAddressZipCodeField = value;
            this.RaisePropertyChanged("clientDeliveryAddressZipCode");
         }
      }
      
      /// <remarks/>
      public string clientDeliveryAddressCity {
         get {
            return this.clientDeliveryAddressCityField;
         }
         set {
            this.clientDeliveryAddressCityField = value;
            this.RaisePropertyChanged("clientDeliveryAddressCity");
         }
      }
      
      /// <remarks/>
      public string clientDeliveryAddressCountry {
         get {
            return this.clientDeliveryAddressCountryField;
         }
         set {
            this.clientDeliveryAddressCountryField = value;
            this.RaisePropertyChanged("clientDeliveryAddressCountry");
         }
      }
      
      /// <remarks/>
      public string clientDeliveryAddressCountryId {
         get {
            return this.clientDeliveryAddressCountryIdField;
         }
         set {
            this.clientDeliveryAddressCountryIdField = value;
            this.RaisePropertyChanged("clientDeliveryAddressCountryId");
         }
      }
      
      /// <remarks/>
      public string clientDeliveryAddressPhone1 {
         get {
            return this.clientDeliveryAddressPhone1Field;
         }
         set {
            this.clientDeliveryAddressPhone1Field = value;
            this.RaisePropertyChanged("clientDeliveryAddressPhone1");
         }
      }
      
      /// <remarks/>
      public string clientDeliveryAddressPhone2 {
         get {
            return this.clientDeliveryAddressPhone2Field;
         }
         set {
            this.clientDeliveryAddressPhone2Field = value;
            this.RaisePropertyChanged("clientDeliveryAddressPhone2");
         }
      }
      
      /// <remarks/>
      public string clientDeliveryAddressProvinceId {
         get {
            return this.clientDeliveryAddressProvinceIdField;
         }
         set {
            this.clientDeliveryAddressProvinceIdField = value;
            this.RaisePropertyChanged("clientDeliveryAddressProvinceId");
         }
      }
      
      /// <remarks/>
      public string clientDeliveryAddressProvince {
         get {
            return this.clientDeliveryAddressProvinceField;
         }
         set {
            this.clientDeliveryAddressProvinceField = value;
            this.RaisePropertyChanged("clientDeliveryAddressProvince");
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.SoapElementAttribute("clientDeliveryAddressType")]
      public clientDeliveryAddressTypeType clientDeliveryAddressType1 {
         get {
            return this.clientDeliveryAddressType1Field;
         }
         set {
            this.clientDeliveryAddressType1Field = value;
            this.RaisePropertyChanged("clientDeliveryAddressType1");
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.SoapIgnoreAttribute()]
      public bool clientDeliveryAddressType1Specified {
         get {
            return this.clientDeliveryAddressType1FieldSpecified;
         }
         set {
            this.clientDeliveryAddressType1FieldSpecified = value;
            this.RaisePropertyChanged("clientDeliveryAddressType1Specified");
         }
      }
      
      /// <remarks/>
      public int clientDeliveryAddressPickupPointInternalId {
         get {
            return this.clientDeliveryAddressPickupPointInternalIdField;
         }
         set {
            this.clientDeliveryAddressPickupPointInternalIdField = value;
            this.RaisePropertyChanged("clientDeliveryAddressPickupPointInternalId");
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.SoapIgnoreAttribute()]
      public bool clientDeliveryAddressPickupPointInternalIdSpecified {
         get {
            return this.clientDeliveryAddressPickupPointInternalIdFieldSpecified;
         }
         set {
            this.clientDeliveryAddressPickupPointInternalIdFieldSpecified = value;
            this.RaisePropertyChanged("clientDeliveryAddressPickupPointInternalIdSpecified");
         }
      }
      
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      
      protected void RaisePropertyChanged(string propertyName) {
         System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
         if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
         }
      }
   }
   
   /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
   public class clientBillingAddressType : System.ComponentModel.INotifyPropertyChanged {
      
      private string clientFirstNameField;
      
      private string clientLastNameField;
      
      private string clientNipField;
      
      private string clientFirmField;
      
      private string clientAdditionalField;
      
      private string clientStreetField;
      
      private string clientZipCodeField;
      
      private string clientCityField;
      
      private string clientCountryNameField;
      
      private string clientCountryIdField;
      
      private string clientPhone1Field;
      
      private string clientPhone2Field;
      
      private string clientProvinceIdField;
      
      private string clientProvinceField;

      /// <remarks/>
      public string clientFirstName {
         get {
            return this.clientFirstNameField;
         }
         set {
            this.clientFirstNameField = value;
            this.RaisePropertyChanged("clientFirstName");
         }
      }
      
      /// <remarks/>
      public string clientLastName {
         get {
            return this.clientLastNameField;
         }
         set {
            this.clientLastNameField = value;
            this.RaisePropertyChanged("clientLastName");
         }
      }
      
      /// <remarks/>
      public string clientNip {
         get {
            return this.clientNipField;
         }
         set {
            this.clientNipField = value;
            this.RaisePropertyChanged("clientNip");
         }
      }
      
      /// <remarks/>
      public string clientFirm {
         get {
            return this.clientFirmField;
         }
         set {
            this.clientFirmField = value;
            this.RaisePropertyChanged("clientFirm");
         }
      }
      
      /// <remarks/>
      public string clientAdditional {
         get {
            return this.clientAdditionalField;
         }
         set {
            this.clientAdditionalField = value;
            this.RaisePropertyChanged("clientAdditional");
         }
      }
      
      /// <remarks/>
      public string clientStreet {
         get {
            return this.clientStreetField;
         }
         set {
            this.clientStreetField = value;
            this.RaisePropertyChanged("clientStreet");
         }
      }
      
      /// <remarks/>
      public string clientZipCode {
         get {
            return this.clientZipCodeField;
         }
         set {
            this.clientZipCodeField = value;
            this.RaisePropertyChanged("clientZipCode");
         }
      }
      
      /// <remarks/>
      public string clientCity {
         get {
            return this.clientCityField;
         }
         set {
            this.clientCityField = value;
            this.RaisePropertyChanged("clientCity");
         }
      }
      
      /// <remarks/>
      public string clientCountryName {
         get {
            return this.clientCountryNameField;
         }
         set {
            this.clientCountryNameField = value;
            this.RaisePropertyChanged("clientCountryName");
         }
      }
      
      /// <remarks/>
      public string clientCountryId {
         get {
            return this.clientCountryIdField;
         }
         set {
            this.clientCountryIdField = value;
            this.RaisePropertyChanged("clientCountryId");
         }
      }
      
      /// <remarks/>
      public string clientPhone1 {
         get {
            return this.clientPhone1Field;
         }
         set {
            this.clientPhone1Field = value;
            this.RaisePropertyChanged("clientPhone1");
         }
      }
      
      /// <remarks/>
      public string clientPhone2 {
         get {
            return this.clientPhone2Field;
         }
         set {
            this.clientPhone2Field = value;
            this.RaisePropertyChanged("clientPhone2");
         }
      }
      
      /// <remarks/>
      public string clientProvinceId {
         get {
            return this.clientProvinceIdField;
         }
         set {
            this.clientProvinceIdField = value;
            this.RaisePropertyChanged("clientProvinceId");
         }
      }
      
      /// <remarks/>
      public string clientProvince {
         get {
            return this.clientProvinceField;
         }
         set {
            this.clientProvinceField = value;
            this.RaisePropertyChanged("clientProvince");
         }
      }
      
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      
      protected void RaisePropertyChanged(string propertyName) {
         System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
         if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
         }
      }
   }

   /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
   public class clientResultType : System.ComponentModel.INotifyPropertyChanged {
      
      private clientBillingAddressType clientBillingAddressField;
      
      private clientDeliveryAddressType clientDeliveryAddressField;
      
      private clientPickupPointAddressType clientPickupPointAddressField;
      
      private payerAddressType payerAddressField;
      
      private clientAccountType clientAccountField;

      /// <remarks/>
      public clientBillingAddressType clientBillingAddress {
         get {
            return this.clientBillingAddressField;
         }
         set {
            this.clientBillingAddressField = value;
            this.RaisePropertyChanged("clientBillingAddress");
         }
      }
      
      /// <remarks/>
      public clientDeliveryAddressType clientDeliveryAddress {
         get {
            return this.clientDeliveryAddressField;
         }
         set {
            this.clientDeliveryAddressField = value;
            this.RaisePropertyChanged("clientDeliveryAddress");
         }
      }
      
      /// <remarks/>
      public clientPickupPointAddressType clientPickupPointAddress {
         get {
            return this.clientPickupPointAddressField;
         }
         set {
            this.clientPickupPointAddressField = value;
            this.RaisePropertyChanged("clientPickupPointAddress");
         }
      }
      
      /// <remarks/>
      public payerAddressType payerAddress {
         get {
            return this.payerAddressField;
         }
         set {
            this.payerAddressField = value;
            this.RaisePropertyChanged("payerAddress");
         }
      }
      
      /// <remarks/>
      public clientAccountType clientAccount {
         get {
            return this.clientAccountField;
         }
         set {
            this.clientAccountField = value;
            this.RaisePropertyChanged("clientAccount");
         }
      }
      
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      
      protected void RaisePropertyChanged(string propertyName) {
         System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
         if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
         }
      }
   }
   
   /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
   public class ResultType : System.ComponentModel.INotifyPropertyChanged {
      
      private string orderIdField;
      
      private string orderBridgeNoteField;
      
      private int orderSerialNumberField;
      
      private bool orderSerialNumberFieldSpecified;
      
      private responseOrderType orderTypeField;
      
      private bool orderTypeFieldSpecified;
      
      private clientResultType clientResultField;
      
      private orderDetailsType orderDetailsField;
      
      private errorsType errorsField;

      /// <remarks/>
      public string orderId {
         get {
            return this.orderIdField;
         }
         set {
            this.orderIdField = value;
            this.RaisePropertyChanged("orderId");
         }
      }
      
      /// <remarks/>
      public string orderBridgeNote {
         get {
            return this.orderBridgeNoteField;
         }
         set {
            this.orderBridgeNoteField = value;
            this.RaisePropertyChanged("orderBridgeNote");
         }
      }
      
      /// <remarks/>
      public int orderSerialNumber {
         get {
            return this.orderSerialNumberField;
         }
         set {
            this.orderSerialNumberField = value;
            this.RaisePropertyChanged("orderSerialNumber");
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.SoapIgnoreAttribute()]
      public bool orderSerialNumberSpecified {
         get {
            return this.orderSerialNumberFieldSpecified;
         }
         set {
            this.orderSerialNumberFieldSpecified = value;
            this.RaisePropertyChanged("orderSerialNumberSpecified");
         }
      }
      
      /// <remarks/>
      public responseOrderType orderType {
         get {
            return this.orderTypeField;
         }
         set {
            this.orderTypeField = value;
            this.RaisePropertyChanged("orderType");
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.SoapIgnoreAttribute()]
      public bool orderTypeSpecified {
         get {
            return this.orderTypeFieldSpecified;
         }
         set {
            this.orderTypeFieldSpecified = value;
            this.RaisePropertyChanged("orderTypeSpecified");
         }
      }
      
      /// <remarks/>
      public clientResultType clientResult {
         get {
            return this.clientResultField;
         }
         set {
            this.clientResultField = value;
            this.RaisePropertyChanged("clientResult");
         }
      }
      
      /// <remarks/>
      public orderDetailsType orderDetails {
         get {
            return this.orderDetailsField;
         }
         set {
            this.orderDetailsField = value;
            this.RaisePropertyChanged("orderDetails");
         }
      }
      
      /// <remarks/>
      public errorsType errors {
         get {
            return this.errorsField;
         }
         set {
            this.errorsField = value;
            this.RaisePropertyChanged("errors");
         }
      }
      
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      
      protected void RaisePropertyChanged(string propertyName) {
         System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
         if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
         }
      }
   }
   
   /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
   public class errorsType : System.ComponentModel.INotifyPropertyChanged {
      
      private int faultCodeField;
      
      private bool faultCodeFieldSpecified;
      
      private string faultStringField;

      /// <remarks/>
      public int faultCode {
         get {
            return this.faultCodeField;
         }
         set {
            this.faultCodeField = value;
            this.RaisePropertyChanged("faultCode");
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.SoapIgnoreAttribute()]
      public bool faultCodeSpecified {
         get {
            return this.faultCodeFieldSpecified;
         }
         set {
            this.faultCodeFieldSpecified = value;
            this.RaisePropertyChanged("faultCodeSpecified");
         }
      }
      
      /// <remarks/>
      public string faultString {
         get {
            return this.faultStringField;
         }
         set {
            this.faultStringField = value;
            this.RaisePropertyChanged("faultString");
         }
      }
      
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      
      protected void RaisePropertyChanged(string propertyName) {
         System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
         if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
         }
      }
   }
}
