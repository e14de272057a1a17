/*
 * Holds the SOAP data classes for product series, units, warranties, shop assignment and dispatch
 * settings, each a plain property bag that the .NET XmlSerializer reads and writes under the
 * ApiProducts namespace. Each class keeps its values in private fields and raises PropertyChanged
 * from every setter. The argument it passes is whatever StringDecryptor.Decrypt returns for an
 * integer expression, so listeners see each assignment. Most value-typed members are paired with a
 * bool Specified flag that the serializer consults and that callers must set themselves, because
 * no value setter touches it. The classes nest: productSeriesType carries seriesLangDataTypeArray
 * entries, and dispatchSettingsType groups shippingSettingsType, freeShippingSettingsType and a
 * return-product settings object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_GetProducts
{
    using StringEncryption;

    /// <summary>
    /// Describes one product series: a numeric id with its presence flag, a panel name, and an
    /// array of per-language descriptions. SoapType places the type in the ApiProducts namespace
    /// for SOAP-encoded mapping, and DebuggerStepThrough makes the debugger step over its
    /// accessors.
    /// </summary>
    [SoapType(Namespace = "ApiProducts")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class productSeriesType : INotifyPropertyChanged
    {

        /// <summary>
        /// Defaults to 0, which the serializer cannot tell apart from an unset id without
        /// seriesIdFieldSpecified.
        /// </summary>
        private int seriesIdField;

        /// <summary>
        /// Stays false until a caller sets seriesIdSpecified, so assigning seriesId alone leaves it
        /// false.
        /// </summary>
        private bool seriesIdFieldSpecified;

        private string seriesPanelNameField;

        /// <summary>
        /// Stores the caller's array reference as given. Later edits to its elements are shared
        /// with the caller and raise no change event here.
        /// </summary>
        private seriesLangDataTypeArray[] seriesDescriptionsLangDataField;

        /// <summary>
        /// Example: setting seriesId = 5 stores 5 and fires PropertyChanged once, but
        /// seriesIdSpecified keeps its old value. Under the XmlSerializer Specified convention, the
        /// id is written only when that flag is also true.
        /// </summary>
        public int seriesId
        {
            get
            {
                return this.seriesIdField;
            }
            set
            {
                this.seriesIdField = value;
                // There is no equality check before the event, so assigning the same value again
                // still raises PropertyChanged.
                this.RaisePropertyChanged(StringDecryptor.Decrypt(382632620 ^ 382599814));
            }
        }

        /// <summary>
        /// SoapIgnore keeps this flag out of the SOAP payload. The serializer reads it to decide
        /// whether seriesId is emitted, and sets it when seriesId is read in.
        /// </summary>
        [SoapIgnore()]
        public bool seriesIdSpecified
        {
            get
            {
                return this.seriesIdFieldSpecified;
            }
            set
            {
                this.seriesIdFieldSpecified = value;
                // A change to the flag is reported as its own event, separate from the one the
                // seriesId setter raises.
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-1893390890 ^ -1893358104));
            }
        }

        /// <summary>
        /// A reference-typed member with no Specified flag; null and any text are stored without
        /// checks.
        /// </summary>
        public string seriesPanelName
        {
            get
            {
                return this.seriesPanelNameField;
            }
            set
            {
                this.seriesPanelNameField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(865782253 ^ 865749385));
            }
        }

        /// <summary>
        /// Like seriesPanelName, it has no Specified companion, and it accepts null or an empty
        /// array unchanged.
        /// </summary>
        public seriesLangDataTypeArray[] seriesDescriptionsLangData
        {
            get
            {
                return this.seriesDescriptionsLangDataField;
            }
            set
            {
                this.seriesDescriptionsLangDataField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(804526533 ^ 804589871));
            }
        }

        /// <summary>
        /// Raised by every setter in this class, the Specified flags included, with this instance
        /// as sender.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate into a local before the null test. A handler removed on another
        /// thread between the test and the call therefore cannot leave a null to invoke. With no
        /// subscribers the call does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// One localized entry of a series description: a series name paired with a language id string.
    /// It is the element type of productSeriesType.seriesDescriptionsLangData, and neither value is
    /// validated.
    /// </summary>
    [SoapType(Namespace = "ApiProducts")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class seriesLangDataTypeArray : INotifyPropertyChanged
    {

        private string seriesNameField;

        /// <summary>
        /// Kept as a string, not a number, so whatever identifier text arrives is stored as is.
        /// </summary>
        private string langIdField;

        public string seriesName
        {
            get
            {
                return this.seriesNameField;
            }
            set
            {
                this.seriesNameField = value;
                // unchecked lets this constant sum, which exceeds int.MaxValue, wrap around
                // instead of failing to compile.
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(1534115566 + 877028378) ^ -1883887062));
            }
        }

        public string langId
        {
            get
            {
                return this.langIdField;
            }
            set
            {
                this.langIdField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(1742113978 ^ 1742123556));
            }
        }

        /// <summary>
        /// Fires for both members of this entry. The owning productSeriesType is not notified,
        /// because its setter only runs when the whole array is replaced.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Describes a unit of measure: an id, a display name and a precision, where both integers
    /// carry Specified flags.
    /// </summary>
    [SoapType(Namespace = "ApiProducts")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class productUnitType : INotifyPropertyChanged
    {

        private int unitIdField;

        private bool unitIdFieldSpecified;

        private string unitNameField;

        /// <summary>
        /// Any int is accepted, negatives included. Nothing in this class rounds or formats by it.
        /// </summary>
        private int unitPrecisionField;

        /// <summary>
        /// Must be set to true alongside unitPrecision for a precision of 0 to be sent rather than
        /// omitted.
        /// </summary>
        private bool unitPrecisionFieldSpecified;

        public int unitId
        {
            get
            {
                return this.unitIdField;
            }
            set
            {
                this.unitIdField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-971181141 ^ -971207597));
            }
        }

        /// <summary>
        /// Kept out of the SOAP payload; it only gates whether unitId is written.
        /// </summary>
        [SoapIgnore()]
        public bool unitIdSpecified
        {
            get
            {
                return this.unitIdFieldSpecified;
            }
            set
            {
                this.unitIdFieldSpecified = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-2081493350 << 2 ^ 263928416));
            }
        }

        /// <summary>
        /// No flag, so presence rests on the string reference alone.
        /// </summary>
        public string unitName
        {
            get
            {
                return this.unitNameField;
            }
            set
            {
                this.unitNameField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-770362016 - -1660584435) ^ 890158697));
            }
        }

        public int unitPrecision
        {
            get
            {
                return this.unitPrecisionField;
            }
            set
            {
                this.unitPrecisionField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-833471000 << 3 ^ 1922098702));
            }
        }

        /// <summary>
        /// Same pattern as unitIdSpecified: toggling it raises its own change event and leaves
        /// unitPrecision untouched.
        /// </summary>
        [SoapIgnore()]
        public bool unitPrecisionSpecified
        {
            get
            {
                return this.unitPrecisionFieldSpecified;
            }
            set
            {
                this.unitPrecisionFieldSpecified = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-738081908 ^ -738145568));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same null-safe raise as the other classes: copy the handler, test it, then call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Describes a warranty by numeric id and name. The id follows the value-plus-Specified-flag
    /// pattern, and the name is a nullable string.
    /// </summary>
    [SoapType(Namespace = "ApiProducts")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class productWarrantyType : INotifyPropertyChanged
    {

        private int warrantyIdField;

        /// <summary>
        /// False by default, so a freshly created instance omits warrantyId until this flag is set.
        /// </summary>
        private bool warrantyIdFieldSpecified;

        private string warrantyNameField;

        public int warrantyId
        {
            get
            {
                return this.warrantyIdField;
            }
            set
            {
                this.warrantyIdField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-2023939120 << 1 ^ 247123652));
            }
        }

        /// <summary>
        /// Setting this to false after assigning warrantyId drops the id from output while its
        /// value stays stored in warrantyIdField.
        /// </summary>
        [SoapIgnore()]
        public bool warrantyIdSpecified
        {
            get
            {
                return this.warrantyIdFieldSpecified;
            }
            set
            {
                this.warrantyIdFieldSpecified = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-2006863459 ^ -2006894367));
            }
        }

        /// <summary>
        /// Accepts null or empty text. No trimming or length limit is applied.
        /// </summary>
        public string warrantyName
        {
            get
            {
                return this.warrantyNameField;
            }
            set
            {
                this.warrantyNameField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(167145337 - 1442246248) ^ -1275131721));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Listeners attached to one warranty instance hear only that instance's setters.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Links a product to shops through two integers, shopsMask and shopId, each with its own
    /// Specified flag.
    /// </summary>
    [SoapType(Namespace = "ApiProducts")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class productShopType : INotifyPropertyChanged
    {
        /// <summary>
        /// Stored as a plain int. This class does no bit tests or combination of it with shopId.
        /// </summary>
        private int shopsMaskField;

        private bool shopsMaskFieldSpecified;

        /// <summary>
        /// Independent of shopsMask: setting one leaves the other and its flag unchanged.
        /// </summary>
        private int shopIdField;

        private bool shopIdFieldSpecified;

        public int shopsMask
        {
            get
            {
                return this.shopsMaskField;
            }
            set
            {
                this.shopsMaskField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-1786425084 ^ -1786391070));
            }
        }

        /// <summary>
        /// Gates output of shopsMask only; shopIdSpecified is a separate switch.
        /// </summary>
        [SoapIgnore()]
        public bool shopsMaskSpecified
        {
            get
            {
                return this.shopsMaskFieldSpecified;
            }
            set
            {
                this.shopsMaskFieldSpecified = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(~-190326275 ^ 190358270));
            }
        }

        public int shopId
        {
            get
            {
                return this.shopIdField;
            }
            set
            {
                this.shopIdField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(~-217218706 ^ 217204947));
            }
        }

        /// <summary>
        /// Both flags may be true at once, and nothing here enforces that only one of the two
        /// values is sent.
        /// </summary>
        [SoapIgnore()]
        public bool shopIdSpecified
        {
            get
            {
                return this.shopIdFieldSpecified;
            }
            set
            {
                this.shopIdFieldSpecified = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(854667400 << 4 ^ 789790418));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Groups dispatch configuration: an enabled switch plus three nested settings objects, each
    /// held by reference and null until assigned.
    /// </summary>
    [SoapType(Namespace = "ApiProducts")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class dispatchSettingsType : INotifyPropertyChanged
    {
        /// <summary>
        /// Has no Specified flag, so under that convention it is always written, false included.
        /// </summary>
        private bool enabledField;

        /// <summary>
        /// No constructor creates a default instance. Code reading shippingSettings.codDisabled
        /// must first check that shippingSettings is not null.
        /// </summary>
        private shippingSettingsType shippingSettingsField;

        private freeShippingSettingsType freeShippingSettingsField;

        /// <summary>
        /// Held by reference like the other two groups; replacing it swaps the whole object.
        /// </summary>
        private returnProductSettingsType returnProductSettingsField;

        public bool enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                this.enabledField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(632019324 ^ 632021858));
            }
        }

        /// <summary>
        /// Replacing the nested object raises the event on this instance. Edits made inside the
        /// nested object raise only that object's own PropertyChanged, not this one.
        /// </summary>
        public shippingSettingsType shippingSettings
        {
            get
            {
                return this.shippingSettingsField;
            }
            set
            {
                this.shippingSettingsField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-(-781815767)) ^ 781824933));
            }
        }

        public freeShippingSettingsType freeShippingSettings
        {
            get
            {
                return this.freeShippingSettingsField;
            }
            set
            {
                this.freeShippingSettingsField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-675862464 << 1 ^ -1351717866));
            }
        }

        public returnProductSettingsType returnProductSettings
        {
            get
            {
                return this.returnProductSettingsField;
            }
            set
            {
                this.returnProductSettingsField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-1471763788 + 173538256) ^ -1298228666));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifications from nested settings objects are not forwarded through here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds per-product delivery restrictions: codDisabled, dvpOnly and insuranceOnly with
    /// Specified flags, an atypicalSize switch, and a list of disallowed courier ids.
    /// </summary>
    [SoapType(Namespace = "ApiProducts")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class shippingSettingsType : INotifyPropertyChanged
    {
        /// <summary>
        /// Paired with codDisabledFieldSpecified; the value is sent only when that flag is true.
        /// </summary>
        private codDisabledType codDisabledField;

        private bool codDisabledFieldSpecified;

        private dvpOnlyType dvpOnlyField;

        private bool dvpOnlyFieldSpecified;

        private insuranceOnlyType insuranceOnlyField;

        private bool insuranceOnlyFieldSpecified;

        /// <summary>
        /// Both this value and its flag are bools. false with the flag true is sent as an explicit
        /// false, while false with the flag false is omitted.
        /// </summary>
        private bool atypicalSizeField;

        private bool atypicalSizeFieldSpecified;

        /// <summary>
        /// Stored as the caller's reference, so order and duplicates are kept as given. No check
        /// ties these ids to availableCouriers in freeShippingSettingsType.
        /// </summary>
        private int[] disallowedCouriersField;

        public codDisabledType codDisabled
        {
            get
            {
                return this.codDisabledField;
            }
            set
            {
                this.codDisabledField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(1470117913 - 389809134) ^ 1080299471));
            }
        }

        [SoapIgnore()]
        public bool codDisabledSpecified
        {
            get
            {
                return this.codDisabledFieldSpecified;
            }
            set
            {
                this.codDisabledFieldSpecified = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(662457106 + 828228878) ^ 1490753980));
            }
        }

        /// <summary>
        /// Setting dvpOnly does not clear or adjust codDisabled or insuranceOnly; the three are
        /// independent.
        /// </summary>
        public dvpOnlyType dvpOnly
        {
            get
            {
                return this.dvpOnlyField;
            }
            set
            {
                this.dvpOnlyField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-(-1784187285)) ^ 1784197739));
            }
        }

        /// <summary>
        /// Must be set explicitly, like every Specified flag in this file.
        /// </summary>
        [SoapIgnore()]
        public bool dvpOnlySpecified
        {
            get
            {
                return this.dvpOnlyFieldSpecified;
            }
            set
            {
                this.dvpOnlyFieldSpecified = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(1483556647 - -1506732096) ^ -1304615249));
            }
        }

        public insuranceOnlyType insuranceOnly
        {
            get
            {
                return this.insuranceOnlyField;
            }
            set
            {
                this.insuranceOnlyField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-781221007 ^ -781205667));
            }
        }

        [SoapIgnore()]
        public bool insuranceOnlySpecified
        {
            get
            {
                return this.insuranceOnlyFieldSpecified;
            }
            set
            {
                this.insuranceOnlyFieldSpecified = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-413324177 ^ -413391485));
            }
        }

        /// <summary>
        /// Example: atypicalSize = true with atypicalSizeSpecified left false stores true, but the
        /// value is not written out.
        /// </summary>
        public bool atypicalSize
        {
            get
            {
                return this.atypicalSizeField;
            }
            set
            {
                this.atypicalSizeField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-1409307666 << 6 ^ -1390704));
            }
        }

        [SoapIgnore()]
        public bool atypicalSizeSpecified
        {
            get
            {
                return this.atypicalSizeFieldSpecified;
            }
            set
            {
                this.atypicalSizeFieldSpecified = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(~2064522744 ^ -2064586725));
            }
        }

        /// <summary>
        /// Replacing the array raises the event. Writing disallowedCouriers[0] = 7 changes the
        /// shared array silently.
        /// </summary>
        public int[] disallowedCouriers
        {
            get
            {
                return this.disallowedCouriersField;
            }
            set
            {
                this.disallowedCouriersField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(1507822143 ^ 1507833461));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds free-shipping rules: a mode with its Specified flag, a payment-forms object, and three
    /// int arrays of courier and region ids.
    /// </summary>
    [SoapType(Namespace = "ApiProducts")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class freeShippingSettingsType : INotifyPropertyChanged
    {

        /// <summary>
        /// Paired with modeFieldSpecified; its default value is sent only if that flag is set.
        /// </summary>
        private freeShippingModeType modeField;

        private bool modeFieldSpecified;

        /// <summary>
        /// Reference-typed and null until assigned, with no flag of its own.
        /// </summary>
        private availablePaymentFormsType availablePaymentFormsField;

        /// <summary>
        /// Separate from availableCouriersForSingleProductField. Each list is set and notified on
        /// its own, with no merging between them.
        /// </summary>
        private int[] availableCouriersField;

        private int[] availableCouriersForSingleProductField;

        /// <summary>
        /// Accepts null, empty or duplicate ids unchanged.
        /// </summary>
        private int[] availableRegionsField;

        public freeShippingModeType mode
        {
            get
            {
                return this.modeField;
            }
            set
            {
                this.modeField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-746102761 - 1508480213) ^ 2040393816));
            }
        }

        /// <summary>
        /// Kept out of the payload by SoapIgnore. Only its effect on whether mode is written is
        /// visible on the wire.
        /// </summary>
        [SoapIgnore()]
        public bool modeSpecified
        {
            get
            {
                return this.modeFieldSpecified;
            }
            set
            {
                this.modeFieldSpecified = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-(-1226395201)) ^ 1226327051));
            }
        }

        public availablePaymentFormsType availablePaymentForms
        {
            get
            {
                return this.availablePaymentFormsField;
            }
            set
            {
                this.availablePaymentFormsField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-1065535245 ^ -1065548843));
            }
        }

        public int[] availableCouriers
        {
            get
            {
                return this.availableCouriersField;
            }
            set
            {
                this.availableCouriersField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-(281422066)) ^ -281416614));
            }
        }

        /// <summary>
        /// Assigning this array does not touch availableCouriers, even when both hold the same ids.
        /// </summary>
        public int[] availableCouriersForSingleProduct
        {
            get
            {
                return this.availableCouriersForSingleProductField;
            }
            set
            {
                this.availableCouriersForSingleProductField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-594654184 ^ -594643102));
            }
        }

        /// <summary>
        /// Stores region ids by reference. Element edits after assignment raise no event.
        /// </summary>
        public int[] availableRegions
        {
            get
            {
                return this.availableRegionsField;
            }
            set
            {
                this.availableRegionsField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-(-1226395201)) ^ 1226405249));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared by all six setters of this class; each call creates a new
        /// PropertyChangedEventArgs even when the value did not change.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
